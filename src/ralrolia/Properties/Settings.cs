/*
 * Declares the typed settings object the program reads and writes through Settings.Default. Every
 * property reads and writes the ApplicationSettingsBase indexer under a key equal to its own name
 * and casts the stored object back to its type; when the provider has nothing stored, the
 * DefaultSettingValue text is converted to that type instead. The values cover the main window's
 * placement, general options, forty toolstrip item names and twenty connection groups, connect1 to
 * connect20, with sixteen values each. Reset is hidden by a version that deletes the settings file
 * and reloads.
 */
using System.Configuration;

namespace ralrolia.Properties {
	/// <summary>
	/// The program's settings. They are kept by SettingsFile in the file that
	/// ConfigurationManager names for this user (Form1.configuration.FilePath), the file that
	/// Configuration import and export copy.
	/// </summary>
	[SettingsProvider(typeof(SettingsFile))]
	internal sealed partial class Settings : ApplicationSettingsBase {
		/// <summary>
		/// Created once, on first use of the class. SettingsBase.Synchronized marks the instance so
		/// that each indexer access locks it, and returns that same object, which is why the cast
		/// back to Settings holds.
		/// </summary>
		public static Settings Default { get; } = (Settings)Synchronized(new Settings());

		/// <summary>
		/// Back to the defaults: the file goes, and the values are read again. (Mono's own Reset
		/// saves the values in memory again after asking the provider to reset.)
		/// </summary>
		public new void Reset() {
			// Because this hides the base Reset rather than overriding it, a call made through an
			// ApplicationSettingsBase reference still runs the base version. File.Delete does
			// nothing when the file is absent, but it throws when the file's folder doesn't exist.
			System.IO.File.Delete(SettingsFile.FilePath);
			// Reload discards the cached values without writing them, so unsaved changes are lost
			// and the next read goes back to the provider with the file gone.
			Reload();
		}

		/// <summary>
		/// PointConverter turns the default text "100, 100" into X 100, Y 100. The getter unboxes,
		/// so the stored object must be a Point.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("100, 100")]
		public System.Drawing.Point MainFormLocation { get { return (System.Drawing.Point)this["MainFormLocation"]; } set { this["MainFormLocation"] = value; } }
		/// <summary>
		/// SizeConverter reads the default in width, height order: 700 wide, 400 high.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("700, 400")]
		public System.Drawing.Size MainFormSize { get { return (System.Drawing.Size)this["MainFormSize"]; } set { this["MainFormSize"] = value; } }
		/// <summary>
		/// EnumConverter maps the text "Normal" to FormWindowState.Normal by member name.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Normal")]
		public System.Windows.Forms.FormWindowState MainFormWindowState { get { return (System.Windows.Forms.FormWindowState)this["MainFormWindowState"]; } set { this["MainFormWindowState"] = value; } }
		/// <summary>
		/// Defaults to true, so a settings file without this key reads as true until code sets it
		/// false and saves.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }
		/// <summary>
		/// Typed as string so the default keeps its leading zero; as an int, "037" would read back
		/// as 37.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("037")]
		public string codepage { get { return (string)this["codepage"]; } set { this["codepage"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string company { get { return (string)this["company"]; } set { this["company"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string key { get { return (string)this["key"]; } set { this["key"] = value; } }
		/// <summary>
		/// Holds any text; nothing in this class limits it to known key names.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("esc")]
		public string keyevent { get { return (string)this["keyevent"]; } set { this["keyevent"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string logfilename { get { return (string)this["logfilename"]; } set { this["logfilename"] = value; } }
		/// <summary>
		/// logtraffic and logfilename are separate entries; nothing here requires a file name when
		/// logtraffic is true.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool logtraffic { get { return (bool)this["logtraffic"]; } set { this["logtraffic"] = value; } }
		/// <summary>
		/// The getter's cast is an unbox, so the value read back must be a boxed Int32; any other
		/// numeric type throws InvalidCastException.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("0")]
		public int param_encoding { get { return (int)this["param_encoding"]; } set { this["param_encoding"] = value; } }
		/// <summary>
		/// Bool defaults are parsed from "True" or "False"; the parse ignores letter case.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool param_statusStrip1 { get { return (bool)this["param_statusStrip1"]; } set { this["param_statusStrip1"] = value; } }
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool param_toolStrip1 { get { return (bool)this["param_toolStrip1"]; } set { this["param_toolStrip1"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string print_folder { get { return (string)this["print_folder"]; } set { this["print_folder"] = value; } }
		/// <summary>
		/// Starts at 1 in a new settings file.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("1")]
		public int print_id { get { return (int)this["print_id"]; } set { this["print_id"] = value; } }
		/// <summary>
		/// Defaults to true in a new settings file.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool printer_online { get { return (bool)this["printer_online"]; } set { this["printer_online"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string spool_dir { get { return (string)this["spool_dir"]; } set { this["spool_dir"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool traymode { get { return (bool)this["traymode"]; } set { this["traymode"] = value; } }
		/// <summary>
		/// toolstrip0 to toolstrip39 each hold one item name. The defaults fill toolstrip0 to
		/// toolstrip6 with connect, disconnect, a separator, start, stop, a second separator and
		/// tray, in that order.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("connectToolStripButton")]
		public string toolstrip0 { get { return (string)this["toolstrip0"]; } set { this["toolstrip0"] = value; } }
		/// <summary>
		/// Connection group 1 runs from connect1_confirm_exit to connect_1_raw: sixteen values, in
		/// the same order and with the same defaults as each of groups 2 to 20. Of its eight bools,
		/// only confirm_exit starts true.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect1_confirm_exit { get { return (bool)this["connect1_confirm_exit"]; } set { this["connect1_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect1_devicename { get { return (string)this["connect1_devicename"]; } set { this["connect1_devicename"] = value; } }
		/// <summary>
		/// FontConverter reads "Courier New, 10pt" as the Courier New family at size 10, with the
		/// unit taken from the pt suffix.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect1_font { get { return (System.Drawing.Font)this["connect1_font"]; } set { this["connect1_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect1_inuse { get { return (bool)this["connect1_inuse"]; } set { this["connect1_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect1_ip { get { return (string)this["connect1_ip"]; } set { this["connect1_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect1_landscape { get { return (bool)this["connect1_landscape"]; } set { this["connect1_landscape"] = value; } }
		/// <summary>
		/// Both margins default to 50 and are plain ints; this class sets no range, so zero or
		/// negative values can be stored.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect1_leftmargin { get { return (int)this["connect1_leftmargin"]; } set { this["connect1_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect1_name { get { return (string)this["connect1_name"]; } set { this["connect1_name"] = value; } }
		/// <summary>
		/// Defaults to 23, the port number assigned to Telnet. Nothing here limits the value to the
		/// 0–65535 port range.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect1_port { get { return (int)this["connect1_port"]; } set { this["connect1_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect1_printername { get { return (string)this["connect1_printername"]; } set { this["connect1_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect1_printfile { get { return (bool)this["connect1_printfile"]; } set { this["connect1_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect1_send_keep_alive { get { return (bool)this["connect1_send_keep_alive"]; } set { this["connect1_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect1_ssh2 { get { return (bool)this["connect1_ssh2"]; } set { this["connect1_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect1_topmargin { get { return (int)this["connect1_topmargin"]; } set { this["connect1_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect1_use_as_default_host { get { return (bool)this["connect1_use_as_default_host"]; } set { this["connect1_use_as_default_host"] = value; } }
		/// <summary>
		/// Spelled connect_1_raw, with an underscore before the digit unlike the rest of the group.
		/// A key written as connect1_raw finds no setting, and the indexer throws
		/// SettingsPropertyNotFoundException.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_1_raw { get { return (bool)this["connect_1_raw"]; } set { this["connect_1_raw"] = value; } }
		/// <summary>
		/// Its default names the disconnect button, second in the default toolbar order.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("disconnectToolStripButton")]
		public string toolstrip1 { get { return (string)this["toolstrip1"]; } set { this["toolstrip1"] = value; } }
		/// <summary>
		/// Group 2 repeats group 1's sixteen keys with connect2 in place of connect1. Each key is
		/// spelled twice, as the property name and as the indexer string, and the two must match
		/// exactly.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect2_confirm_exit { get { return (bool)this["connect2_confirm_exit"]; } set { this["connect2_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect2_devicename { get { return (string)this["connect2_devicename"]; } set { this["connect2_devicename"] = value; } }
		/// <summary>
		/// The Font getter is a reference cast, so a stored null comes back as null instead of
		/// throwing.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect2_font { get { return (System.Drawing.Font)this["connect2_font"]; } set { this["connect2_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect2_inuse { get { return (bool)this["connect2_inuse"]; } set { this["connect2_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect2_ip { get { return (string)this["connect2_ip"]; } set { this["connect2_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect2_landscape { get { return (bool)this["connect2_landscape"]; } set { this["connect2_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect2_leftmargin { get { return (int)this["connect2_leftmargin"]; } set { this["connect2_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect2_name { get { return (string)this["connect2_name"]; } set { this["connect2_name"] = value; } }
		/// <summary>
		/// A port value is unboxed as an int; a boxed long or a string stored under this key makes
		/// the getter throw InvalidCastException.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect2_port { get { return (int)this["connect2_port"]; } set { this["connect2_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect2_printername { get { return (string)this["connect2_printername"]; } set { this["connect2_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect2_printfile { get { return (bool)this["connect2_printfile"]; } set { this["connect2_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect2_send_keep_alive { get { return (bool)this["connect2_send_keep_alive"]; } set { this["connect2_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect2_ssh2 { get { return (bool)this["connect2_ssh2"]; } set { this["connect2_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect2_topmargin { get { return (int)this["connect2_topmargin"]; } set { this["connect2_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect2_use_as_default_host { get { return (bool)this["connect2_use_as_default_host"]; } set { this["connect2_use_as_default_host"] = value; } }
		/// <summary>
		/// Spelled connect_2_raw; a key built from the connect2_ prefix won't find it.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_2_raw { get { return (bool)this["connect_2_raw"]; } set { this["connect_2_raw"] = value; } }
		/// <summary>
		/// The default text "ToolStripSeparator" fills the third toolbar slot.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("ToolStripSeparator")]
		public string toolstrip2 { get { return (string)this["toolstrip2"]; } set { this["toolstrip2"] = value; } }
		/// <summary>
		/// Group 3 starts here. The UserScopedSetting attribute is what makes
		/// ApplicationSettingsBase treat each property as a setting; a property without a scope
		/// attribute is left out of the settings collection, and its indexer key would not resolve.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect3_confirm_exit { get { return (bool)this["connect3_confirm_exit"]; } set { this["connect3_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect3_devicename { get { return (string)this["connect3_devicename"]; } set { this["connect3_devicename"] = value; } }
		/// <summary>
		/// Same Courier New 10 pt default as the other groups.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect3_font { get { return (System.Drawing.Font)this["connect3_font"]; } set { this["connect3_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect3_inuse { get { return (bool)this["connect3_inuse"]; } set { this["connect3_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect3_ip { get { return (string)this["connect3_ip"]; } set { this["connect3_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect3_landscape { get { return (bool)this["connect3_landscape"]; } set { this["connect3_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect3_leftmargin { get { return (int)this["connect3_leftmargin"]; } set { this["connect3_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect3_name { get { return (string)this["connect3_name"]; } set { this["connect3_name"] = value; } }
		/// <summary>
		/// Default 23, as in every group.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect3_port { get { return (int)this["connect3_port"]; } set { this["connect3_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect3_printername { get { return (string)this["connect3_printername"]; } set { this["connect3_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect3_printfile { get { return (bool)this["connect3_printfile"]; } set { this["connect3_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect3_send_keep_alive { get { return (bool)this["connect3_send_keep_alive"]; } set { this["connect3_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect3_ssh2 { get { return (bool)this["connect3_ssh2"]; } set { this["connect3_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect3_topmargin { get { return (int)this["connect3_topmargin"]; } set { this["connect3_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect3_use_as_default_host { get { return (bool)this["connect3_use_as_default_host"]; } set { this["connect3_use_as_default_host"] = value; } }
		/// <summary>
		/// The underscore form connect_3_raw again; it differs from the connect3_ prefix used by
		/// the other fifteen keys.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_3_raw { get { return (bool)this["connect_3_raw"]; } set { this["connect_3_raw"] = value; } }
		/// <summary>
		/// The default names the start button, fourth in the default order.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("startToolStripButton")]
		public string toolstrip3 { get { return (string)this["toolstrip3"]; } set { this["toolstrip3"] = value; } }
		/// <summary>
		/// Group 4. Assigning any of these raises SettingChanging first, and a handler that cancels
		/// it keeps the old value; otherwise the value is stored and PropertyChanged follows.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect4_confirm_exit { get { return (bool)this["connect4_confirm_exit"]; } set { this["connect4_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect4_devicename { get { return (string)this["connect4_devicename"]; } set { this["connect4_devicename"] = value; } }
		/// <summary>
		/// The default font text goes through FontConverter only when the provider has no stored
		/// font for this key.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect4_font { get { return (System.Drawing.Font)this["connect4_font"]; } set { this["connect4_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect4_inuse { get { return (bool)this["connect4_inuse"]; } set { this["connect4_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect4_ip { get { return (string)this["connect4_ip"]; } set { this["connect4_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect4_landscape { get { return (bool)this["connect4_landscape"]; } set { this["connect4_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect4_leftmargin { get { return (int)this["connect4_leftmargin"]; } set { this["connect4_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect4_name { get { return (string)this["connect4_name"]; } set { this["connect4_name"] = value; } }
		/// <summary>
		/// Stored as an int; the getter's unbox fails for any other boxed type.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect4_port { get { return (int)this["connect4_port"]; } set { this["connect4_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect4_printername { get { return (string)this["connect4_printername"]; } set { this["connect4_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect4_printfile { get { return (bool)this["connect4_printfile"]; } set { this["connect4_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect4_send_keep_alive { get { return (bool)this["connect4_send_keep_alive"]; } set { this["connect4_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect4_ssh2 { get { return (bool)this["connect4_ssh2"]; } set { this["connect4_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect4_topmargin { get { return (int)this["connect4_topmargin"]; } set { this["connect4_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect4_use_as_default_host { get { return (bool)this["connect4_use_as_default_host"]; } set { this["connect4_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_4_raw, not connect4_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_4_raw { get { return (bool)this["connect_4_raw"]; } set { this["connect_4_raw"] = value; } }
		/// <summary>
		/// The default names the stop button, fifth in the default order.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("stopToolStripButton")]
		public string toolstrip4 { get { return (string)this["toolstrip4"]; } set { this["toolstrip4"] = value; } }
		/// <summary>
		/// Group 5. A setter changes only the in-memory value; it reaches the settings file when
		/// Save is called on the instance.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect5_confirm_exit { get { return (bool)this["connect5_confirm_exit"]; } set { this["connect5_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect5_devicename { get { return (string)this["connect5_devicename"]; } set { this["connect5_devicename"] = value; } }
		/// <summary>
		/// Default 10-point Courier New, the same text as every group.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect5_font { get { return (System.Drawing.Font)this["connect5_font"]; } set { this["connect5_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect5_inuse { get { return (bool)this["connect5_inuse"]; } set { this["connect5_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect5_ip { get { return (string)this["connect5_ip"]; } set { this["connect5_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect5_landscape { get { return (bool)this["connect5_landscape"]; } set { this["connect5_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect5_leftmargin { get { return (int)this["connect5_leftmargin"]; } set { this["connect5_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect5_name { get { return (string)this["connect5_name"]; } set { this["connect5_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect5_port { get { return (int)this["connect5_port"]; } set { this["connect5_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect5_printername { get { return (string)this["connect5_printername"]; } set { this["connect5_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect5_printfile { get { return (bool)this["connect5_printfile"]; } set { this["connect5_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect5_send_keep_alive { get { return (bool)this["connect5_send_keep_alive"]; } set { this["connect5_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect5_ssh2 { get { return (bool)this["connect5_ssh2"]; } set { this["connect5_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect5_topmargin { get { return (int)this["connect5_topmargin"]; } set { this["connect5_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect5_use_as_default_host { get { return (bool)this["connect5_use_as_default_host"]; } set { this["connect5_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_5_raw; the key must match this spelling exactly.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_5_raw { get { return (bool)this["connect_5_raw"]; } set { this["connect_5_raw"] = value; } }
		/// <summary>
		/// The default "ToolStripSeparator1" fills the sixth slot, between stop and tray.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("ToolStripSeparator1")]
		public string toolstrip5 { get { return (string)this["toolstrip5"]; } set { this["toolstrip5"] = value; } }
		/// <summary>
		/// Group 6. Its bools default as in every group: connect6_confirm_exit true and the other
		/// seven false.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect6_confirm_exit { get { return (bool)this["connect6_confirm_exit"]; } set { this["connect6_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect6_devicename { get { return (string)this["connect6_devicename"]; } set { this["connect6_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect6_font { get { return (System.Drawing.Font)this["connect6_font"]; } set { this["connect6_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect6_inuse { get { return (bool)this["connect6_inuse"]; } set { this["connect6_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect6_ip { get { return (string)this["connect6_ip"]; } set { this["connect6_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect6_landscape { get { return (bool)this["connect6_landscape"]; } set { this["connect6_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect6_leftmargin { get { return (int)this["connect6_leftmargin"]; } set { this["connect6_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect6_name { get { return (string)this["connect6_name"]; } set { this["connect6_name"] = value; } }
		/// <summary>
		/// Default 23; an int with no range limit in this class.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect6_port { get { return (int)this["connect6_port"]; } set { this["connect6_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect6_printername { get { return (string)this["connect6_printername"]; } set { this["connect6_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect6_printfile { get { return (bool)this["connect6_printfile"]; } set { this["connect6_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect6_send_keep_alive { get { return (bool)this["connect6_send_keep_alive"]; } set { this["connect6_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect6_ssh2 { get { return (bool)this["connect6_ssh2"]; } set { this["connect6_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect6_topmargin { get { return (int)this["connect6_topmargin"]; } set { this["connect6_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect6_use_as_default_host { get { return (bool)this["connect6_use_as_default_host"]; } set { this["connect6_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_6_raw, with the underscore before the group number.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_6_raw { get { return (bool)this["connect_6_raw"]; } set { this["connect_6_raw"] = value; } }
		/// <summary>
		/// The default names the tray button, the last of the seven named defaults.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("trayToolStripButton")]
		public string toolstrip6 { get { return (string)this["toolstrip6"]; } set { this["toolstrip6"] = value; } }
		/// <summary>
		/// Group 7. From here on, the toolstrip entry after each group has no item name by default.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect7_confirm_exit { get { return (bool)this["connect7_confirm_exit"]; } set { this["connect7_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect7_devicename { get { return (string)this["connect7_devicename"]; } set { this["connect7_devicename"] = value; } }
		/// <summary>
		/// Converted from "Courier New, 10pt" when nothing is stored.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect7_font { get { return (System.Drawing.Font)this["connect7_font"]; } set { this["connect7_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect7_inuse { get { return (bool)this["connect7_inuse"]; } set { this["connect7_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect7_ip { get { return (string)this["connect7_ip"]; } set { this["connect7_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect7_landscape { get { return (bool)this["connect7_landscape"]; } set { this["connect7_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect7_leftmargin { get { return (int)this["connect7_leftmargin"]; } set { this["connect7_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect7_name { get { return (string)this["connect7_name"]; } set { this["connect7_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect7_port { get { return (int)this["connect7_port"]; } set { this["connect7_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect7_printername { get { return (string)this["connect7_printername"]; } set { this["connect7_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect7_printfile { get { return (bool)this["connect7_printfile"]; } set { this["connect7_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect7_send_keep_alive { get { return (bool)this["connect7_send_keep_alive"]; } set { this["connect7_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect7_ssh2 { get { return (bool)this["connect7_ssh2"]; } set { this["connect7_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect7_topmargin { get { return (int)this["connect7_topmargin"]; } set { this["connect7_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect7_use_as_default_host { get { return (bool)this["connect7_use_as_default_host"]; } set { this["connect7_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_7_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_7_raw { get { return (bool)this["connect_7_raw"]; } set { this["connect_7_raw"] = value; } }
		/// <summary>
		/// The first slot with no default item; toolstrip7 to toolstrip39 all start empty.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip7 { get { return (string)this["toolstrip7"]; } set { this["toolstrip7"] = value; } }
		/// <summary>
		/// Group 8. Every key here carries the digit 8 right after connect, except connect_8_raw,
		/// which puts an underscore first.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect8_confirm_exit { get { return (bool)this["connect8_confirm_exit"]; } set { this["connect8_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect8_devicename { get { return (string)this["connect8_devicename"]; } set { this["connect8_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect8_font { get { return (System.Drawing.Font)this["connect8_font"]; } set { this["connect8_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect8_inuse { get { return (bool)this["connect8_inuse"]; } set { this["connect8_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect8_ip { get { return (string)this["connect8_ip"]; } set { this["connect8_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect8_landscape { get { return (bool)this["connect8_landscape"]; } set { this["connect8_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect8_leftmargin { get { return (int)this["connect8_leftmargin"]; } set { this["connect8_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect8_name { get { return (string)this["connect8_name"]; } set { this["connect8_name"] = value; } }
		/// <summary>
		/// Default 23; the cast in the getter is an unbox.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect8_port { get { return (int)this["connect8_port"]; } set { this["connect8_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect8_printername { get { return (string)this["connect8_printername"]; } set { this["connect8_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect8_printfile { get { return (bool)this["connect8_printfile"]; } set { this["connect8_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect8_send_keep_alive { get { return (bool)this["connect8_send_keep_alive"]; } set { this["connect8_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect8_ssh2 { get { return (bool)this["connect8_ssh2"]; } set { this["connect8_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect8_topmargin { get { return (int)this["connect8_topmargin"]; } set { this["connect8_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect8_use_as_default_host { get { return (bool)this["connect8_use_as_default_host"]; } set { this["connect8_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_8_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_8_raw { get { return (bool)this["connect_8_raw"]; } set { this["connect_8_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip8 { get { return (string)this["toolstrip8"]; } set { this["toolstrip8"] = value; } }
		/// <summary>
		/// Group 9. Through Settings.Default each read or write locks the shared instance
		/// separately, so reading several of these values in a row is not one atomic step.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect9_confirm_exit { get { return (bool)this["connect9_confirm_exit"]; } set { this["connect9_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect9_devicename { get { return (string)this["connect9_devicename"]; } set { this["connect9_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect9_font { get { return (System.Drawing.Font)this["connect9_font"]; } set { this["connect9_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect9_inuse { get { return (bool)this["connect9_inuse"]; } set { this["connect9_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect9_ip { get { return (string)this["connect9_ip"]; } set { this["connect9_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect9_landscape { get { return (bool)this["connect9_landscape"]; } set { this["connect9_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect9_leftmargin { get { return (int)this["connect9_leftmargin"]; } set { this["connect9_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect9_name { get { return (string)this["connect9_name"]; } set { this["connect9_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect9_port { get { return (int)this["connect9_port"]; } set { this["connect9_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect9_printername { get { return (string)this["connect9_printername"]; } set { this["connect9_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect9_printfile { get { return (bool)this["connect9_printfile"]; } set { this["connect9_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect9_send_keep_alive { get { return (bool)this["connect9_send_keep_alive"]; } set { this["connect9_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect9_ssh2 { get { return (bool)this["connect9_ssh2"]; } set { this["connect9_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect9_topmargin { get { return (int)this["connect9_topmargin"]; } set { this["connect9_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect9_use_as_default_host { get { return (bool)this["connect9_use_as_default_host"]; } set { this["connect9_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_9_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_9_raw { get { return (bool)this["connect_9_raw"]; } set { this["connect_9_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip9 { get { return (string)this["toolstrip9"]; } set { this["toolstrip9"] = value; } }
		/// <summary>
		/// Group 10, the first with a two-digit number. A prefix test on "connect1" also matches
		/// connect10 to connect19 keys, so such tests need the following underscore.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect10_confirm_exit { get { return (bool)this["connect10_confirm_exit"]; } set { this["connect10_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect10_devicename { get { return (string)this["connect10_devicename"]; } set { this["connect10_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect10_font { get { return (System.Drawing.Font)this["connect10_font"]; } set { this["connect10_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect10_inuse { get { return (bool)this["connect10_inuse"]; } set { this["connect10_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect10_ip { get { return (string)this["connect10_ip"]; } set { this["connect10_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect10_landscape { get { return (bool)this["connect10_landscape"]; } set { this["connect10_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect10_leftmargin { get { return (int)this["connect10_leftmargin"]; } set { this["connect10_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect10_name { get { return (string)this["connect10_name"]; } set { this["connect10_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect10_port { get { return (int)this["connect10_port"]; } set { this["connect10_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect10_printername { get { return (string)this["connect10_printername"]; } set { this["connect10_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect10_printfile { get { return (bool)this["connect10_printfile"]; } set { this["connect10_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect10_send_keep_alive { get { return (bool)this["connect10_send_keep_alive"]; } set { this["connect10_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect10_ssh2 { get { return (bool)this["connect10_ssh2"]; } set { this["connect10_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect10_topmargin { get { return (int)this["connect10_topmargin"]; } set { this["connect10_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect10_use_as_default_host { get { return (bool)this["connect10_use_as_default_host"]; } set { this["connect10_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_10_raw; the underscore comes before both digits.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_10_raw { get { return (bool)this["connect_10_raw"]; } set { this["connect_10_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip10 { get { return (string)this["toolstrip10"]; } set { this["toolstrip10"] = value; } }
		/// <summary>
		/// Group 11; sixteen keys as in group 1.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect11_confirm_exit { get { return (bool)this["connect11_confirm_exit"]; } set { this["connect11_confirm_exit"] = value; } }
		/// <summary>
		/// A string getter's cast accepts null, so a stored null reads back as null rather than as
		/// the empty default.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect11_devicename { get { return (string)this["connect11_devicename"]; } set { this["connect11_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect11_font { get { return (System.Drawing.Font)this["connect11_font"]; } set { this["connect11_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect11_inuse { get { return (bool)this["connect11_inuse"]; } set { this["connect11_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect11_ip { get { return (string)this["connect11_ip"]; } set { this["connect11_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect11_landscape { get { return (bool)this["connect11_landscape"]; } set { this["connect11_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect11_leftmargin { get { return (int)this["connect11_leftmargin"]; } set { this["connect11_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect11_name { get { return (string)this["connect11_name"]; } set { this["connect11_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect11_port { get { return (int)this["connect11_port"]; } set { this["connect11_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect11_printername { get { return (string)this["connect11_printername"]; } set { this["connect11_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect11_printfile { get { return (bool)this["connect11_printfile"]; } set { this["connect11_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect11_send_keep_alive { get { return (bool)this["connect11_send_keep_alive"]; } set { this["connect11_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect11_ssh2 { get { return (bool)this["connect11_ssh2"]; } set { this["connect11_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect11_topmargin { get { return (int)this["connect11_topmargin"]; } set { this["connect11_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect11_use_as_default_host { get { return (bool)this["connect11_use_as_default_host"]; } set { this["connect11_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_11_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_11_raw { get { return (bool)this["connect_11_raw"]; } set { this["connect_11_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip11 { get { return (string)this["toolstrip11"]; } set { this["toolstrip11"] = value; } }
		/// <summary>
		/// Group 12. Each getter converts the boxed value back with a plain cast, so the stored
		/// type must match the property type exactly.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect12_confirm_exit { get { return (bool)this["connect12_confirm_exit"]; } set { this["connect12_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect12_devicename { get { return (string)this["connect12_devicename"]; } set { this["connect12_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect12_font { get { return (System.Drawing.Font)this["connect12_font"]; } set { this["connect12_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect12_inuse { get { return (bool)this["connect12_inuse"]; } set { this["connect12_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect12_ip { get { return (string)this["connect12_ip"]; } set { this["connect12_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect12_landscape { get { return (bool)this["connect12_landscape"]; } set { this["connect12_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect12_leftmargin { get { return (int)this["connect12_leftmargin"]; } set { this["connect12_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect12_name { get { return (string)this["connect12_name"]; } set { this["connect12_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect12_port { get { return (int)this["connect12_port"]; } set { this["connect12_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect12_printername { get { return (string)this["connect12_printername"]; } set { this["connect12_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect12_printfile { get { return (bool)this["connect12_printfile"]; } set { this["connect12_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect12_send_keep_alive { get { return (bool)this["connect12_send_keep_alive"]; } set { this["connect12_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect12_ssh2 { get { return (bool)this["connect12_ssh2"]; } set { this["connect12_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect12_topmargin { get { return (int)this["connect12_topmargin"]; } set { this["connect12_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect12_use_as_default_host { get { return (bool)this["connect12_use_as_default_host"]; } set { this["connect12_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_12_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_12_raw { get { return (bool)this["connect_12_raw"]; } set { this["connect_12_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip12 { get { return (string)this["toolstrip12"]; } set { this["toolstrip12"] = value; } }
		/// <summary>
		/// Group 13; defaults as in group 1: confirm_exit true, port 23, both margins 50, font
		/// 10-point Courier New.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect13_confirm_exit { get { return (bool)this["connect13_confirm_exit"]; } set { this["connect13_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect13_devicename { get { return (string)this["connect13_devicename"]; } set { this["connect13_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect13_font { get { return (System.Drawing.Font)this["connect13_font"]; } set { this["connect13_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect13_inuse { get { return (bool)this["connect13_inuse"]; } set { this["connect13_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect13_ip { get { return (string)this["connect13_ip"]; } set { this["connect13_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect13_landscape { get { return (bool)this["connect13_landscape"]; } set { this["connect13_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect13_leftmargin { get { return (int)this["connect13_leftmargin"]; } set { this["connect13_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect13_name { get { return (string)this["connect13_name"]; } set { this["connect13_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect13_port { get { return (int)this["connect13_port"]; } set { this["connect13_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect13_printername { get { return (string)this["connect13_printername"]; } set { this["connect13_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect13_printfile { get { return (bool)this["connect13_printfile"]; } set { this["connect13_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect13_send_keep_alive { get { return (bool)this["connect13_send_keep_alive"]; } set { this["connect13_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect13_ssh2 { get { return (bool)this["connect13_ssh2"]; } set { this["connect13_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect13_topmargin { get { return (int)this["connect13_topmargin"]; } set { this["connect13_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect13_use_as_default_host { get { return (bool)this["connect13_use_as_default_host"]; } set { this["connect13_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_13_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_13_raw { get { return (bool)this["connect_13_raw"]; } set { this["connect_13_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip13 { get { return (string)this["toolstrip13"]; } set { this["toolstrip13"] = value; } }
		/// <summary>
		/// Group 14. A setter passes the value straight to the indexer; nothing in this class
		/// validates it first.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect14_confirm_exit { get { return (bool)this["connect14_confirm_exit"]; } set { this["connect14_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect14_devicename { get { return (string)this["connect14_devicename"]; } set { this["connect14_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect14_font { get { return (System.Drawing.Font)this["connect14_font"]; } set { this["connect14_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect14_inuse { get { return (bool)this["connect14_inuse"]; } set { this["connect14_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect14_ip { get { return (string)this["connect14_ip"]; } set { this["connect14_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect14_landscape { get { return (bool)this["connect14_landscape"]; } set { this["connect14_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect14_leftmargin { get { return (int)this["connect14_leftmargin"]; } set { this["connect14_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect14_name { get { return (string)this["connect14_name"]; } set { this["connect14_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect14_port { get { return (int)this["connect14_port"]; } set { this["connect14_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect14_printername { get { return (string)this["connect14_printername"]; } set { this["connect14_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect14_printfile { get { return (bool)this["connect14_printfile"]; } set { this["connect14_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect14_send_keep_alive { get { return (bool)this["connect14_send_keep_alive"]; } set { this["connect14_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect14_ssh2 { get { return (bool)this["connect14_ssh2"]; } set { this["connect14_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect14_topmargin { get { return (int)this["connect14_topmargin"]; } set { this["connect14_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect14_use_as_default_host { get { return (bool)this["connect14_use_as_default_host"]; } set { this["connect14_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_14_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_14_raw { get { return (bool)this["connect_14_raw"]; } set { this["connect_14_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip14 { get { return (string)this["toolstrip14"]; } set { this["toolstrip14"] = value; } }
		/// <summary>
		/// Group 15. The indexer finds each value by the string in its getter and setter, so
		/// renaming a property means changing both strings too.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect15_confirm_exit { get { return (bool)this["connect15_confirm_exit"]; } set { this["connect15_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect15_devicename { get { return (string)this["connect15_devicename"]; } set { this["connect15_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect15_font { get { return (System.Drawing.Font)this["connect15_font"]; } set { this["connect15_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect15_inuse { get { return (bool)this["connect15_inuse"]; } set { this["connect15_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect15_ip { get { return (string)this["connect15_ip"]; } set { this["connect15_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect15_landscape { get { return (bool)this["connect15_landscape"]; } set { this["connect15_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect15_leftmargin { get { return (int)this["connect15_leftmargin"]; } set { this["connect15_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect15_name { get { return (string)this["connect15_name"]; } set { this["connect15_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect15_port { get { return (int)this["connect15_port"]; } set { this["connect15_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect15_printername { get { return (string)this["connect15_printername"]; } set { this["connect15_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect15_printfile { get { return (bool)this["connect15_printfile"]; } set { this["connect15_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect15_send_keep_alive { get { return (bool)this["connect15_send_keep_alive"]; } set { this["connect15_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect15_ssh2 { get { return (bool)this["connect15_ssh2"]; } set { this["connect15_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect15_topmargin { get { return (int)this["connect15_topmargin"]; } set { this["connect15_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect15_use_as_default_host { get { return (bool)this["connect15_use_as_default_host"]; } set { this["connect15_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_15_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_15_raw { get { return (bool)this["connect_15_raw"]; } set { this["connect_15_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip15 { get { return (string)this["toolstrip15"]; } set { this["toolstrip15"] = value; } }
		/// <summary>
		/// Group 16; same layout and defaults as group 1.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect16_confirm_exit { get { return (bool)this["connect16_confirm_exit"]; } set { this["connect16_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect16_devicename { get { return (string)this["connect16_devicename"]; } set { this["connect16_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect16_font { get { return (System.Drawing.Font)this["connect16_font"]; } set { this["connect16_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect16_inuse { get { return (bool)this["connect16_inuse"]; } set { this["connect16_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect16_ip { get { return (string)this["connect16_ip"]; } set { this["connect16_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect16_landscape { get { return (bool)this["connect16_landscape"]; } set { this["connect16_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect16_leftmargin { get { return (int)this["connect16_leftmargin"]; } set { this["connect16_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect16_name { get { return (string)this["connect16_name"]; } set { this["connect16_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect16_port { get { return (int)this["connect16_port"]; } set { this["connect16_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect16_printername { get { return (string)this["connect16_printername"]; } set { this["connect16_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect16_printfile { get { return (bool)this["connect16_printfile"]; } set { this["connect16_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect16_send_keep_alive { get { return (bool)this["connect16_send_keep_alive"]; } set { this["connect16_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect16_ssh2 { get { return (bool)this["connect16_ssh2"]; } set { this["connect16_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect16_topmargin { get { return (int)this["connect16_topmargin"]; } set { this["connect16_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect16_use_as_default_host { get { return (bool)this["connect16_use_as_default_host"]; } set { this["connect16_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_16_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_16_raw { get { return (bool)this["connect_16_raw"]; } set { this["connect_16_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip16 { get { return (string)this["toolstrip16"]; } set { this["toolstrip16"] = value; } }
		/// <summary>
		/// Group 17. Assignments here change memory only until Save is called.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect17_confirm_exit { get { return (bool)this["connect17_confirm_exit"]; } set { this["connect17_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect17_devicename { get { return (string)this["connect17_devicename"]; } set { this["connect17_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect17_font { get { return (System.Drawing.Font)this["connect17_font"]; } set { this["connect17_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect17_inuse { get { return (bool)this["connect17_inuse"]; } set { this["connect17_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect17_ip { get { return (string)this["connect17_ip"]; } set { this["connect17_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect17_landscape { get { return (bool)this["connect17_landscape"]; } set { this["connect17_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect17_leftmargin { get { return (int)this["connect17_leftmargin"]; } set { this["connect17_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect17_name { get { return (string)this["connect17_name"]; } set { this["connect17_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect17_port { get { return (int)this["connect17_port"]; } set { this["connect17_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect17_printername { get { return (string)this["connect17_printername"]; } set { this["connect17_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect17_printfile { get { return (bool)this["connect17_printfile"]; } set { this["connect17_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect17_send_keep_alive { get { return (bool)this["connect17_send_keep_alive"]; } set { this["connect17_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect17_ssh2 { get { return (bool)this["connect17_ssh2"]; } set { this["connect17_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect17_topmargin { get { return (int)this["connect17_topmargin"]; } set { this["connect17_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect17_use_as_default_host { get { return (bool)this["connect17_use_as_default_host"]; } set { this["connect17_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_17_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_17_raw { get { return (bool)this["connect_17_raw"]; } set { this["connect_17_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip17 { get { return (string)this["toolstrip17"]; } set { this["toolstrip17"] = value; } }
		/// <summary>
		/// Group 18; same sixteen keys with connect18.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect18_confirm_exit { get { return (bool)this["connect18_confirm_exit"]; } set { this["connect18_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect18_devicename { get { return (string)this["connect18_devicename"]; } set { this["connect18_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect18_font { get { return (System.Drawing.Font)this["connect18_font"]; } set { this["connect18_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect18_inuse { get { return (bool)this["connect18_inuse"]; } set { this["connect18_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect18_ip { get { return (string)this["connect18_ip"]; } set { this["connect18_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect18_landscape { get { return (bool)this["connect18_landscape"]; } set { this["connect18_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect18_leftmargin { get { return (int)this["connect18_leftmargin"]; } set { this["connect18_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect18_name { get { return (string)this["connect18_name"]; } set { this["connect18_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect18_port { get { return (int)this["connect18_port"]; } set { this["connect18_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect18_printername { get { return (string)this["connect18_printername"]; } set { this["connect18_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect18_printfile { get { return (bool)this["connect18_printfile"]; } set { this["connect18_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect18_send_keep_alive { get { return (bool)this["connect18_send_keep_alive"]; } set { this["connect18_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect18_ssh2 { get { return (bool)this["connect18_ssh2"]; } set { this["connect18_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect18_topmargin { get { return (int)this["connect18_topmargin"]; } set { this["connect18_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect18_use_as_default_host { get { return (bool)this["connect18_use_as_default_host"]; } set { this["connect18_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_18_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_18_raw { get { return (bool)this["connect_18_raw"]; } set { this["connect_18_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip18 { get { return (string)this["toolstrip18"]; } set { this["toolstrip18"] = value; } }
		/// <summary>
		/// Group 19, the last of the groups whose number starts with 1, so it is also matched by a
		/// "connect1" prefix test without the underscore.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect19_confirm_exit { get { return (bool)this["connect19_confirm_exit"]; } set { this["connect19_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect19_devicename { get { return (string)this["connect19_devicename"]; } set { this["connect19_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect19_font { get { return (System.Drawing.Font)this["connect19_font"]; } set { this["connect19_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect19_inuse { get { return (bool)this["connect19_inuse"]; } set { this["connect19_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect19_ip { get { return (string)this["connect19_ip"]; } set { this["connect19_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect19_landscape { get { return (bool)this["connect19_landscape"]; } set { this["connect19_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect19_leftmargin { get { return (int)this["connect19_leftmargin"]; } set { this["connect19_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect19_name { get { return (string)this["connect19_name"]; } set { this["connect19_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect19_port { get { return (int)this["connect19_port"]; } set { this["connect19_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect19_printername { get { return (string)this["connect19_printername"]; } set { this["connect19_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect19_printfile { get { return (bool)this["connect19_printfile"]; } set { this["connect19_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect19_send_keep_alive { get { return (bool)this["connect19_send_keep_alive"]; } set { this["connect19_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect19_ssh2 { get { return (bool)this["connect19_ssh2"]; } set { this["connect19_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect19_topmargin { get { return (int)this["connect19_topmargin"]; } set { this["connect19_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect19_use_as_default_host { get { return (bool)this["connect19_use_as_default_host"]; } set { this["connect19_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_19_raw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_19_raw { get { return (bool)this["connect_19_raw"]; } set { this["connect_19_raw"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip19 { get { return (string)this["toolstrip19"]; } set { this["toolstrip19"] = value; } }
		/// <summary>
		/// Group 20, the last connection group. There is no connect0 or connect21 key, so a group
		/// number outside 1 to 20 has no matching setting and the indexer would throw.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool connect20_confirm_exit { get { return (bool)this["connect20_confirm_exit"]; } set { this["connect20_confirm_exit"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect20_devicename { get { return (string)this["connect20_devicename"]; } set { this["connect20_devicename"] = value; } }
		[UserScopedSetting, DefaultSettingValue("Courier New, 10pt")]
		public System.Drawing.Font connect20_font { get { return (System.Drawing.Font)this["connect20_font"]; } set { this["connect20_font"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect20_inuse { get { return (bool)this["connect20_inuse"]; } set { this["connect20_inuse"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect20_ip { get { return (string)this["connect20_ip"]; } set { this["connect20_ip"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect20_landscape { get { return (bool)this["connect20_landscape"]; } set { this["connect20_landscape"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect20_leftmargin { get { return (int)this["connect20_leftmargin"]; } set { this["connect20_leftmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect20_name { get { return (string)this["connect20_name"]; } set { this["connect20_name"] = value; } }
		/// <summary>
		/// Default 23.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("23")]
		public int connect20_port { get { return (int)this["connect20_port"]; } set { this["connect20_port"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string connect20_printername { get { return (string)this["connect20_printername"]; } set { this["connect20_printername"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect20_printfile { get { return (bool)this["connect20_printfile"]; } set { this["connect20_printfile"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect20_send_keep_alive { get { return (bool)this["connect20_send_keep_alive"]; } set { this["connect20_send_keep_alive"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect20_ssh2 { get { return (bool)this["connect20_ssh2"]; } set { this["connect20_ssh2"] = value; } }
		[UserScopedSetting, DefaultSettingValue("50")]
		public int connect20_topmargin { get { return (int)this["connect20_topmargin"]; } set { this["connect20_topmargin"] = value; } }
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect20_use_as_default_host { get { return (bool)this["connect20_use_as_default_host"]; } set { this["connect20_use_as_default_host"] = value; } }
		/// <summary>
		/// Written connect_20_raw, the last raw key.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool connect_20_raw { get { return (bool)this["connect_20_raw"]; } set { this["connect_20_raw"] = value; } }
		/// <summary>
		/// Empty by default, like every slot after toolstrip6.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip20 { get { return (string)this["toolstrip20"]; } set { this["toolstrip20"] = value; } }
		/// <summary>
		/// toolstrip21 to toolstrip39 follow the connection groups and have no group values between
		/// them.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip21 { get { return (string)this["toolstrip21"]; } set { this["toolstrip21"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip22 { get { return (string)this["toolstrip22"]; } set { this["toolstrip22"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip23 { get { return (string)this["toolstrip23"]; } set { this["toolstrip23"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip24 { get { return (string)this["toolstrip24"]; } set { this["toolstrip24"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip25 { get { return (string)this["toolstrip25"]; } set { this["toolstrip25"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip26 { get { return (string)this["toolstrip26"]; } set { this["toolstrip26"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip27 { get { return (string)this["toolstrip27"]; } set { this["toolstrip27"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip28 { get { return (string)this["toolstrip28"]; } set { this["toolstrip28"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip29 { get { return (string)this["toolstrip29"]; } set { this["toolstrip29"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip30 { get { return (string)this["toolstrip30"]; } set { this["toolstrip30"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip31 { get { return (string)this["toolstrip31"]; } set { this["toolstrip31"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip32 { get { return (string)this["toolstrip32"]; } set { this["toolstrip32"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip33 { get { return (string)this["toolstrip33"]; } set { this["toolstrip33"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip34 { get { return (string)this["toolstrip34"]; } set { this["toolstrip34"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip35 { get { return (string)this["toolstrip35"]; } set { this["toolstrip35"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip36 { get { return (string)this["toolstrip36"]; } set { this["toolstrip36"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip37 { get { return (string)this["toolstrip37"]; } set { this["toolstrip37"] = value; } }
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip38 { get { return (string)this["toolstrip38"]; } set { this["toolstrip38"] = value; } }
		/// <summary>
		/// toolstrip39 is the last slot; a name for slot 40 or above has no setting, and the
		/// indexer would throw SettingsPropertyNotFoundException.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string toolstrip39 { get { return (string)this["toolstrip39"]; } set { this["toolstrip39"] = value; } }
	}
}
