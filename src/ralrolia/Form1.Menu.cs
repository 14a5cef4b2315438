/*
 * Handles Form1's menu and toolbar commands. Handlers that open a configuration dialog end by
 * calling save_config: always for print options, and only on acceptance for session editing and
 * toolbar customizing. The status bar, toolbar and traffic-log toggles only update their param_
 * fields and save nothing themselves. Tray mode is a flag read by the SetVisibleCore override:
 * tray_Click sets it and hides the form, and tray_open_Click must clear it before Show, or the
 * form stays invisible.
 */
using System;
using System.Windows.Forms;
using App.Callbacks;
using ralrolia.sessions;

namespace ralrolia {
    public partial class Form1 : Form {
        /// <summary>
        /// Refused while command_flag_S is set, before any dialog opens; the user only gets an
        /// information box.
        /// </summary>
        private void menu_new_edit_Click(object sender, EventArgs e) {
            if (command_flag_S) {
                MessageBox.Show("Program is started in secure mode. It is not possible to change the configuration",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SessionDialog dia = new SessionDialog(this);
            // save_config runs only when the dialog ends with OK; cancelling leaves the saved
            // configuration as it was.
            if (dia.ShowDialog(this) == DialogResult.OK) {
                save_config();
            }
        }

        private void Onstatusbartoggle(object sender, EventArgs e) {
            // The toggle works from the control's current visibility, and param_statusStrip1
            // copies the result so it matches what is on screen.
            statusStrip1.Visible = !statusStrip1.Visible;
            param_statusStrip1 = statusStrip1.Visible;
            update_toolbar_status();
        }

        private void Ontoolbartoggle(object sender, EventArgs e) {
            // Same pattern for the toolbar: param_toolStrip1 follows toolStrip1.Visible after the
            // flip.
            toolStrip1.Visible = !toolStrip1.Visible;
            param_toolStrip1 = toolStrip1.Visible;
            update_toolbar_status();
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e) {
            connect_t s = connect_ary[my_session];
            string text;
            if (mytcp.has_connection()) {
                // Elapsed time since connect_start_tick. The hh\:mm\:ss format shows only the
                // hours component of the TimeSpan, so whole days are dropped: 25 hours 3 minutes
                // prints as 01:03:00.
                TimeSpan t = TimeSpan.FromTicks(DateTime.Now.Ticks - connect_start_tick);
                text = "Session: " + s.name + "\nHost: " + s.ip + "\nPort: " + s.port + "\nDevice name: " + device_name.Trim()
                    + "\nConnected for: " + t.ToString(@"hh\:mm\:ss") + "\nRecords sent: " + send_count;
            } else {
                text = "There is no session with the AS/400";
            }
            MessageBox.Show(text, "Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void customizeToolStripMenuItem_Click(object sender, EventArgs e) {
            // The customize dialog is limited to toolStrip1 and opens with it already selected.
            customizeToolStrip1.ToolStripsToInclude = new ToolStrip[] { toolStrip1 };
            customizeToolStrip1.SelectedToolStrip = toolStrip1;
            // Any result other than Cancel saves the configuration, so the new layout is kept.
            if (customizeToolStrip1.ShowCustomizeDialog(this) != DialogResult.Cancel) {
                save_config();
            }
        }

        private void customizeToolStrip1_SelectedToolStripChanged(object sender, StripItemsEventArgs e) {
            // These thirteen items, five buttons and eight separators, are the ones offered to the
            // customize dialog as available.
            e.AvailableItems = new ToolStripItem[] { connectToolStripButton, disconnectToolStripButton, startToolStripButton,
                stopToolStripButton, trayToolStripButton, toolStripSeparator, toolStripSeparator1, toolStripSeparator2,
                toolStripSeparator3, toolStripSeparator4, toolStripSeparator5, toolStripSeparator6, toolStripSeparator7 };
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintSettingsDialog dia = new PrintSettingsDialog(this);
            dia.ShowDialog(this);
            // Saves after the options dialog whatever its result, so even a cancelled dialog
            // writes the configuration.
            save_config();
        }

        private void saveShortcutToolStripMenuItem_Click(object sender, EventArgs e) {
            ShortcutDialog dia = new ShortcutDialog(this);
            dia.ShowDialog(this);
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, helpProvider1.HelpNamespace);
        }

        private void about_Click(object sender, EventArgs e) {
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion + "\nAS/400 printer emulation", "About",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void exit_Click(object sender, EventArgs e) {
            Close();
        }

        protected override void SetVisibleCore(bool value) {
            // While traymode is set, every request to show the form becomes a hide, including the
            // one Application.Run makes at startup.
            base.SetVisibleCore(value && !traymode);
        }

        private void tray_Click(object sender, EventArgs e) {
            // The flag has to be set so that later show requests stay hidden; Hide itself passes
            // false through either way.
            traymode = true;
            Hide();
        }

        private void tray_open_Click(object sender, EventArgs e) {
            // Cleared before Show, or SetVisibleCore would turn the Show back into a hide.
            traymode = false;
            Show();
            // A form hidden while minimized comes back minimized, so its state is restored to
            // Normal before Activate brings it forward.
            if (WindowState == FormWindowState.Minimized) {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }

        private void logTrafficToolStripMenuItem_Click(object sender, EventArgs e) {
            // A file name is asked for only when logging is about to be turned on and none is set
            // yet; later toggles reuse param_logfilename without asking.
            if (!param_log_traffic && (param_logfilename == null || param_logfilename.Length == 0)) {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "log files (*.log)|*.log|All files (*.*)|*.*";
                dlg.FileName = "ralrolia.log";
                // Cancelling leaves both the file name and the logging flag unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK) {
                    return;
                }
                param_logfilename = dlg.FileName;
            }
            param_log_traffic = !param_log_traffic;
            logTrafficToolStripMenuItem.Checked = param_log_traffic;
        }
    }
}
