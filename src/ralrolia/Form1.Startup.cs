/*
 * Sets up the main form at startup and handles the command line, configuration reset, import and
 * export, saving and rebuilding the toolbar layout, loading the EBCDIC map, the license check and
 * the connect menu. The constructor parses the arguments first, because /U decides which
 * configuration file is opened. It then upgrades and loads settings, rebuilds the toolbar from
 * saved names, creates the tcp and xvt helpers, loads the EBCDIC map for the current code page and
 * finally connects automatically. The toolbar layout is stored as item names: do_save_toolbar
 * writes each item's name into numbered settings through save_toolbar, and do_toolbar turns the
 * names in toolbar_ary back into items through tool_element. Reset, import and export refuse to
 * run in secure mode (/S).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Configuration;
using ralrolia.tcp;
using ralrolia.xvt;
using App.Callbacks;

namespace ralrolia {
    public partial class Form1 : Form {
        /// <summary>
        /// Maps a saved toolbar name back to the matching form control, wrapped in a one-element
        /// array so do_toolbar can pass it straight to AddRange. Matching is exact and
        /// case-sensitive, and any name not listed returns null. Only separator names
        /// "ToolStripSeparator" and "ToolStripSeparator1" to "ToolStripSeparator7" are known, so a
        /// ninth separator saved as "ToolStripSeparator8" is dropped when the toolbar is rebuilt.
        /// </summary>
        private ToolStripItem[] tool_element(String st) {
            if (st.CompareTo("connectToolStripButton") == 0) {
                return new ToolStripItem[] { connectToolStripButton };
            }

            if (st.CompareTo("disconnectToolStripButton") == 0) {
                return new ToolStripItem[] { disconnectToolStripButton };
            }

            if (st.CompareTo("startToolStripButton") == 0) {
                return new ToolStripItem[] { startToolStripButton };
            }

            if (st.CompareTo("stopToolStripButton") == 0) {
                return new ToolStripItem[] { stopToolStripButton };
            }

            if (st.CompareTo("trayToolStripButton") == 0) {
                return new ToolStripItem[] { trayToolStripButton };
            }


            if (st.CompareTo("ToolStripSeparator") == 0) {
                return new ToolStripItem[] { toolStripSeparator };
            }
            if (st.CompareTo("ToolStripSeparator1") == 0) {
                return new ToolStripItem[] { toolStripSeparator1 };
            }
            if (st.CompareTo("ToolStripSeparator2") == 0) {
                return new ToolStripItem[] { toolStripSeparator2 };
            }
            if (st.CompareTo("ToolStripSeparator3") == 0) {
                return new ToolStripItem[] { toolStripSeparator3 };
            }
            if (st.CompareTo("ToolStripSeparator4") == 0) {
                return new ToolStripItem[] { toolStripSeparator4 };
            }
            if (st.CompareTo("ToolStripSeparator5") == 0) {
                return new ToolStripItem[] { toolStripSeparator5 };
            }
            if (st.CompareTo("ToolStripSeparator6") == 0) {
                return new ToolStripItem[] { toolStripSeparator6 };
            }
            if (st.CompareTo("ToolStripSeparator7") == 0) {
                return new ToolStripItem[] { toolStripSeparator7 };
            }

            return null;
        }

        /// <summary>
        /// Writes one toolbar slot into the numbered setting toolstrip0 to toolstrip39. An index
        /// outside 0 to 39 matches no case and changes nothing. The values are only held in memory
        /// here; they reach disk when Properties.Settings.Default.Save runs.
        /// </summary>
        private void save_toolbar(int index, String name) {
            switch (index) {
            case 0: {
                    Properties.Settings.Default.toolstrip0 = name;
                    break;
                }
            case 1: {
                    Properties.Settings.Default.toolstrip1 = name;
                    break;
                }
            case 2: {
                    Properties.Settings.Default.toolstrip2 = name;
                    break;
                }
            case 3: {
                    Properties.Settings.Default.toolstrip3 = name;
                    break;
                }
            case 4: {
                    Properties.Settings.Default.toolstrip4 = name;
                    break;
                }
            case 5: {
                    Properties.Settings.Default.toolstrip5 = name;
                    break;
                }
            case 6: {
                    Properties.Settings.Default.toolstrip6 = name;
                    break;
                }
            case 7: {
                    Properties.Settings.Default.toolstrip7 = name;
                    break;
                }
            case 8: {
                    Properties.Settings.Default.toolstrip8 = name;
                    break;
                }
            case 9: {
                    Properties.Settings.Default.toolstrip9 = name;
                    break;
                }
            case 10: {
                    Properties.Settings.Default.toolstrip10 = name;
                    break;
                }
            case 11: {
                    Properties.Settings.Default.toolstrip11 = name;
                    break;
                }
            case 12: {
                    Properties.Settings.Default.toolstrip12 = name;
                    break;
                }
            case 13: {
                    Properties.Settings.Default.toolstrip13 = name;
                    break;
                }
            case 14: {
                    Properties.Settings.Default.toolstrip14 = name;
                    break;
                }
            case 15: {
                    Properties.Settings.Default.toolstrip15 = name;
                    break;
                }
            case 16: {
                    Properties.Settings.Default.toolstrip16 = name;
                    break;
                }
            case 17: {
                    Properties.Settings.Default.toolstrip17 = name;
                    break;
                }
            case 18: {
                    Properties.Settings.Default.toolstrip18 = name;
                    break;
                }
            case 19: {
                    Properties.Settings.Default.toolstrip19 = name;
                    break;
                }
            case 20: {
                    Properties.Settings.Default.toolstrip20 = name;
                    break;
                }
            case 21: {
                    Properties.Settings.Default.toolstrip21 = name;
                    break;
                }
            case 22: {
                    Properties.Settings.Default.toolstrip22 = name;
                    break;
                }
            case 23: {
                    Properties.Settings.Default.toolstrip23 = name;
                    break;
                }
            case 24: {
                    Properties.Settings.Default.toolstrip24 = name;
                    break;
                }
            case 25: {
                    Properties.Settings.Default.toolstrip25 = name;
                    break;
                }
            case 26: {
                    Properties.Settings.Default.toolstrip26 = name;
                    break;
                }
            case 27: {
                    Properties.Settings.Default.toolstrip27 = name;
                    break;
                }
            case 28: {
                    Properties.Settings.Default.toolstrip28 = name;
                    break;
                }
            case 29: {
                    Properties.Settings.Default.toolstrip29 = name;
                    break;
                }
            case 30: {
                    Properties.Settings.Default.toolstrip30 = name;
                    break;
                }
            case 31: {
                    Properties.Settings.Default.toolstrip31 = name;
                    break;
                }
            case 32: {
                    Properties.Settings.Default.toolstrip32 = name;
                    break;
                }
            case 33: {
                    Properties.Settings.Default.toolstrip33 = name;
                    break;
                }
            case 34: {
                    Properties.Settings.Default.toolstrip34 = name;
                    break;
                }
            case 35: {
                    Properties.Settings.Default.toolstrip35 = name;
                    break;
                }
            case 36: {
                    Properties.Settings.Default.toolstrip36 = name;
                    break;
                }
            case 37: {
                    Properties.Settings.Default.toolstrip37 = name;
                    break;
                }

            case 38: {
                    Properties.Settings.Default.toolstrip38 = name;
                    break;
                }
            case 39: {
                    Properties.Settings.Default.toolstrip39 = name;
                    break;
                }
            }
        }
        /// <summary>
        /// Saves the current toolbar order slot by slot. Separators are renamed by their position
        /// among separators so they line up with the names tool_element knows. Example: [connect,
        /// separator, start, separator] saves "connectToolStripButton", "ToolStripSeparator",
        /// "startToolStripButton", "ToolStripSeparator1", and all later slots get "".
        /// </summary>
        private void do_save_toolbar() {
            int i;
            int count = toolStrip1.Items.Count;
            ToolStripItem[] items = new ToolStripItem[count];
            // Copies the items to an array so the loop reads a fixed snapshot of the toolbar.
            toolStrip1.Items.CopyTo(items, 0);
            int separators = 0;

            for (i = 0; i < count; i++) {
                // An item with an empty name is treated as a separator too, so unnamed items come
                // back as separators on reload.
                if (items[i].Name.Length == 0 || items[i].Name.StartsWith("ToolStripSeparator")) {
                    if (separators == 0)
                        save_toolbar(i, "ToolStripSeparator");
                    else
                        save_toolbar(i, "ToolStripSeparator" + separators);
                    separators++;


                } else {
                    save_toolbar(i, items[i].Name);
                }
            }
            // Clears the slots after the last item; without this, names from an earlier, longer
            // toolbar would come back on the next rebuild.
            for (; i < MAX_TOOLBAR_ITEMS; i++) {
                save_toolbar(i, "");
            }

        }
        /// <summary>
        /// Rebuilds the toolbar from scratch in slot order. Slots that are null or empty, and names
        /// tool_element does not know, are skipped, so gaps in the saved slots simply close up.
        /// </summary>
        private void do_toolbar() {

            toolStrip1.Items.Clear();
            int i;
            for (i = 0; i < MAX_TOOLBAR_ITEMS; i++) {
                if (toolbar_ary[i] != null && toolbar_ary[i].Length > 0) {
                    ToolStripItem[] items = tool_element(toolbar_ary[i]);
                    if (items != null)
                        toolStrip1.Items.AddRange(items);
                }
            }
        }

        /// <summary>
        /// Restores default settings, but only with no open session and outside secure mode, and
        /// only after the user confirms.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e) {
            if (command_flag_S) {
                MessageBox.Show("Program is started in secure mode. It is not possible to change the configuration",
                "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (mytcp != null && mytcp.has_connection()) {
                MessageBox.Show("A session with the AS/400 exist. It is only possible to reset the configuration when there is no session",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }

            // Captures param_unregister before the reset so it can be written to the keyevent
            // setting and restored in memory after the defaults are reloaded.
            String def = param_unregister;
            DialogResult result = MessageBox.Show("Do you really want to restore factory settings for program ralrolia",
              "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);


            if (result == DialogResult.Yes) {
                // Reset followed by Reload makes the in-memory settings match the restored
                // defaults before keyevent is set and the result saved.
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Reload();
                Properties.Settings.Default.keyevent = def;
                Properties.Settings.Default.Save();
                // load_configuration pushes the restored settings into the form's fields, and
                // do_toolbar then rebuilds the toolbar from them. param_unregister is reassigned
                // afterwards, so the value in effect before the reset survives in memory.
                load_configuration();
                do_toolbar();
                param_unregister = def;

            }
        }

        /// <summary>
        /// Replaces the active configuration file with a file the user picks, then reloads settings
        /// and the toolbar from it. Secure mode blocks this.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e) {
            if (command_flag_S) {
                MessageBox.Show("Program is started in secure mode. It is not possible to change the configuration",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            String def = param_unregister;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "config files (*.config)|*.config";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.FileName = "user.config";
            openFileDialog1.RestoreDirectory = true;
            // CheckFileExists makes the dialog reject names that do not exist, so File.Copy only
            // receives existing paths.
            openFileDialog1.CheckFileExists = true;


            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                try {
                    // Overwrites the file at configuration.FilePath, the same path the constructor
                    // picked. If the copy fails, the method returns before reloading, so the
                    // settings in memory stay unchanged.
                    System.IO.File.Copy(openFileDialog1.FileName, configuration.FilePath, true);
                } catch (Exception ex) {
                    MessageBox.Show("File copy failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Reload is needed so the settings in memory are read again from the file just
                // copied in.
                Properties.Settings.Default.Reload();

                load_configuration();
                do_toolbar();
                param_unregister = def;

                MessageBox.Show("File copy completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Writes the current configuration to a file the user picks. Secure mode blocks this.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e) {
            if (command_flag_S) {
                MessageBox.Show("Program is started in secure mode. It is not possible to change the configuration",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = "c:\\";
            saveFileDialog1.Filter = "config files (*.config)|*.config";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.FileName = "user.config";
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.OverwritePrompt = true;


            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                // save_config and then Settings.Save must run before the copy, so the file on disk
                // holds the current in-memory values rather than the last saved ones.
                save_config();
                Properties.Settings.Default.Save();

                try {
                    System.IO.File.Copy(configuration.FilePath, saveFileDialog1.FileName, true);
                } catch (Exception ex) {
                    MessageBox.Show("File copy failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("File copy completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        /// <summary>
        /// Reads the command-line arguments into the command_flag_* and command_string_* fields,
        /// starting at index 1 to skip the program path. Switches match only the exact spellings
        /// listed; "/SSL", for example, has no lower-case form. Parsing stops and returns false at
        /// the first help word or unknown argument, after showing a message. Flags set before that
        /// point stay set.
        /// </summary>
        bool do_command_parameters() {
            string[] commands = Environment.GetCommandLineArgs();

            for (int i = 1; i != commands.Length; i += 1) {

                switch (commands[i]) {
                case "/SSL":
                    command_flag_SSL = true;
                    break;
                case "/M":
                case "/m":
                    command_flag_M = true;
                    break;
                case "/X":
                case "/x":
                    command_flag_X = true;
                    break;
                case "/T":
                case "/t":
                    command_flag_T = true;
                    break;
                case "/R":
                case "/r":
                    command_flag_R = true;
                    break;
                case "/U":
                case "/u":
                    command_flag_U = true;
                    break;
                case "?":
                case "help":
                case "HELP":
                MessageBox.Show("ralrolia.exe [/C \"session name\" /H \"as400ipaddress\" /N \"title\" /P \"port\" /SSL /T /M /S /R /U /X\n\n/T = without tool bar, /M = without menu bar, /S = secure mode /R = restricted mode /X = start in tray", "Parameters to Mocha ralrolia");
                    return false;
                case "/S":
                case "/s":
                    command_flag_S = true;
                    break;
                case "/P":
                case "/p":
                    // A value switch takes the next argument and skips past it; if the switch is
                    // last on the line, its string stays null.
                    if (i + 1 != commands.Length) {
                        command_string_P = commands[i + 1];
                        i += 1;
                    }
                    break;
                case "/C":
                case "/c":
                    if (i + 1 != commands.Length) {
                        command_string_C = commands[i + 1];
                        i += 1;
                    }
                    break;
                case "/D":
                case "/d":
                    if (i + 1 != commands.Length) {
                        command_string_D = commands[i + 1];
                        i += 1;
                    }
                    break;
                case "/N":
                case "/n":
                    if (i + 1 != commands.Length) {
                        command_string_N = commands[i + 1];
                        i += 1;
                    }
                    break;
                case "/H":
                case "/h":
                    if (i + 1 != commands.Length) {
                        command_string_H = commands[i + 1];
                        i += 1;
                    }
                    break;
                default:
                        MessageBox.Show("Invalid parameters:" + Environment.CommandLine + "\nProblem with :" + commands[i], "TN5520 Parameter error",
        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Parses a decimal integer and returns 0 on any failure. For example, "23" gives 23 and
        /// "abc" gives 0, so a caller cannot tell a bad value from a real 0.
        /// </summary>
        public int my_convert_string(String dat) {
            int retval = 0;
            try {
                retval = Convert.ToInt32(dat);
            } catch (Exception) {

            }
            return retval;
        }
        /// <summary>
        /// Parses a base-16 string into an unsigned value and returns 0 on any failure. For
        /// example, "1F" gives 31 and "xyz" gives 0.
        /// </summary>
        public UInt32 my_convert_string_hex(String hexValue) {
            UInt32 intValue = 0;
            try {
                intValue = Convert.ToUInt32(hexValue, 16);
            } catch (Exception) {
                return 0;
            }


            return intValue;
        }


        public bool printer_online = true;
        private int print_number = 1;

        ///
        /// SCS printer data
        ///

        private byte[,] vram_shadow = new byte[256, 256];
        /// <summary>
        /// Tab stop table for SCS print data, one entry per column. The constructor fills it.
        /// </summary>
        private byte[] tab_table = new byte[MY_MAXLINE];

        /// <summary>
        /// SCS page settings start at the MAX_MPP, MAX_MPL and DEFAULT_SLD defaults.
        /// </summary>
        int scs_mpp = MAX_MPP;
        int scs_mpl = MAX_MPL;
        int scs_sld = DEFAULT_SLD;
        public int scriptno = 1;
        public String device_name = "";

        /// <summary>
        /// Default code page. The constructor replaces it with a guess from the input language only
        /// when loading the configuration leaves it empty.
        /// </summary>
        public String param_codepage = "037";
        public HelpProvider helpProvider1 = new HelpProvider();

        public int P_MAX_SESSIONS = MAX_SESSIONS;
        /// <summary>
        /// Set by check_license to the first character of an accepted key, or "" when the key is
        /// rejected.
        /// </summary>
        String lictype = "";
        public bool vtlogstart = true;

        /// <summary>
        /// One entry per configured session, indexed by my_session. The constructor, the
        /// auto-connect paths and the connect menu all search it by inuse and name.
        /// </summary>
        public connect_t[] connect_ary = new connect_t[MAX_SESSIONS];      // Session information
        /// <summary>
        /// Saved toolbar item names by slot, read by do_toolbar.
        /// </summary>
        private String[] toolbar_ary = new String[MAX_TOOLBAR_ITEMS];

        public String param_lickey = "";
        public String param_company = "";
        /// <summary>
        /// This value is kept across a settings reset or import. On reset it is also written back
        /// to the keyevent setting.
        /// </summary>
        public String param_unregister = "esc";
        private bool param_toolStrip1 = true;
        private bool param_statusStrip1 = true;
        public bool param_log_traffic = true;
        public String param_logfilename = "";

        int[,] scs_mac = { 
                           {60,  0, 50,  0, 25, 70},
                           { 1,  0, 50,  0, 25, 70},
                           { 3,  0, 50,  0, 25, 70},
                           {60, 12, 50,  0, 25, 70},   
                           {60,  0, 50, 14, 25, 70},   
                           {60,  0, 50, 14, 25, 70},   
                           {60, 12, 50,  0, 25, 70},
                           {60,  0, 50, 14, 25, 70},    
                           {60, 12, 50, 14, 25, 70},
                           {60, 12, 50,  0, 25, 70},
                           {60,  0, 50, 14, 25, 70},    
                           {60,  0, 50, 14, 25, 70},    
                           {60,  0, 50, 14, 25, 70},    
                           { 0,  0, 50,  0,  0, 70},
                           {90,  0, 50,  0, 25, 70},
                           {100, 0, 50,  0, 25, 70},
                           {110, 0, 50,  0, 25, 70},
                           {120, 0, 50,  0, 25, 70},
                           {144, 0, 50,  0, 25, 70},
                           { 60, 0, 50,  0, 70, 70},
                           {150, 0, 50,  0, 25, 70},
                           {60,  0, 50, 14, 25, 70},    
                           {60,  0, 50, 14, 25, 70},    
        {160, 0, 50,  0, 25, 70},

                          };


        public Form1() {
            InitializeComponent();
            // The auxiliary buffer starts empty, with its write position at 0.
            aux_buf = new byte[AUX_SIZE];
            aux_pp = 0;

            user_ary = new user_ary_t[402];

            int i;

            for (i = 0; i < 402; i++) {
                user_ary[i].online = false;
            }

            // Must run before the configuration is opened, because command_flag_U chooses between
            // the exe-level file and the per-user file. The return value is not checked here, so
            // startup continues even after a help or error message.
            do_command_parameters();

            if (command_flag_U) {
                configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            } else {
                configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            }
            // Points the settings file at the same path that import and export copy to and from.
            Properties.SettingsFile.FilePath = configuration.FilePath;
            String exe_path, help_file;

            // The help file is looked for beside the executable. For example,
            // "C:\apps\ralrolia.exe" gives "C:\apps\mtn3812.chm"; a path with no backslash falls
            // back to the bare file name.
            exe_path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            int x = exe_path.LastIndexOf('\\');
            if (x < 0) {
                help_file = "mtn3812.chm";
            } else {
                help_file = exe_path.Remove(x) + @"\" + "mtn3812.chm";
            }

            helpProvider1.HelpNamespace = help_file;
        
            try {
                // Carries settings forward once when UpgradeRequired is set, then clears the flag
                // and saves so it does not run again.
                if (Properties.Settings.Default.UpgradeRequired) {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.Reload();
                    Properties.Settings.Default.UpgradeRequired = false;//reset upgrade flag
                    Properties.Settings.Default.Save();
                }
            } catch (Exception ex) {
                string s = string.Format("{0}\n\nConfiguration update failed. Try again next time?",
                                          ex.Message);
                DialogResult result = MessageBox.Show(s, Application.ProductName,
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Answering No clears the flag so the upgrade is not tried again. Answering Yes
                // leaves it set, so the next start retries.
                if (result == DialogResult.No) {
                    Properties.Settings.Default.UpgradeRequired = false;//reset upgrade flag
                    Properties.Settings.Default.Save();
                }
            }

            // The configuration is loaded before the code page default, the toolbar rebuild and
            // the print folder default, because each of these only fills in what the configuration
            // leaves empty.
            load_configuration();

            if (param_codepage == null || param_codepage.Length == 0) {
                load_default_codepage();
            }
            do_toolbar();
            if (print_folder == null || print_folder.Length == 0) {
                print_folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }


            // Registers the form's message filter with the application's message loop.
            msgFilter = new MyMessageFilter(this);
            Application.AddMessageFilter(msgFilter);


            if (!param_statusStrip1) {
                statusStrip1.Visible = false;
            }
            if (!param_toolStrip1) {
                toolStrip1.Visible = false;
            }
            // /T and /M hide the bars for this run without changing the saved settings.
            if (command_flag_T) {
                toolStrip1.Visible = false;
            }
            if (command_flag_M) {
                menuStrip1.Visible = false;
            }

            // xvt must exist before load_ebcdic_file runs below, because that method calls
            // xvt.reset_ebcdic and xvt.save_ebcdic.
            mytcp = new tn3812tcp(this);
            xvt = new tn3812xvt(this);

 
            check_license_flag = false;
            show_license_bad_flag = false;
            show_license_ok_flag = false;

            String currentDirName = System.IO.Directory.GetCurrentDirectory();

            // Creates the handler delegates once at startup so the same instances are used for the
            // form's lifetime.
            m_disconnect = new NotifyHandler(Ondisconnect);
            m_show_message = new MessageHandler(Onshowmessage);
            m_logdata = new DataChunkHandler(Onlogdata);
            m_terminal_data = new BufferHandler(Onterminal_data);
            m_tcpfail = new TextHandler(Ontcpfail);
            m_vtwrite = new BytesHandler(Onvtwrite);


            statusBarToolStripMenuItem.Click += Onstatusbartoggle;

            ok_license = "License key has been accepted";
            bad_license = "Wrong license key. Please check the spelling";

            // A one-second Windows Forms timer; its ticks run OnTimer on the UI thread.
            _timer = new System.Windows.Forms.Timer();
            _timer.Tick += new EventHandler(OnTimer);
            _timer.Interval = 1000;
            _timer.Start();


            toolStrip1.Invalidate();

            update_toolbar_status();
            show_printer();
            logTrafficToolStripMenuItem.Checked = param_log_traffic;
            if (command_string_N != null) {
                Text = command_string_N;
            }

            // Loads the mapping for param_codepage, which by this point holds either the
            // configured value or the default from the input language.
            load_ebcdic_file();

            // Every tab_table entry is set to 1, then columns 9, 17, 25 and so on, every 8th, are
            // set to 0.
            for (i = 0; i < tab_table.Length; i++) {
                tab_table[i] = 1;
            }
            for (i = 9; i < tab_table.Length; i += 8) {
                tab_table[i] = 0;
            }

            // Secure mode disables the menus that change configuration or licensing. Reset, import
            // and export also check the flag themselves.
            if (command_flag_S) {
                licenseToolStripMenuItem.Enabled = false;
                optionsToolStripMenuItem.Enabled = false;
                customizeToolStripMenuItem.Enabled = false;
                configurationToolStripMenuItem.Enabled = false;
                saveShortcutToolStripMenuItem.Enabled = false;
                logTrafficToolStripMenuItem.Enabled = false;
            }

            if (param_spool_dir == null || param_spool_dir.Length == 0) {
                load_spool_dir();
            }

            if (command_flag_X) {
                traymode = true;
            }

            // traymode can be on from /X or already set when this runs; either way the form starts
            // hidden.
            if (traymode) {
                Hide();
            }


            // Chooses how to connect at startup, in this order: a session named by /C, then a host
            // given by /H, then every configured session marked as the default host. Only the last
            // path also calls load_jobs. If several sessions are marked default, do_connect runs
            // for each one and my_session ends on the last.
            if (command_string_C != null) {
                do_auto_connect_with_session_name();
            } else if (command_string_H != null) {
                do_auto_connect();
            } else {
                for (i = 0; i < MAX_SESSIONS; i++) {
                    if (connect_ary[i].inuse && connect_ary[i].name.Length > 0 && connect_ary[i].use_as_default_host) {
                        my_session = i;
                        do_connect(true);
                    }
                }

                load_jobs();
            }


        }

        /// <summary>
        /// While the status text starts with "Connecting", a click cancels the attempt: it resets
        /// the connect counter, clears the text and aborts the tcp connection. At any other time
        /// the click does nothing.
        /// </summary>
        private void status_menutext_Click(object sender, EventArgs e) {
            if (status_menutext.Text.StartsWith("Connecting")) {
                connect_time_counter = 0;
                status_menutext.Text = "";
                if (mytcp != null) {
                    mytcp.abort();
                }
                MessageBox.Show("Connection has been aborted with a mouse click", "Mocha RALROLIA",
       MessageBoxButtons.OK, MessageBoxIcon.Information);


                return;
            }
        }

        /// <summary>
        /// Picks an EBCDIC code page from bits 16 to 23 of the current input language handle. For
        /// example, a handle of 0x041D041D gives 0x1D and so code page "278". Any value not listed
        /// falls back to "037".
        /// </summary>
        void load_default_codepage() {
            InputLanguage currentInputLanguage = Application.CurrentInputLanguage;
            // Casting through int first lets a negative handle value convert to uint by keeping
            // its bits.
            uint culture = (uint)(int)currentInputLanguage.Handle;
            byte culture3 = (byte)((culture & 0xff0000) >> 16);

            switch (culture3) {
            case 0xb://Finland
            case 0x1d://Sweden
                param_codepage = "278";
                return;

            case 0x14://Norway
            case 0x6://Denmark
                param_codepage = "277";
                return;
            case 0x10://Italy
                param_codepage = "280";
                return;
            case 0x7://Germany
                param_codepage = "273";
                return;
            case 0x0c://France
                param_codepage = "297";
                return;
            case 0x13://Holland/Belgium
                param_codepage = "037";
                return;
            case 0xa://Spain
                param_codepage = "284";
                return;
            case 0x8://Greece
                param_codepage = "875";
                return;
            case 0x1f://Turkey
                param_codepage = "1026";
                return;
            case 0xf://Iceland
                param_codepage = "871";
                return;


            default:
                param_codepage = "037";
                break;
            }
        }

        /// <summary>
        /// Reads "ebcdic.&lt;code page&gt;" from the executable's folder, for example "ebcdic.278",
        /// into xvt. It resets xvt's table first, then passes each pair of space-separated tokens
        /// to save_ebcdic. Lines of one character or less, and lines starting with '#', are
        /// skipped.
        /// </summary>
        public void load_ebcdic_file() {
            string mapping_file, line;
            string exe_path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            int x = exe_path.LastIndexOf('\\');
            if (x < 0) {
                mapping_file = "ebcdic." + param_codepage;
            } else {
                mapping_file = exe_path.Remove(x) + @"\" + "ebcdic." + param_codepage;
            }

            try {
                xvt.reset_ebcdic();
                using (StreamReader sr = new StreamReader(mapping_file)) {
                    while ((line = sr.ReadLine()) != null) {
                        if (line.Length > 1 && line[0] != '#') {
                            int i;
                            string s1 = "";
                            string s2 = "";
                            // The first token runs up to the first space. The second starts one
                            // character later and runs to the next space, so with two spaces
                            // between the tokens the second token is empty and the line is
                            // ignored.
                            for (i = 0; i < line.Length && line[i] != ' '; i += 1) {
                                s1 += line[i];

                            }
                            i += 1;
                            if (i < line.Length) {
                                for (; i < line.Length && line[i] != ' '; i += 1) {
                                    s2 += line[i];
                                }
                                if (s1.Length > 0 && s2.Length > 0) {
                                    xvt.save_ebcdic(s1, s2);
                                }
                            }
                        }
                    }
                }
            } catch (Exception) {
                // Any failure, including one partway through the file, ends in this warning. Pairs
                // stored before the failure stay in xvt.
                MessageBox.Show("Cannot open EBCDIC mapping file. The display will not be correct\nMissing file: " + mapping_file, "Mocha Telnet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

        }
        /// <summary>
        /// Connects to the session whose name exactly equals the /C argument. The first match in
        /// connect_ary wins.
        /// </summary>
        private void do_auto_connect_with_session_name() {
            if (command_string_C == null || command_string_C.Length < 1) {
                return;
            }
            for (my_session = 0; my_session < MAX_SESSIONS; my_session++) {
                if (command_string_C.CompareTo(connect_ary[my_session].name) == 0) {
                    break;
                }
            }
            // No match leaves my_session equal to MAX_SESSIONS, so it is set back to 0 before the
            // error is shown.
            if (my_session == MAX_SESSIONS) {
                my_session = 0;
                MessageBox.Show("Wrong Session parameter: /C " + command_string_C, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            do_connect(true);

        }
        /// <summary>
        /// Builds a session from /H, /P and /SSL in slot 19 and connects to it, overwriting
        /// whatever that slot held in memory.
        /// </summary>
        private void do_auto_connect() {
            my_session = 19;

            connect_ary[my_session].inuse = true;
            connect_ary[my_session].name = command_string_H;
            if (command_flag_SSL)
                connect_ary[my_session].is_ssl = true;
            else
                connect_ary[my_session].is_ssl = false;
            connect_ary[my_session].confirm_exit = true;
            connect_ary[my_session].send_keep_alive = false;
            connect_ary[my_session].ip = command_string_H;
            // An explicit /P wins, and a non-numeric value becomes port 0 through
            // my_convert_string. Without /P, the port is 992 for SSL and 23 otherwise.
            if (command_string_P != null)
                connect_ary[my_session].port = my_convert_string(command_string_P);
            else if (connect_ary[my_session].is_ssl)
                connect_ary[my_session].port = 992;
            else
                connect_ary[my_session].port = 23;

            do_connect(true);
        }

        /// <summary>
        /// Copies the company and key into the dialog and takes them back on OK. This method only
        /// raises check_license_flag; check_license is not called here.
        /// </summary>
        private void licenseToolStripMenuItem_Click(object sender, EventArgs e) {

            license dia = new license(this);
            dia.textBox_company.Text = param_company;
            dia.textBox_key.Text = param_lickey;

            if (dia.ShowDialog() == DialogResult.OK) {
                param_company = dia.textBox_company.Text;
                param_lickey = dia.textBox_key.Text;
                check_license_flag = true;

            }
        }
        /// <summary>
        /// Checks that the key starts with the key's first character followed by a decimal checksum
        /// built from the company name. Company names under 2 characters and keys under 6
        /// characters are rejected outright.
        /// </summary>
        bool check_license() {
            int i;
            UInt32 sum = 0;
            if (param_company == null || param_company.Length < 2) {
                return false;
            }
            byte[] abuf = xvt.StrToByteArray(param_company);
            if (param_lickey == null || param_lickey.Length < 6) {
                return false;
            }

            // Lower-cases ASCII capitals so the checksum does not depend on the company name's
            // case.
            for (i = 0; i < abuf.Length; i++) {
                if (abuf[i] >= 'A' && abuf[i] <= 'Z') {
                    abuf[i] += ('a' - 'A');
                }
            }

            // Each byte at or above 'A' adds its value plus 160, so a lower-cased letter 'a' (97)
            // adds 257. Spaces and digits add nothing.
            for (i = 0; i < abuf.Length; i++) {
                if (abuf[i] >= 'A') {
                    sum += abuf[i] + 160u;
                }
            }


            // Example: company bytes 97 and 98 give 515. A key starting with 'T' (84) gives 43260,
            // whose low byte is 252. 43260 × 252 = 10901520, and masked to 16 bits that is 22544,
            // so the key must start with "T22544". Any result below 100 is replaced by 2728.
            sum = sum * param_lickey[0];
            sum = (sum * (sum & 0xff)) & 0xffff;

            if (sum < 100)
                sum = 2728;

            String s1 = "" + param_lickey[0];
            String s2 = s1 + sum;

            if (param_lickey.StartsWith(s2)) {
                lictype = param_lickey.Substring(0, 1);
                return true;
            } else {
                lictype = "";
                return false;
            }

        }
        /// <summary>
        /// Converts typographic points, 72 per inch, to pixels. For example, 12 points at 96 dpi is
        /// 16 pixels.
        /// </summary>
        float GetPixelsFromPoints(float points, float dpi) {
            return (dpi * points / 72);
        }

        /// <summary>
        /// Counts the session slots marked inuse, including any whose name is empty.
        /// </summary>
        public int config_sessions() {
            int count = 0;
            for (int i = 0; i < MAX_SESSIONS; i++) {
                if (connect_ary[i].inuse) {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Rebuilds the Connect menu each time the File menu is clicked. Both handlers are removed
        /// first so repeated clicks never attach them twice; removing a handler that is not
        /// attached does nothing.
        /// </summary>
        private void fileToolStripMenuItem1_Click(object sender, EventArgs e) {
            connectToolStripMenuItem.Click -= menu_new_edit_Click;
            connectToolStripMenuItem.Click -= connect_name_Click;

            // In restricted mode with a host given by /H, Connect only opens the new/edit dialog.
            if (command_flag_R && command_string_H != null) {
                connectToolStripMenuItem.DropDownItems.Clear();
                connectToolStripMenuItem.Click += menu_new_edit_Click;
                return;
            }


            int count = config_sessions();

            if (count == 0) {
                connectToolStripMenuItem.DropDownItems.Clear();
                connectToolStripMenuItem.Click += menu_new_edit_Click;
                return;
            }

            // With exactly one session, Connect has no submenu and connects directly. The sender
            // is then the Connect item itself, which connect_name_Click detects by its text.
            if (count == 1) {
                connectToolStripMenuItem.DropDownItems.Clear();
                connectToolStripMenuItem.Click += connect_name_Click;
                return;
            }


            connectToolStripMenuItem.DropDownItems.Clear();

            // With two or more sessions, adds one submenu item per named session. Its text is the
            // session name, so connect_name_Click can find the slot again.
            for (int i = 0; i < MAX_SESSIONS; i++) {
                if (connect_ary[i].inuse == true && connect_ary[i].name.Length > 0) {

                    ToolStripMenuItem ary = new ToolStripMenuItem();
                    ary.Name = connect_ary[i].name;
                    ary.Size = new System.Drawing.Size(155, 22);

                    ary.Text = connect_ary[i].name;
                    ary.Click += connect_name_Click;
                    connectToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ary });
                }
            }


        }
        /// <summary>
        /// Connects the first in-use slot whose name equals the clicked item's text. An item whose
        /// text starts with "&amp;Connect" takes the first in-use slot whatever its name.
        /// </summary>
        private void connect_name_Click(object sender, EventArgs e) {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            String name = item.Text;
            bool trydefault = name.StartsWith("&Connect");
            for (int i = 0; i < MAX_SESSIONS; i++) {
                if (connect_ary[i].inuse) {
                    if (trydefault || name.CompareTo(connect_ary[i].name) == 0) {
                        my_session = i;
                        do_connect(false);
                        return;
                    }
                }
            }
            MessageBox.Show("Missing session data. Use menu - file - edit/new session");
        }

        /// <summary>
        /// Syncs the checked state of the bar menu items with the bars' visibility. Connect and
        /// disconnect, in both the menu and the toolbar, always end up in opposite states:
        /// disconnect is enabled only while a session is open. Each Enabled property is written
        /// only when it differs from the wanted value.
        /// </summary>
        public void update_toolbar_status() {
            bool hascon = false;
            if (mytcp != null && mytcp.has_connection()) {
                hascon = true;
            }

            statusBarToolStripMenuItem.Checked = statusStrip1.Visible;
            toolBarToolStripMenuItem.Checked = toolStrip1.Visible;

            if (hascon) {
                if (disconnectToolStripMenuItem.Enabled == false) {
                    disconnectToolStripMenuItem.Enabled = true;
                }
                if (connectToolStripMenuItem.Enabled == true) {
                    connectToolStripMenuItem.Enabled = false;
                }

                if (disconnectToolStripButton.Enabled == false)
                    disconnectToolStripButton.Enabled = true;
                if (connectToolStripButton.Enabled == true)
                    connectToolStripButton.Enabled = false;

            } else {
                if (disconnectToolStripMenuItem.Enabled == true) {
                    disconnectToolStripMenuItem.Enabled = false;
                }
                if (connectToolStripMenuItem.Enabled == false) {
                    connectToolStripMenuItem.Enabled = true;
                }

                if (disconnectToolStripButton.Enabled == true)
                    disconnectToolStripButton.Enabled = false;
                if (connectToolStripButton.Enabled == false)
                    connectToolStripButton.Enabled = true;

            }

        }

        /// <summary>
        /// Sets the tray icon's tooltip and icon. Online jobs take priority over connection state:
        /// for example, 3 online users give "Mocha RALROLIA Jobs :3" with icon2. With none, the
        /// text shows online or offline. An icon that is null leaves the current one in place.
        /// </summary>
        private void do_tray_stuff() {
            int count = 0;
            int i;
            bool hascon = false;
            if (mytcp != null && mytcp.has_connection()) {
                hascon = true;
            }

            // Counts only the first MAXUSER entries of user_ary, which the constructor allocates
            // with 402 entries.
            for (i = 0; i < MAXUSER; i++) {
                if (user_ary[i].online) {
                    count++;
                }
            }
            if (count == 0) {
                if (hascon) {
                    notifyIcon1.Text = "Mocha RALROLIA - online";
                    if (icon1 != null) {
                        notifyIcon1.Icon = icon1;
                    }
                } else {
                    notifyIcon1.Text = "Mocha RALROLIA - offline";
                    if (icon3 != null) {
                        notifyIcon1.Icon = icon3;
                    }
                }
            } else {
                notifyIcon1.Text = "Mocha RALROLIA Jobs :" + count;
                if (icon2 != null) {
                    notifyIcon1.Icon = icon2;
                }
            }


        }

    }
}
