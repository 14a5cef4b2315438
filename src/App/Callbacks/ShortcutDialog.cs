/*
 * Builds a Windows shortcut that starts the running executable with command-line arguments naming
 * one of the main form's sessions. The constructor fills the session combo box from the main
 * form's connection array and selects the main form's current session. Check box changes, combo
 * box selection and text changes, and key releases in the text boxes all call update_parameters,
 * which rebuilds the read-only argument text from the current control state. The three save
 * handlers take that argument text, the title and the description, and write them through one
 * shared ShortcutLink into the desktop, Programs or Startup folder.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using App.Strings;

namespace App.Callbacks
{
	public class ShortcutDialog : Form
	{
		/// <summary>
		/// The main form is stored before anything else because the session list fill and
		/// update_ip_port both read its connection array.
		/// </summary>
		public ShortcutDialog(ralrolia.Form1 o)
		{
			m_form = o;

			InitializeComponent();

			toolTip.IsBalloon = true;
            toolTip.ToolTipTitle = StringTable.StringAt450();
			toolTip.ToolTipIcon = ToolTipIcon.Info;

			// The target is the executing assembly's location, so the shortcut relaunches this
			// same program; the box is read-only.
			textBox_path.Text = Assembly.GetExecutingAssembly().Location;

			textBox_title.Text = StringTable.k();

			comboBox_sessionnames.Items.Clear();
			// Only in-use slots with a non-empty name are listed, so combo indices do not line up
			// with connect_ary indices, and the selection handler maps back by name.
			for(int i=0; i<m_form.P_MAX_SESSIONS; i++)
			{
				if(m_form.connect_ary[i].inuse && m_form.connect_ary[i].name.Length > 0)
				{
					comboBox_sessionnames.Items.Add(m_form.connect_ary[i].name);
				}
			}
			// FindStringExact gives -1 when the current session's name is not listed, leaving
			// nothing selected; a changed index raises SelectedIndexChanged, which fills the
			// argument text.
			comboBox_sessionnames.SelectedIndex = comboBox_sessionnames.FindStringExact(m_form.connect_ary[m_form.my_session].name);
			comboBox_sessionnames.Enabled = true;
			update_ip_port();
		}

		/// <summary>
		/// Runs for F1 or the caption help button: finds the innermost control under the mouse and
		/// shows its tooltip text as a popup, marking the event handled only when a popup was
		/// shown.
		/// </summary>
		private void shortcutdialog_HelpRequested(object sender, HelpEventArgs e)
		{
			Point pt = this.PointToClient(e.MousePos);
			Control ctrl = FindChildAtPoint(this,pt);

			if(ctrl == null)
			{
				return;
			}

			// GetToolTip returns an empty string for a control without a tooltip, so such controls
			// show nothing.
			String tip = toolTip.GetToolTip(ctrl);
			if(tip.Length == 0)
			{
				return;
			}
			Help.ShowPopup(this,tip,e.MousePos);
			e.Handled = true;
		}

		/// <summary>
		/// GetChildAtPoint works in the parent's client coordinates, so the point is shifted by the
		/// child's Location before recursing; e.g. (50,30) over a child at (38,25) becomes (12,5).
		/// The deepest control hit is returned, or the parent when no child is there.
		/// </summary>
		private Control FindChildAtPoint(Control parent, Point pt)
		{
			Control child = parent.GetChildAtPoint(pt);
			if(child == null)
			{
				return parent;
			}

			Point c_pt = new Point(pt.X - child.Location.X, pt.Y - child.Location.Y);
			return FindChildAtPoint(child,c_pt);
		}

		private void button_help_Click(object sender, EventArgs e)
		{
			// Opens the main form's help file at a topic taken from the string table.
			Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, StringTable.StringAt501());
		}

        private void comboBox_name_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_sessionnames.SelectedIndex == -1)
			{
				return;
			}
			// current_index skips the slot lookup when the same item is reported again; then only
			// the argument text is rebuilt.
			if(current_index != comboBox_sessionnames.SelectedIndex)
			{
				current_index = comboBox_sessionnames.SelectedIndex;

				for(int i=0; i<m_form.P_MAX_SESSIONS; i++)
				{
					// The first in-use, named slot whose name compares equal to the combo text
					// wins, so duplicate names resolve to the lowest slot.
					if(m_form.connect_ary[i].inuse && m_form.connect_ary[i].name.Length > 0 && 0 == comboBox_sessionnames.Text.CompareTo(m_form.connect_ary[i].name))
					{
						my_session = i;
						update_ip_port();
						update_parameters();
						return;
					}
				}
			}
			update_parameters();
		}
		private void checkBox_Changed(object sender, EventArgs e)
		{
			update_parameters();
		}

		private void textBox_KeyUp(object sender, KeyEventArgs e)
		{
			update_parameters();
		}

		private void checkBox_use_session_CheckedChanged(object sender, EventArgs e)
		{
			textBox_ip.Enabled = false;
			textBox_devicename.Enabled = false;
			comboBox_sessionnames.Enabled = true;
			// Resetting current_index to -1 forces the handler call below to redo the lookup even
			// if the selection is unchanged; the handler ignores its null arguments.
			current_index = -1;
			comboBox_name_SelectedIndexChanged(null,null);
			update_parameters();
		}

		/// <summary>
		/// When a session name is present it replaces the starting text rather than appending to
		/// it; flag fragments follow in the fixed order secure, tray, menu bar, toolbar, and the
		/// window title, wrapped in two string-table pieces, always comes last.
		/// </summary>
		private void update_parameters()
		{
			string parameters = StringTable.A();

			if(comboBox_sessionnames.Text.Length > 0)
			{
				parameters = StringTable.StringAt502() + comboBox_sessionnames.Text + StringTable.aS();
			}

			if(checkBox_secure.Checked)
			{
				parameters += StringTable.StringAt503();
			}
			if(checkBox_Tray.Checked)
			{
				parameters += StringTable.StringAt504();
			}
			if(checkBox_menubar.Checked)
			{
				parameters += StringTable.StringAt505();
			}
			if(checkBox_toolbar.Checked)
			{
				parameters += StringTable.StringAt506();
			}
			if(textBox_window_title.Text.Length > 0)
			{
				parameters = parameters + StringTable.StringAt507() + textBox_window_title.Text + StringTable.StringAt508();
			}

			textBox_parameter.Text = parameters;
		}

		/// <summary>
		/// Copies IP and device name only when my_session is an in-use slot; at -1 the boxes keep
		/// their text. Both stay disabled either way, so they only display values.
		/// </summary>
		private void update_ip_port()
		{
			if(my_session >= 0 && m_form.connect_ary[my_session].inuse)
			{
				textBox_ip.Text = m_form.connect_ary[my_session].ip;
				textBox_devicename.Text = m_form.connect_ary[my_session].devicename;
			}
			textBox_ip.Enabled = false;
			textBox_devicename.Enabled = false;
		}

		/// <summary>
		/// Refuses to save without a session name, returning focus to the combo box; an existing
		/// link file is overwritten only after the user answers Yes.
		/// </summary>
		private void button_programs_Click(object sender, EventArgs e)
		{
			string link_filename = textBox_title.Text;

			String path_programs = Environment.GetFolderPath(Environment.SpecialFolder.Programs);

			if(comboBox_sessionnames.Text == null || comboBox_sessionnames.Text.Length == 0)
			{
				MessageBox.Show(StringTable.StringAt509(),StringTable.StringAt510(),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				comboBox_sessionnames.Focus();
				return;
			}

			// The link path is the folder, a string-table piece, the title text and another
			// string-table piece joined in that order.
			link.LinkFile = path_programs + StringTable.Bw() + link_filename + StringTable.StringAt511();
			if(File.Exists(link.LinkFile) && MessageBox.Show(StringTable.StringAt512() + link.LinkFile + StringTable.StringAt513(),StringTable.B(),MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			link.Target = textBox_path.Text;
			link.Arguments = textBox_parameter.Text;
			link.Description = textBox_description.Text;
			// The startup folder becomes the working directory so the launched program starts from
			// its own folder.
			link.WorkingDirectory = Application.StartupPath;
			link.Save();

			MessageBox.Show(StringTable.StringAt514(),StringTable.k(),MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		/// <summary>
		/// Same steps as button_programs_Click, writing into the current user's desktop directory.
		/// </summary>
		private void make_shortcut_Click(object sender, EventArgs e)
		{
			string link_filename = textBox_title.Text;

			String my_desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

			if(comboBox_sessionnames.Text == null || comboBox_sessionnames.Text.Length == 0)
			{
				MessageBox.Show(StringTable.StringAt509(),StringTable.StringAt510(),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				comboBox_sessionnames.Focus();
				return;
			}

			link.LinkFile = my_desktop + StringTable.Bw() + link_filename + StringTable.StringAt511();
			if(File.Exists(link.LinkFile) && MessageBox.Show(StringTable.StringAt512() + link.LinkFile + StringTable.StringAt513(),StringTable.B(),MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			link.Target = textBox_path.Text;
			link.Arguments = textBox_parameter.Text;
			link.Description = textBox_description.Text;
			link.WorkingDirectory = Application.StartupPath;
			link.Save();

			MessageBox.Show(StringTable.StringAt514(),StringTable.k(),MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		/// <summary>
		/// Same steps as button_programs_Click, writing into the Startup folder so the shortcut
		/// runs at logon.
		/// </summary>
		private void make_shortcut_Click_start(object sender, EventArgs e)
		{
			string link_filename = textBox_title.Text;

			String path_startup = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

			if(comboBox_sessionnames.Text == null || comboBox_sessionnames.Text.Length == 0)
			{
				MessageBox.Show(StringTable.StringAt509(),StringTable.StringAt510(),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				comboBox_sessionnames.Focus();
				return;
			}

			link.LinkFile = path_startup + StringTable.Bw() + link_filename + StringTable.StringAt511();
			if(File.Exists(link.LinkFile) && MessageBox.Show(StringTable.StringAt512() + link.LinkFile + StringTable.StringAt513(),StringTable.B(),MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			link.Target = textBox_path.Text;
			link.Arguments = textBox_parameter.Text;
			link.Description = textBox_description.Text;
			link.WorkingDirectory = Application.StartupPath;
			link.Save();

			MessageBox.Show(StringTable.StringAt514(),StringTable.k(),MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void textBox_window_title_TextChanged(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// components owns the tooltip, so disposing it releases the tooltip together with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
				{
                components.Dispose();
				}
            }
            base.Dispose (disposing);
        }

		/// <summary>
		/// Designer layout and wiring: combo box text changes, check box changes and key releases
		/// in the IP, device name and window title boxes all lead to update_parameters. Enter
		/// triggers button1 (desktop shortcut) and Escape triggers the cancel button.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutDialog));
			this.button_cancel = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.textBox_path = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox_title = new System.Windows.Forms.TextBox();
			this.textBox_description = new System.Windows.Forms.TextBox();
			this.textBox_parameter = new System.Windows.Forms.TextBox();
			this.comboBox_sessionnames = new System.Windows.Forms.ComboBox();
			this.textBox_ip = new System.Windows.Forms.TextBox();
			this.checkBox_toolbar = new System.Windows.Forms.CheckBox();
			this.checkBox_menubar = new System.Windows.Forms.CheckBox();
			this.checkBox_secure = new System.Windows.Forms.CheckBox();
			this.textBox_window_title = new System.Windows.Forms.TextBox();
			this.button_programs = new System.Windows.Forms.Button();
			this.textBox_devicename = new System.Windows.Forms.TextBox();
			this.button_programs_startup = new System.Windows.Forms.Button();
			this.checkBox_Tray = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button_help = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
			// 
			// button_cancel
			// 
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Location = new System.Drawing.Point(364, 521);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 14;
            this.button_cancel.Text = StringTable.D();
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// textBox_path
			// 
			this.textBox_path.Location = new System.Drawing.Point(38, 25);
			this.textBox_path.Name = "textBox_path";
			this.textBox_path.ReadOnly = true;
			this.textBox_path.Size = new System.Drawing.Size(314, 20);
			this.textBox_path.TabIndex = 88;
            this.toolTip.SetToolTip(this.textBox_path, StringTable.StringAt516());
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(125, 459);
			this.button1.Name = "make_shortcut";
			this.button1.Size = new System.Drawing.Size(209, 23);
			this.button1.TabIndex = 11;
            this.button1.Text = StringTable.StringAt517();
            this.toolTip.SetToolTip(this.button1, StringTable.StringAt518());
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.make_shortcut_Click);
			// 
			// textBox_title
			// 
			this.textBox_title.Location = new System.Drawing.Point(38, 73);
			this.textBox_title.Name = "textBox_title";
			this.textBox_title.Size = new System.Drawing.Size(314, 20);
			this.textBox_title.TabIndex = 0;
            this.toolTip.SetToolTip(this.textBox_title, StringTable.StringAt520());
			// 
			// textBox_description
			// 
			this.textBox_description.Location = new System.Drawing.Point(38, 130);
			this.textBox_description.Name = "textBox_description";
			this.textBox_description.Size = new System.Drawing.Size(314, 20);
			this.textBox_description.TabIndex = 1;
            this.toolTip.SetToolTip(this.textBox_description, StringTable.StringAt522());
			// 
			// textBox_parameter
			// 
			this.textBox_parameter.Enabled = false;
			this.textBox_parameter.Location = new System.Drawing.Point(125, 419);
			this.textBox_parameter.Name = "textBox_parameter";
			this.textBox_parameter.ReadOnly = true;
			this.textBox_parameter.Size = new System.Drawing.Size(314, 20);
			this.textBox_parameter.TabIndex = 10;
            this.toolTip.SetToolTip(this.textBox_parameter, StringTable.StringAt524());
			// 
			// comboBox_sessionnames
			// 
			this.comboBox_sessionnames.FormattingEnabled = true;
			this.comboBox_sessionnames.Location = new System.Drawing.Point(38, 197);
			this.comboBox_sessionnames.Name = "comboBox_sessionnames";
			this.comboBox_sessionnames.Size = new System.Drawing.Size(314, 21);
			this.comboBox_sessionnames.TabIndex = 2;
            this.toolTip.SetToolTip(this.comboBox_sessionnames, StringTable.StringAt526());
			this.comboBox_sessionnames.SelectedIndexChanged += new System.EventHandler(this.comboBox_name_SelectedIndexChanged);
			this.comboBox_sessionnames.TextChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// textBox_ip
			// 
			this.textBox_ip.Location = new System.Drawing.Point(145, 224);
			this.textBox_ip.Name = "textBox_ip";
			this.textBox_ip.Size = new System.Drawing.Size(207, 20);
			this.textBox_ip.TabIndex = 3;
            this.toolTip.SetToolTip(this.textBox_ip, StringTable.StringAt527());
			this.textBox_ip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// checkBox_toolbar
			// 
			this.checkBox_toolbar.AutoSize = true;
			this.checkBox_toolbar.Location = new System.Drawing.Point(41, 310);
			this.checkBox_toolbar.Name = "checkBox_toolbar";
			this.checkBox_toolbar.Size = new System.Drawing.Size(75, 17);
			this.checkBox_toolbar.TabIndex = 5;
            this.checkBox_toolbar.Text = StringTable.StringAt529();
            this.toolTip.SetToolTip(this.checkBox_toolbar, StringTable.StringAt530());
			this.checkBox_toolbar.UseVisualStyleBackColor = true;
			this.checkBox_toolbar.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// checkBox_menubar
			// 
			this.checkBox_menubar.AutoSize = true;
			this.checkBox_menubar.Location = new System.Drawing.Point(145, 310);
			this.checkBox_menubar.Name = "checkBox_menubar";
			this.checkBox_menubar.Size = new System.Drawing.Size(85, 17);
			this.checkBox_menubar.TabIndex = 6;
            this.checkBox_menubar.Text = StringTable.StringAt532();
            this.toolTip.SetToolTip(this.checkBox_menubar, StringTable.StringAt533());
			this.checkBox_menubar.UseVisualStyleBackColor = true;
			this.checkBox_menubar.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// checkBox_secure
			// 
			this.checkBox_secure.AutoSize = true;
			this.checkBox_secure.Location = new System.Drawing.Point(41, 333);
			this.checkBox_secure.Name = "checkBox_secure";
			this.checkBox_secure.Size = new System.Drawing.Size(221, 17);
			this.checkBox_secure.TabIndex = 8;
            this.checkBox_secure.Text = StringTable.StringAt535();
            this.toolTip.SetToolTip(this.checkBox_secure, StringTable.StringAt536());
			this.checkBox_secure.UseVisualStyleBackColor = true;
			this.checkBox_secure.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// textBox_window_title
			// 
			this.textBox_window_title.Location = new System.Drawing.Point(205, 379);
			this.textBox_window_title.Name = "textBox_window_title";
			this.textBox_window_title.Size = new System.Drawing.Size(234, 20);
			this.textBox_window_title.TabIndex = 9;
            this.toolTip.SetToolTip(this.textBox_window_title, StringTable.StringAt538());
			this.textBox_window_title.TextChanged += new System.EventHandler(this.textBox_window_title_TextChanged);
			this.textBox_window_title.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// button_programs
			// 
			this.button_programs.Location = new System.Drawing.Point(125, 488);
			this.button_programs.Name = "button_programs";
			this.button_programs.Size = new System.Drawing.Size(209, 23);
			this.button_programs.TabIndex = 12;
            this.button_programs.Text = StringTable.StringAt540();
            this.toolTip.SetToolTip(this.button_programs, StringTable.StringAt541());
			this.button_programs.UseVisualStyleBackColor = true;
			this.button_programs.Click += new System.EventHandler(this.button_programs_Click);
			// 
			// textBox_devicename
			// 
			this.textBox_devicename.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBox_devicename.Location = new System.Drawing.Point(145, 258);
			this.textBox_devicename.MaxLength = 10;
			this.textBox_devicename.Name = "textBox_devicename";
			this.textBox_devicename.Size = new System.Drawing.Size(100, 20);
			this.textBox_devicename.TabIndex = 4;
            this.toolTip.SetToolTip(this.textBox_devicename, StringTable.StringAt543());
			this.textBox_devicename.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// button_programs_startup
			// 
			this.button_programs_startup.Location = new System.Drawing.Point(125, 521);
			this.button_programs_startup.Name = "button_programs_startup";
			this.button_programs_startup.Size = new System.Drawing.Size(209, 23);
			this.button_programs_startup.TabIndex = 13;
            this.button_programs_startup.Text = StringTable.StringAt545();
            this.toolTip.SetToolTip(this.button_programs_startup, StringTable.StringAt546());
			this.button_programs_startup.UseVisualStyleBackColor = true;
			this.button_programs_startup.Click += new System.EventHandler(this.make_shortcut_Click_start);
			// 
			// checkBox_Tray
			// 
			this.checkBox_Tray.AutoSize = true;
			this.checkBox_Tray.Location = new System.Drawing.Point(251, 310);
			this.checkBox_Tray.Name = "checkBox_Tray";
			this.checkBox_Tray.Size = new System.Drawing.Size(83, 17);
			this.checkBox_Tray.TabIndex = 7;
            this.checkBox_Tray.Text = StringTable.StringAt548();
            this.toolTip.SetToolTip(this.checkBox_Tray, StringTable.StringAt549());
			this.checkBox_Tray.UseVisualStyleBackColor = true;
			this.checkBox_Tray.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(35, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 2;
            this.label1.Text = StringTable.StringAt550();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(35, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(378, 13);
			this.label2.TabIndex = 4;
            this.label2.Text = StringTable.StringAt551();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(35, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(344, 13);
			this.label3.TabIndex = 6;
            this.label3.Text = StringTable.StringAt552();
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(34, 419);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 8;
            this.label4.Text = StringTable.StringAt553();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(35, 168);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(376, 13);
			this.label5.TabIndex = 10;
            this.label5.Text = StringTable.StringAt554();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(38, 227);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 13);
			this.label6.TabIndex = 12;
            this.label6.Text = StringTable.StringAt555();
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(35, 386);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(161, 13);
			this.label8.TabIndex = 20;
            this.label8.Text = StringTable.StringAt556();
			// 
			// button_help
			// 
			this.button_help.Location = new System.Drawing.Point(364, 488);
			this.button_help.Name = "HELP_BUTTON";
			this.button_help.Size = new System.Drawing.Size(75, 23);
			this.button_help.TabIndex = 15;
            this.button_help.Text = StringTable.Bj();
			this.button_help.UseVisualStyleBackColor = true;
			this.button_help.Click += new System.EventHandler(this.button_help_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(38, 258);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(73, 13);
			this.label9.TabIndex = 89;
            this.label9.Text = StringTable.BL();
			// 
			// ShortcutDialog
			// 
			this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.ClientSize = new System.Drawing.Size(476, 556);
			this.Controls.Add(this.checkBox_Tray);
			this.Controls.Add(this.button_programs_startup);
			this.Controls.Add(this.textBox_devicename);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.button_help);
			this.Controls.Add(this.button_programs);
			this.Controls.Add(this.textBox_window_title);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.checkBox_secure);
			this.Controls.Add(this.checkBox_menubar);
			this.Controls.Add(this.checkBox_toolbar);
			this.Controls.Add(this.textBox_ip);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.comboBox_sessionnames);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBox_parameter);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox_description);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox_title);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox_path);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button_cancel);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Make_Shortcut";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.StringAt558();
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.shortcutdialog_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region System.Windows.Forms.  
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button_cancel;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_path;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_title;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_description;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox_parameter;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBox_sessionnames;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_ip;
		private System.Windows.Forms.CheckBox checkBox_toolbar;
		private System.Windows.Forms.CheckBox checkBox_menubar;
		private System.Windows.Forms.CheckBox checkBox_secure;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox_window_title;
		private System.Windows.Forms.Button button_programs;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Button button_help;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox_devicename;
		private System.Windows.Forms.Button button_programs_startup;
		private System.Windows.Forms.CheckBox checkBox_Tray;
        #endregion
        
		/// <summary>
		/// my_session is the connect_ary slot chosen in this dialog, -1 until a selection maps to
		/// one; current_index is the last combo index handled, with -1 forcing a fresh lookup.
		/// </summary>
		private int my_session = -1;
		private int current_index = -1;
		/// <summary>
		/// Shared by the three save handlers, each of which sets the same five properties before
		/// calling Save.
		/// </summary>
		private ShortcutLink link = new ShortcutLink();
        private ralrolia.Form1 m_form;
    }
}
