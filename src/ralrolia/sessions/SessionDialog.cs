/*
 * Edits Form1.connect_ary, the shared array of session slots, in place. The constructor lists an
 * empty default-printer entry plus the installed printers, lists the named in-use slots, and shows
 * new-session defaults. Picking a listed name copies that slot into the controls. Save copies the
 * controls back into the matching slot or the first free one, and Delete frees a slot. Both set
 * DialogResult to OK, which closes the dialog, and Save also makes the saved slot
 * Form1.my_session.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ralrolia.sessions {
    /// <summary>
    /// File > New/edit session: edits the slots of Form1.connect_ary. A name chosen from the list
    /// edits that session; a new name takes a free slot.
    /// </summary>
    public class SessionDialog : Form {
        private Form1 m_form;
        /// <summary>
        /// The font for the slot being edited is held here because the font box only shows its
        /// text; Save copies it into the slot.
        /// </summary>
        private Font font_print;

        public SessionDialog(Form1 form) {
            m_form = form;
            InitializeComponent();
            // The empty first entry stands for the default printer and matches an empty
            // printername.
            comboBox_printer.Items.Add("");
            foreach (string printer in PrinterSettings.InstalledPrinters) {
                comboBox_printer.Items.Add(printer);
            }
            // Only in-use slots with a non-empty name are listed, so slots freed by Delete do not
            // appear.
            for (int i = 0; i < Form1.MAX_SESSIONS; i++) {
                if (m_form.connect_ary[i].inuse && m_form.connect_ary[i].name.Length > 0) {
                    comboBox_name.Items.Add(m_form.connect_ary[i].name);
                }
            }
            // New-session defaults: a margin of 50 is half an inch, since margins are in
            // hundredths of an inch.
            show_session(new connect_t { port = 23, confirm_exit = true, left_margin = 50, top_margin = 50, font_print = new Font("Courier New", 10) });
        }

        /// <summary>
        /// Linear search among in-use slots by exact, case-sensitive name; it returns the first
        /// match, or -1 when no slot matches.
        /// </summary>
        private int find_session(string name) {
            for (int i = 0; i < Form1.MAX_SESSIONS; i++) {
                if (m_form.connect_ary[i].inuse && m_form.connect_ary[i].name == name) {
                    return i;
                }
            }
            return -1;
        }

        private void show_session(connect_t s) {
            textBox_ip.Text = s.ip;
            textBox_port.Text = s.port.ToString();
            checkBox_ssl.Checked = s.is_ssl;
            textBox_devicename.Text = s.devicename;
            checkBox_confirm_exit.Checked = s.confirm_exit;
            checkBox_keep_alive.Checked = s.send_keep_alive;
            checkBox_default_host.Checked = s.use_as_default_host;
            // FindStringExact gives -1 when the saved printer is no longer listed, and Math.Max
            // turns that into 0, the default-printer entry. For example, a removed printer gives
            // -1, then index 0. A null printername is searched as the empty entry.
            comboBox_printer.SelectedIndex = Math.Max(0, comboBox_printer.FindStringExact(s.printername ?? ""));
            checkBox_landscape.Checked = s.landscape;
            checkBox_raw.Checked = s.matrix_print;
            font_print = s.font_print;
            show_font();
            textBox_left_margin.Text = s.left_margin.ToString();
            textBox_top_margin.Text = s.top_margin.ToString();
            checkBox_printfile.Checked = s.printfile;
        }

        private void show_font() {
            // A null font shows as empty text; otherwise it shows, for example, "Courier New,
            // 10pt".
            textBox_font.Text = font_print == null ? "" : font_print.Name + ", " + font_print.SizeInPoints + "pt";
        }

        private void comboBox_name_SelectedIndexChanged(object sender, EventArgs e) {
            // A name that matches no slot leaves the controls as they are.
            int i = find_session(comboBox_name.Text);
            if (i >= 0) {
                show_session(m_form.connect_ary[i]);
            }
        }

        private void button_font_Click(object sender, EventArgs e) {
            FontDialog dlg = new FontDialog();
            // The dialog starts from the current font; Cancel keeps it unchanged.
            dlg.Font = font_print;
            if (dlg.ShowDialog(this) == DialogResult.OK) {
                font_print = dlg.Font;
                show_font();
            }
        }

        private void button_save_Click(object sender, EventArgs e) {
            // Names are stored trimmed, so " Host " and "Host" find the same slot.
            string name = comboBox_name.Text.Trim();
            if (name.Length == 0) {
                MessageBox.Show("A session needs a name", "Sessions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i = find_session(name);
            // The i < 0 test ends the loop as soon as a free slot is found, so a new name takes
            // the lowest unused index. An existing name keeps its slot and skips the loop.
            for (int j = 0; i < 0 && j < Form1.MAX_SESSIONS; j++) {
                if (!m_form.connect_ary[j].inuse) {
                    i = j;
                }
            }
            if (i < 0) {
                MessageBox.Show("All " + Form1.MAX_SESSIONS + " sessions are in use", "Sessions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m_form.connect_ary[i].inuse = true;
            m_form.connect_ary[i].name = name;
            m_form.connect_ary[i].ip = textBox_ip.Text.Trim();
            m_form.connect_ary[i].port = m_form.my_convert_string(textBox_port.Text);
            m_form.connect_ary[i].is_ssl = checkBox_ssl.Checked;
            // ToUpper keeps the stored name upper case, however the text got into the box.
            m_form.connect_ary[i].devicename = textBox_devicename.Text.Trim().ToUpper();
            m_form.connect_ary[i].confirm_exit = checkBox_confirm_exit.Checked;
            m_form.connect_ary[i].send_keep_alive = checkBox_keep_alive.Checked;
            m_form.connect_ary[i].use_as_default_host = checkBox_default_host.Checked;
            // The empty first entry is saved as an empty printername, meaning the default printer.
            m_form.connect_ary[i].printername = comboBox_printer.Text;
            m_form.connect_ary[i].landscape = checkBox_landscape.Checked;
            m_form.connect_ary[i].matrix_print = checkBox_raw.Checked;
            m_form.connect_ary[i].font_print = font_print;
            m_form.connect_ary[i].left_margin = m_form.my_convert_string(textBox_left_margin.Text);
            m_form.connect_ary[i].top_margin = m_form.my_convert_string(textBox_top_margin.Text);
            m_form.connect_ary[i].printfile = checkBox_printfile.Checked;
            // Setting DialogResult closes the modal dialog; each warning above returns before
            // this, leaving the dialog open.
            m_form.my_session = i;
            DialogResult = DialogResult.OK;
        }

        private void button_delete_Click(object sender, EventArgs e) {
            // An unknown name does nothing and leaves the dialog open.
            int i = find_session(comboBox_name.Text.Trim());
            if (i < 0) {
                return;
            }
            // Only inuse and name are cleared. The other fields stay until Save reuses the slot
            // and overwrites every one of them.
            m_form.connect_ary[i].inuse = false;
            m_form.connect_ary[i].name = "";
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The device name box upper-cases typed input and takes at most 10 characters. The printer
        /// list is drop-down only, so just the listed printers can be chosen. button_save has no
        /// DialogResult of its own, so Enter triggers its handler without closing the dialog.
        /// </summary>
        private void InitializeComponent() {
            this.comboBox_name = new System.Windows.Forms.ComboBox();
            this.textBox_ip = new System.Windows.Forms.TextBox();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.textBox_devicename = new System.Windows.Forms.TextBox();
            this.comboBox_printer = new System.Windows.Forms.ComboBox();
            this.textBox_font = new System.Windows.Forms.TextBox();
            this.textBox_left_margin = new System.Windows.Forms.TextBox();
            this.textBox_top_margin = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_ssl = new System.Windows.Forms.CheckBox();
            this.checkBox_confirm_exit = new System.Windows.Forms.CheckBox();
            this.checkBox_keep_alive = new System.Windows.Forms.CheckBox();
            this.checkBox_default_host = new System.Windows.Forms.CheckBox();
            this.checkBox_landscape = new System.Windows.Forms.CheckBox();
            this.checkBox_raw = new System.Windows.Forms.CheckBox();
            this.checkBox_printfile = new System.Windows.Forms.CheckBox();
            this.button_font = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Session name:";
            // 
            // comboBox_name
            // 
            this.comboBox_name.Location = new System.Drawing.Point(100, 12);
            this.comboBox_name.Name = "comboBox_name";
            this.comboBox_name.Size = new System.Drawing.Size(220, 20);
            this.comboBox_name.TabIndex = 0;
            this.comboBox_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_name_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Host:";
            // 
            // textBox_ip
            // 
            this.textBox_ip.Location = new System.Drawing.Point(100, 38);
            this.textBox_ip.Name = "textBox_ip";
            this.textBox_ip.Size = new System.Drawing.Size(220, 20);
            this.textBox_ip.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Port:";
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(100, 64);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(220, 20);
            this.textBox_port.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Device name:";
            // 
            // textBox_devicename
            // 
            this.textBox_devicename.Location = new System.Drawing.Point(100, 90);
            this.textBox_devicename.Name = "textBox_devicename";
            this.textBox_devicename.Size = new System.Drawing.Size(220, 20);
            this.textBox_devicename.TabIndex = 3;
            this.textBox_devicename.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_devicename.MaxLength = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "Printer:";
            // 
            // comboBox_printer
            // 
            this.comboBox_printer.Location = new System.Drawing.Point(100, 116);
            this.comboBox_printer.Name = "comboBox_printer";
            this.comboBox_printer.Size = new System.Drawing.Size(220, 20);
            this.comboBox_printer.TabIndex = 4;
            this.comboBox_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Text = "Font:";
            // 
            // textBox_font
            // 
            this.textBox_font.Location = new System.Drawing.Point(100, 142);
            this.textBox_font.Name = "textBox_font";
            this.textBox_font.Size = new System.Drawing.Size(220, 20);
            this.textBox_font.TabIndex = 5;
            this.textBox_font.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Text = "Left margin:";
            // 
            // textBox_left_margin
            // 
            this.textBox_left_margin.Location = new System.Drawing.Point(100, 168);
            this.textBox_left_margin.Name = "textBox_left_margin";
            this.textBox_left_margin.Size = new System.Drawing.Size(220, 20);
            this.textBox_left_margin.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Text = "Top margin:";
            // 
            // textBox_top_margin
            // 
            this.textBox_top_margin.Location = new System.Drawing.Point(100, 194);
            this.textBox_top_margin.Name = "textBox_top_margin";
            this.textBox_top_margin.Size = new System.Drawing.Size(220, 20);
            this.textBox_top_margin.TabIndex = 7;
            // 
            // checkBox_ssl
            // 
            this.checkBox_ssl.AutoSize = true;
            this.checkBox_ssl.Location = new System.Drawing.Point(15, 228);
            this.checkBox_ssl.Name = "checkBox_ssl";
            this.checkBox_ssl.TabIndex = 8;
            this.checkBox_ssl.Text = "SSL";
            // 
            // checkBox_confirm_exit
            // 
            this.checkBox_confirm_exit.AutoSize = true;
            this.checkBox_confirm_exit.Location = new System.Drawing.Point(150, 228);
            this.checkBox_confirm_exit.Name = "checkBox_confirm_exit";
            this.checkBox_confirm_exit.TabIndex = 9;
            this.checkBox_confirm_exit.Text = "Confirm on exit";
            // 
            // checkBox_keep_alive
            // 
            this.checkBox_keep_alive.AutoSize = true;
            this.checkBox_keep_alive.Location = new System.Drawing.Point(285, 228);
            this.checkBox_keep_alive.Name = "checkBox_keep_alive";
            this.checkBox_keep_alive.TabIndex = 10;
            this.checkBox_keep_alive.Text = "Send keep-alive";
            // 
            // checkBox_default_host
            // 
            this.checkBox_default_host.AutoSize = true;
            this.checkBox_default_host.Location = new System.Drawing.Point(15, 252);
            this.checkBox_default_host.Name = "checkBox_default_host";
            this.checkBox_default_host.TabIndex = 11;
            this.checkBox_default_host.Text = "Connect at start";
            // 
            // checkBox_landscape
            // 
            this.checkBox_landscape.AutoSize = true;
            this.checkBox_landscape.Location = new System.Drawing.Point(150, 252);
            this.checkBox_landscape.Name = "checkBox_landscape";
            this.checkBox_landscape.TabIndex = 12;
            this.checkBox_landscape.Text = "Landscape";
            // 
            // checkBox_raw
            // 
            this.checkBox_raw.AutoSize = true;
            this.checkBox_raw.Location = new System.Drawing.Point(285, 252);
            this.checkBox_raw.Name = "checkBox_raw";
            this.checkBox_raw.TabIndex = 13;
            this.checkBox_raw.Text = "Raw print";
            // 
            // checkBox_printfile
            // 
            this.checkBox_printfile.AutoSize = true;
            this.checkBox_printfile.Location = new System.Drawing.Point(15, 276);
            this.checkBox_printfile.Name = "checkBox_printfile";
            this.checkBox_printfile.TabIndex = 14;
            this.checkBox_printfile.Text = "Print to file";
            // 
            // button_font
            // 
            this.button_font.Location = new System.Drawing.Point(330, 140);
            this.button_font.Name = "button_font";
            this.button_font.Size = new System.Drawing.Size(75, 23);
            this.button_font.TabIndex = 15;
            this.button_font.Text = "Font...";
            this.button_font.Click += new System.EventHandler(this.button_font_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(110, 330);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 16;
            this.button_save.Text = "Save";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(195, 330);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(75, 23);
            this.button_delete.TabIndex = 17;
            this.button_delete.Text = "Delete";
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(280, 330);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 18;
            this.button_cancel.Text = "Cancel";
            // 
            // SessionDialog
            // 
            this.AcceptButton = this.button_save;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(420, 365);
            this.Controls.Add(this.comboBox_name);
            this.Controls.Add(this.textBox_ip);
            this.Controls.Add(this.textBox_port);
            this.Controls.Add(this.textBox_devicename);
            this.Controls.Add(this.comboBox_printer);
            this.Controls.Add(this.textBox_font);
            this.Controls.Add(this.textBox_left_margin);
            this.Controls.Add(this.textBox_top_margin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.checkBox_ssl);
            this.Controls.Add(this.checkBox_confirm_exit);
            this.Controls.Add(this.checkBox_keep_alive);
            this.Controls.Add(this.checkBox_default_host);
            this.Controls.Add(this.checkBox_landscape);
            this.Controls.Add(this.checkBox_raw);
            this.Controls.Add(this.checkBox_printfile);
            this.Controls.Add(this.button_font);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_delete);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SessionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sessions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_name;
        private System.Windows.Forms.TextBox textBox_ip;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.TextBox textBox_devicename;
        private System.Windows.Forms.ComboBox comboBox_printer;
        private System.Windows.Forms.TextBox textBox_font;
        private System.Windows.Forms.TextBox textBox_left_margin;
        private System.Windows.Forms.TextBox textBox_top_margin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_ssl;
        private System.Windows.Forms.CheckBox checkBox_confirm_exit;
        private System.Windows.Forms.CheckBox checkBox_keep_alive;
        private System.Windows.Forms.CheckBox checkBox_default_host;
        private System.Windows.Forms.CheckBox checkBox_landscape;
        private System.Windows.Forms.CheckBox checkBox_raw;
        private System.Windows.Forms.CheckBox checkBox_printfile;
        private System.Windows.Forms.Button button_font;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_delete;
        private System.Windows.Forms.Button button_cancel;
    }
}
