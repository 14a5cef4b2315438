/*
 * Manages the connection of the selected session, connect_ary[my_session], and the form's periodic
 * housekeeping. do_connect clears per-connection state and starts mytcp.connect. The session
 * counts as online only once Onterminal_data sees a non-empty device_name, and the text of
 * status_online is what Ondisconnect and that check read back. connect_time_counter links the
 * handlers: do_connect loads it with CONNECT_TIMEOUT, OnTimer counts it down while the status text
 * starts with "Connecting", and Ontcpfail, Onterminal_data and disconnect_Click zero it. OnTimer
 * also sends keep-alives, shows pending license messages, prints waiting jobs while the printer is
 * online, and refreshes the toolbar and tray.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace ralrolia {
    public partial class Form1 : Form {
        /// <summary>
        /// OnTimer takes one off per tick, so after 30 ticks without a reply the attempt is
        /// aborted.
        /// </summary>
        const int CONNECT_TIMEOUT = 30;     // seconds before "Connecting..." gives up

        /// <summary>
        /// Connects connect_ary[my_session]; the session shows online once the host's start-up
        /// reply has been accepted (Onterminal_data).
        /// </summary>
        public void do_connect(bool auto_connect) {
            // Returns at once while a connection exists, so a second request neither resets the
            // counters nor calls mytcp.connect again.
            if (mytcp.has_connection()) {
                return;
            }
            // A form kept hidden by SetVisibleCore may not have its window handle yet; this
            // creates it before the connection starts.
            if (!IsHandleCreated) {
                CreateHandle();
            }
            connect_t s = connect_ary[my_session];
            // Reset for each attempt: lost_session_message_shown lets Ondisconnect warn once per
            // connection, the empty device_name keeps Onterminal_data from declaring the session
            // online too early, and send_count restarts the Details count.
            lost_session_message_shown = false;
            device_name = "";
            send_count = 0;
            status_online.Text = "offline";
            status_devname.Text = "";
            xvt.init_all();
            // Arms the timeout. OnTimer counts it down only while the status text, set next,
            // starts with "Connecting".
            connect_time_counter = CONNECT_TIMEOUT;
            status_menutext.Text = "Connecting to " + s.ip + ":" + s.port + " ...";
            // command_string_D takes precedence unless it is null; even an empty string replaces
            // the session's devicename.
            mytcp.connect(s.ip, s.port, s.is_ssl, command_string_D ?? s.devicename);
        }

        public bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) {
            // AS/400 hosts commonly present self-signed certificates, so the session is encrypted
            // whatever the chain says.
            return true;
        }

        private void disconnect_Click(object sender, EventArgs e) {
            mytcp.abort();
            // Zeroing the counter stops any timeout countdown still running.
            connect_time_counter = 0;
            status_menutext.Text = "Disconnected";
            status_online.Text = "offline";
            update_toolbar_status();
        }

        private void connect_button_Click(object sender, EventArgs e) {
            fileToolStripMenuItem1_Click(sender, e);
            // With exactly one configured session, or with command_flag_R and a command_string_H,
            // it connects straight away; with none it opens the session editor; otherwise it drops
            // the connect menu below the button.
            if (config_sessions() == 1 || (command_flag_R && command_string_H != null)) {
                connectToolStripMenuItem.PerformClick();
            } else if (config_sessions() == 0) {
                menu_new_edit_Click(sender, e);
            } else {
                connectToolStripMenuItem.DropDown.Show(connectToolStripButton.Owner, connectToolStripButton.Bounds.Left, connectToolStripButton.Bounds.Bottom);
            }
        }

        private void OnTimer(object sender, EventArgs e) {
            // Counts down only while the status still reads "Connecting...". With the counter at
            // 30 and no reply, the thirtieth tick aborts and reports the timeout.
            if (connect_time_counter > 0 && status_menutext.Text.StartsWith("Connecting")) {
                connect_time_counter--;
                // The counter is already 0 when the message box opens, so ticks that fire during
                // its modal loop don't repeat the warning.
                if (connect_time_counter == 0) {
                    mytcp.abort();
                    status_menutext.Text = "";
                    MessageBox.Show("No answer from " + connect_ary[my_session].ip + ". The connection has timed out", "Mocha RALROLIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Keep-alive ticks are counted only while connected and only for sessions with
            // send_keep_alive set; reaching KEEP_ALIVE_INTERVAL sends one and restarts the count.
            if (mytcp.has_connection() && connect_ary[my_session].send_keep_alive) {
                keep_alive_counter++;
                if (keep_alive_counter >= KEEP_ALIVE_INTERVAL) {
                    keep_alive_counter = 0;
                    mytcp.keep_alive();
                }
            }
            if (check_license_flag) {
                // Each flag is cleared before its message box opens, because the box's modal loop
                // lets the timer fire again and would otherwise show the message repeatedly.
                check_license_flag = false;
                if (check_license()) {
                    show_license_ok_flag = true;
                } else {
                    show_license_bad_flag = true;
                }
            }
            if (show_license_ok_flag) {
                show_license_ok_flag = false;
                MessageBox.Show(ok_license, "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (show_license_bad_flag) {
                show_license_bad_flag = false;
                MessageBox.Show(bad_license, "License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (printer_online) {
                // print_waiting_jobs stops and restarts the timer itself.
                print_waiting_jobs();
            }
            update_toolbar_status();
            do_tray_stuff();
        }

        private void Onshowmessage(string message) {
            status_menutext.Text = message;
        }

        private void Ontcpfail(string text) {
            // Zeroing the counter keeps OnTimer from adding a timeout message after this failure
            // message.
            connect_time_counter = 0;
            status_menutext.Text = "";
            MessageBox.Show("Cannot connect to " + connect_ary[my_session].ip + ":" + connect_ary[my_session].port + "\n" + text, "Mocha RALROLIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void Ondisconnect() {
            // The previous state is read before it is overwritten, so only a session that was
            // online triggers the warning.
            bool was_online = status_online.Text == "online";
            status_online.Text = "offline";
            status_devname.Text = "";
            status_menutext.Text = "Disconnected";
            update_toolbar_status();
            // lost_session_message_shown limits the warning to one per connection; do_connect
            // clears it again.
            if (was_online && !lost_session_message_shown) {
                lost_session_message_shown = true;
                MessageBox.Show("The session with the AS/400 has been lost", "Mocha RALROLIA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// One record from the host: the print engine takes it, and its acknowledgement goes back.
        /// </summary>
        private void Onterminal_data(byte[] buffer, int length, int state) {
            // When write_3812 returns true, the bytes from xvt.read are passed to m_vtwrite.
            if (xvt.write_3812(ref buffer, length)) {
                m_vtwrite(xvt.read());
            }
            // The first record that arrives once device_name is set and the connection is up
            // switches the status to online; later records skip this block because the text is
            // already "online".
            if (device_name.Length > 0 && status_online.Text != "online" && mytcp.has_connection()) {
                status_online.Text = "online";
                status_devname.Text = device_name.Trim();
                status_menutext.Text = "Connected to " + connect_ary[my_session].ip + ":" + connect_ary[my_session].port;
                connect_time_counter = 0;
                // Start time for the elapsed time shown in Details.
                connect_start_tick = DateTime.Now.Ticks;
                show_printer();
                update_toolbar_status();
            }
        }

        private void Onvtwrite(byte[] data) {
            mytcp.send(data);
            // Counts records sent, as shown in Details.
            send_count++;
        }

        /// <summary>
        /// Writes one record sent or received to the traffic log, as its direction, its length
        /// and its bytes in hex.
        /// </summary>
        private void Onlogdata(string name, byte[] data, int length, int session) {
            // Nothing is logged unless logging is on and a file name is set.
            if (!param_log_traffic || param_logfilename == null || param_logfilename.Length == 0) {
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} {1} {2} bytes:", DateTime.Now, name, length);
            for (int i = 0; i < length; i++) {
                // Bytes are written 32 to a row, each row starting on a new indented line. A
                // 40-byte record gives the header, then a row of 32 hex pairs and a row of 8.
                if (i % 32 == 0) {
                    sb.Append("\r\n ");
                }
                sb.AppendFormat(" {0:X2}", data[i]);
            }
            sb.Append("\r\n");
            try {
                File.AppendAllText(param_logfilename, sb.ToString());
            } catch (Exception ex) {
                // A write failure is shown in the status line, and the record is not logged.
                status_menutext.Text = "Cannot write the log file: " + ex.Message;
            }
        }
    }
}
