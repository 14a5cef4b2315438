/*
 * Copies the stored application settings from Settings.Default into Form1's own fields and window
 * properties in one straight pass, with no branches, loops or checks. Single values come first.
 * Then the 20-slot connect_ary table is filled in two blocks: one block sets the printing members
 * of slots 0 to 19, and the next sets the connection members of the same slots. Last comes the
 * 40-slot toolbar_ary. Slot i of connect_ary reads settings numbered i+1, while slot i of
 * toolbar_ary reads toolstrip settings numbered i.
 */
namespace ralrolia
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using ralrolia.Properties;


    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads every value from the Settings.Default instance and assigns it to this form, so the
        /// fields hold stored values only once this has run. No line reads a value that another
        /// line writes, so reordering lines does not change the result. An exception part way
        /// through, such as a null or too-short array, leaves the earlier assignments in place,
        /// because nothing is rolled back. Calling it again re-reads whatever Settings.Default
        /// holds in memory at that moment. Each target must accept its setting's type, for example
        /// Location needs a Point.
        /// </summary>
        private void load_configuration()
        {
            // The first value read from Settings.Default makes ApplicationSettingsBase load the
            // stored values. No assignment in this method checks for an empty string, a null or an
            // out-of-range number, so any such stored value reaches the field unchanged.
            this.param_encoding = Settings.Default.param_encoding;
            // The setting and the field share the name traymode. The value is only stored here;
            // this method acts on it nowhere.
            this.traymode = Settings.Default.traymode;
            // Location and Size are assigned before WindowState. With a stored Normal state the
            // form keeps exactly these bounds. With any other state the state change is applied
            // last, on top of the bounds just set.
            this.Location = Settings.Default.MainFormLocation;
            this.Size = Settings.Default.MainFormSize;
            // This is the last assignment that changes the visible window. The remaining lines
            // only fill fields.
            this.WindowState = Settings.Default.MainFormWindowState;
            // The logging values go straight into fields. This method does not open or create the
            // named file.
            this.param_logfilename = Settings.Default.logfilename;
            this.param_log_traffic = Settings.Default.logtraffic;
            // printer_online and print_folder keep the same name in the setting and the field. The
            // two lines below it read settings whose names differ from their fields, print_id and
            // spool_dir.
            this.printer_online = Settings.Default.printer_online;
            this.print_folder = Settings.Default.print_folder;
            // The field names carry a param_ prefix and the setting names do not. Search for the
            // setting name, not the field name, when tracing where a value is stored.
            this.param_print_id = Settings.Default.print_id;
            this.param_spool_dir = Settings.Default.spool_dir;
            // The field param_unregister takes the setting named keyevent. A search for a setting
            // called unregister will not find where this value is stored.
            this.param_unregister = Settings.Default.keyevent;
            this.param_company = Settings.Default.company;
            // The field param_lickey is filled from the setting named key, and param_company from
            // the setting named company.
            this.param_lickey = Settings.Default.key;
            // These two settings share their names exactly with the fields they fill.
            this.param_toolStrip1 = Settings.Default.param_toolStrip1;
            this.param_statusStrip1 = Settings.Default.param_statusStrip1;
            this.param_codepage = Settings.Default.codepage;
            // This block fills seven printing members of each connect_ary slot, running from index
            // 0 to 19. Index i reads the settings numbered i+1, so index 0 takes the connect1_
            // values. The code indexes each slot directly, so connect_ary must already exist with
            // at least 20 slots. A shorter array throws IndexOutOfRangeException at the first
            // missing index.
            this.connect_ary[0].printername = Settings.Default.connect1_printername;
            this.connect_ary[0].landscape = Settings.Default.connect1_landscape;
            // matrix_print reads a setting named with an extra underscore, connect_1_raw, unlike
            // the connect1_ pattern used by its neighbours. A search for "connect1_" alone misses
            // this one setting in every slot.
            this.connect_ary[0].matrix_print = Settings.Default.connect_1_raw;
            // left_margin and top_margin are assigned as stored. This method does not test them
            // against zero, negatives or any page size.
            this.connect_ary[0].font_print = Settings.Default.connect1_font;
            // The two margin settings are read one after the other and land in members of the same
            // names without the underscore between left and margin.
            this.connect_ary[0].left_margin = Settings.Default.connect1_leftmargin;
            this.connect_ary[0].top_margin = Settings.Default.connect1_topmargin;
            this.connect_ary[0].printfile = Settings.Default.connect1_printfile;
            // Slot 1 repeats the seven-member pattern with the settings numbered 2, including
            // connect_2_raw for matrix_print.
            this.connect_ary[1].printername = Settings.Default.connect2_printername;
            this.connect_ary[1].landscape = Settings.Default.connect2_landscape;
            this.connect_ary[1].matrix_print = Settings.Default.connect_2_raw;
            this.connect_ary[1].font_print = Settings.Default.connect2_font;
            this.connect_ary[1].left_margin = Settings.Default.connect2_leftmargin;
            this.connect_ary[1].top_margin = Settings.Default.connect2_topmargin;
            this.connect_ary[1].printfile = Settings.Default.connect2_printfile;
            // Slot 2 reads the number-3 settings. The offset of one between array index and
            // setting number holds through the whole block.
            this.connect_ary[2].printername = Settings.Default.connect3_printername;
            this.connect_ary[2].landscape = Settings.Default.connect3_landscape;
            this.connect_ary[2].matrix_print = Settings.Default.connect_3_raw;
            this.connect_ary[2].font_print = Settings.Default.connect3_font;
            this.connect_ary[2].left_margin = Settings.Default.connect3_leftmargin;
            this.connect_ary[2].top_margin = Settings.Default.connect3_topmargin;
            this.connect_ary[2].printfile = Settings.Default.connect3_printfile;
            // For slot 3 the pattern continues: index 3 maps to connect4_, with the raw flag again
            // using connect_4_raw.
            this.connect_ary[3].printername = Settings.Default.connect4_printername;
            this.connect_ary[3].landscape = Settings.Default.connect4_landscape;
            this.connect_ary[3].matrix_print = Settings.Default.connect_4_raw;
            this.connect_ary[3].font_print = Settings.Default.connect4_font;
            this.connect_ary[3].left_margin = Settings.Default.connect4_leftmargin;
            this.connect_ary[3].top_margin = Settings.Default.connect4_topmargin;
            this.connect_ary[3].printfile = Settings.Default.connect4_printfile;
            // Slot 4 takes the number-5 settings. Adding another printing member means adding one
            // line to each of the 20 groups in this block.
            this.connect_ary[4].printername = Settings.Default.connect5_printername;
            this.connect_ary[4].landscape = Settings.Default.connect5_landscape;
            this.connect_ary[4].matrix_print = Settings.Default.connect_5_raw;
            this.connect_ary[4].font_print = Settings.Default.connect5_font;
            this.connect_ary[4].left_margin = Settings.Default.connect5_leftmargin;
            this.connect_ary[4].top_margin = Settings.Default.connect5_topmargin;
            this.connect_ary[4].printfile = Settings.Default.connect5_printfile;
            // Slot 5 maps to the settings numbered 6.
            this.connect_ary[5].printername = Settings.Default.connect6_printername;
            this.connect_ary[5].landscape = Settings.Default.connect6_landscape;
            this.connect_ary[5].matrix_print = Settings.Default.connect_6_raw;
            this.connect_ary[5].font_print = Settings.Default.connect6_font;
            this.connect_ary[5].left_margin = Settings.Default.connect6_leftmargin;
            this.connect_ary[5].top_margin = Settings.Default.connect6_topmargin;
            this.connect_ary[5].printfile = Settings.Default.connect6_printfile;
            // Slot 6 maps to the settings numbered 7, using the same order of members as every
            // other group.
            this.connect_ary[6].printername = Settings.Default.connect7_printername;
            this.connect_ary[6].landscape = Settings.Default.connect7_landscape;
            this.connect_ary[6].matrix_print = Settings.Default.connect_7_raw;
            this.connect_ary[6].font_print = Settings.Default.connect7_font;
            this.connect_ary[6].left_margin = Settings.Default.connect7_leftmargin;
            this.connect_ary[6].top_margin = Settings.Default.connect7_topmargin;
            this.connect_ary[6].printfile = Settings.Default.connect7_printfile;
            // Slot 7 maps to the settings numbered 8.
            this.connect_ary[7].printername = Settings.Default.connect8_printername;
            this.connect_ary[7].landscape = Settings.Default.connect8_landscape;
            this.connect_ary[7].matrix_print = Settings.Default.connect_8_raw;
            this.connect_ary[7].font_print = Settings.Default.connect8_font;
            this.connect_ary[7].left_margin = Settings.Default.connect8_leftmargin;
            this.connect_ary[7].top_margin = Settings.Default.connect8_topmargin;
            this.connect_ary[7].printfile = Settings.Default.connect8_printfile;
            // Slot 8 maps to the settings numbered 9. The next group is the first where the
            // setting number has two digits.
            this.connect_ary[8].printername = Settings.Default.connect9_printername;
            this.connect_ary[8].landscape = Settings.Default.connect9_landscape;
            this.connect_ary[8].matrix_print = Settings.Default.connect_9_raw;
            this.connect_ary[8].font_print = Settings.Default.connect9_font;
            this.connect_ary[8].left_margin = Settings.Default.connect9_leftmargin;
            this.connect_ary[8].top_margin = Settings.Default.connect9_topmargin;
            this.connect_ary[8].printfile = Settings.Default.connect9_printfile;
            // Slot 9 reads the connect10_ settings and connect_10_raw. The one-based setting
            // number is always one more than the zero-based index.
            this.connect_ary[9].printername = Settings.Default.connect10_printername;
            this.connect_ary[9].landscape = Settings.Default.connect10_landscape;
            this.connect_ary[9].matrix_print = Settings.Default.connect_10_raw;
            this.connect_ary[9].font_print = Settings.Default.connect10_font;
            this.connect_ary[9].left_margin = Settings.Default.connect10_leftmargin;
            this.connect_ary[9].top_margin = Settings.Default.connect10_topmargin;
            this.connect_ary[9].printfile = Settings.Default.connect10_printfile;
            // Slot 10 maps to connect11_. A group copied with the index and the setting number out
            // of step would silently load another connection's printing values.
            this.connect_ary[10].printername = Settings.Default.connect11_printername;
            this.connect_ary[10].landscape = Settings.Default.connect11_landscape;
            this.connect_ary[10].matrix_print = Settings.Default.connect_11_raw;
            this.connect_ary[10].font_print = Settings.Default.connect11_font;
            this.connect_ary[10].left_margin = Settings.Default.connect11_leftmargin;
            this.connect_ary[10].top_margin = Settings.Default.connect11_topmargin;
            this.connect_ary[10].printfile = Settings.Default.connect11_printfile;
            // Slot 11 maps to connect12_.
            this.connect_ary[11].printername = Settings.Default.connect12_printername;
            this.connect_ary[11].landscape = Settings.Default.connect12_landscape;
            this.connect_ary[11].matrix_print = Settings.Default.connect_12_raw;
            this.connect_ary[11].font_print = Settings.Default.connect12_font;
            this.connect_ary[11].left_margin = Settings.Default.connect12_leftmargin;
            this.connect_ary[11].top_margin = Settings.Default.connect12_topmargin;
            this.connect_ary[11].printfile = Settings.Default.connect12_printfile;
            // Slot 12 maps to connect13_.
            this.connect_ary[12].printername = Settings.Default.connect13_printername;
            this.connect_ary[12].landscape = Settings.Default.connect13_landscape;
            this.connect_ary[12].matrix_print = Settings.Default.connect_13_raw;
            this.connect_ary[12].font_print = Settings.Default.connect13_font;
            this.connect_ary[12].left_margin = Settings.Default.connect13_leftmargin;
            this.connect_ary[12].top_margin = Settings.Default.connect13_topmargin;
            this.connect_ary[12].printfile = Settings.Default.connect13_printfile;
            // Slot 13 maps to connect14_.
            this.connect_ary[13].printername = Settings.Default.connect14_printername;
            this.connect_ary[13].landscape = Settings.Default.connect14_landscape;
            this.connect_ary[13].matrix_print = Settings.Default.connect_14_raw;
            this.connect_ary[13].font_print = Settings.Default.connect14_font;
            this.connect_ary[13].left_margin = Settings.Default.connect14_leftmargin;
            this.connect_ary[13].top_margin = Settings.Default.connect14_topmargin;
            this.connect_ary[13].printfile = Settings.Default.connect14_printfile;
            // Slot 14 maps to connect15_.
            this.connect_ary[14].printername = Settings.Default.connect15_printername;
            this.connect_ary[14].landscape = Settings.Default.connect15_landscape;
            this.connect_ary[14].matrix_print = Settings.Default.connect_15_raw;
            this.connect_ary[14].font_print = Settings.Default.connect15_font;
            this.connect_ary[14].left_margin = Settings.Default.connect15_leftmargin;
            this.connect_ary[14].top_margin = Settings.Default.connect15_topmargin;
            this.connect_ary[14].printfile = Settings.Default.connect15_printfile;
            // Slot 15 maps to connect16_.
            this.connect_ary[15].printername = Settings.Default.connect16_printername;
            this.connect_ary[15].landscape = Settings.Default.connect16_landscape;
            this.connect_ary[15].matrix_print = Settings.Default.connect_16_raw;
            this.connect_ary[15].font_print = Settings.Default.connect16_font;
            this.connect_ary[15].left_margin = Settings.Default.connect16_leftmargin;
            this.connect_ary[15].top_margin = Settings.Default.connect16_topmargin;
            this.connect_ary[15].printfile = Settings.Default.connect16_printfile;
            // Slot 16 maps to connect17_.
            this.connect_ary[16].printername = Settings.Default.connect17_printername;
            this.connect_ary[16].landscape = Settings.Default.connect17_landscape;
            this.connect_ary[16].matrix_print = Settings.Default.connect_17_raw;
            this.connect_ary[16].font_print = Settings.Default.connect17_font;
            this.connect_ary[16].left_margin = Settings.Default.connect17_leftmargin;
            this.connect_ary[16].top_margin = Settings.Default.connect17_topmargin;
            this.connect_ary[16].printfile = Settings.Default.connect17_printfile;
            // Slot 17 maps to connect18_.
            this.connect_ary[17].printername = Settings.Default.connect18_printername;
            this.connect_ary[17].landscape = Settings.Default.connect18_landscape;
            this.connect_ary[17].matrix_print = Settings.Default.connect_18_raw;
            this.connect_ary[17].font_print = Settings.Default.connect18_font;
            this.connect_ary[17].left_margin = Settings.Default.connect18_leftmargin;
            this.connect_ary[17].top_margin = Settings.Default.connect18_topmargin;
            this.connect_ary[17].printfile = Settings.Default.connect18_printfile;
            // Slot 18 maps to connect19_.
            this.connect_ary[18].printername = Settings.Default.connect19_printername;
            this.connect_ary[18].landscape = Settings.Default.connect19_landscape;
            this.connect_ary[18].matrix_print = Settings.Default.connect_19_raw;
            this.connect_ary[18].font_print = Settings.Default.connect19_font;
            this.connect_ary[18].left_margin = Settings.Default.connect19_leftmargin;
            this.connect_ary[18].top_margin = Settings.Default.connect19_topmargin;
            this.connect_ary[18].printfile = Settings.Default.connect19_printfile;
            // Slot 19 is the last index, reading the connect20_ settings. A 21st slot would need
            // new settings, a larger array and a new group in both this block and the connection
            // block below.
            this.connect_ary[19].printername = Settings.Default.connect20_printername;
            this.connect_ary[19].landscape = Settings.Default.connect20_landscape;
            this.connect_ary[19].matrix_print = Settings.Default.connect_20_raw;
            this.connect_ary[19].font_print = Settings.Default.connect20_font;
            this.connect_ary[19].left_margin = Settings.Default.connect20_leftmargin;
            this.connect_ary[19].top_margin = Settings.Default.connect20_topmargin;
            // This ends the printing block. The same 20 slots are filled again below with their
            // connection members, so each slot's full state is set only after both blocks have
            // run.
            this.connect_ary[19].printfile = Settings.Default.connect20_printfile;
            // The second block fills nine connection members of each slot, again with index i
            // reading the settings numbered i+1. inuse is assigned like the others. This method
            // loads the rest of a slot's values the same way whether inuse is true or false.
            this.connect_ary[0].inuse = Settings.Default.connect1_inuse;
            this.connect_ary[0].name = Settings.Default.connect1_name;
            // ip and port are assigned exactly as stored. No parsing, range check or connection
            // attempt happens here.
            this.connect_ary[0].ip = Settings.Default.connect1_ip;
            this.connect_ary[0].port = Settings.Default.connect1_port;
            // is_ssl is filled from the setting suffixed ssh2. A search for an ssl-named setting
            // will not find its storage.
            this.connect_ary[0].is_ssl = Settings.Default.connect1_ssh2;
            this.connect_ary[0].confirm_exit = Settings.Default.connect1_confirm_exit;
            this.connect_ary[0].send_keep_alive = Settings.Default.connect1_send_keep_alive;
            // use_as_default_host is loaded for each slot on its own. This method does not check
            // how many of the 20 slots have it set, so zero, one or several may be true after
            // loading.
            this.connect_ary[0].use_as_default_host = Settings.Default.connect1_use_as_default_host;
            // devicename closes each slot's group of nine. Here, slot 0 reads connect1_devicename.
            this.connect_ary[0].devicename = Settings.Default.connect1_devicename;
            // Slot 1 reads the connect2_ connection settings, in the same nine-member order.
            this.connect_ary[1].inuse = Settings.Default.connect2_inuse;
            this.connect_ary[1].name = Settings.Default.connect2_name;
            this.connect_ary[1].ip = Settings.Default.connect2_ip;
            this.connect_ary[1].port = Settings.Default.connect2_port;
            this.connect_ary[1].is_ssl = Settings.Default.connect2_ssh2;
            this.connect_ary[1].confirm_exit = Settings.Default.connect2_confirm_exit;
            this.connect_ary[1].send_keep_alive = Settings.Default.connect2_send_keep_alive;
            this.connect_ary[1].use_as_default_host = Settings.Default.connect2_use_as_default_host;
            this.connect_ary[1].devicename = Settings.Default.connect2_devicename;
            // Slot 2 maps to the connect3_ settings.
            this.connect_ary[2].inuse = Settings.Default.connect3_inuse;
            this.connect_ary[2].name = Settings.Default.connect3_name;
            this.connect_ary[2].ip = Settings.Default.connect3_ip;
            this.connect_ary[2].port = Settings.Default.connect3_port;
            this.connect_ary[2].is_ssl = Settings.Default.connect3_ssh2;
            this.connect_ary[2].confirm_exit = Settings.Default.connect3_confirm_exit;
            this.connect_ary[2].send_keep_alive = Settings.Default.connect3_send_keep_alive;
            this.connect_ary[2].use_as_default_host = Settings.Default.connect3_use_as_default_host;
            this.connect_ary[2].devicename = Settings.Default.connect3_devicename;
            // Slot 3 maps to connect4_. Adding a connection member means adding one line in each
            // of these 20 groups, plus a matching setting for each number.
            this.connect_ary[3].inuse = Settings.Default.connect4_inuse;
            this.connect_ary[3].name = Settings.Default.connect4_name;
            this.connect_ary[3].ip = Settings.Default.connect4_ip;
            this.connect_ary[3].port = Settings.Default.connect4_port;
            this.connect_ary[3].is_ssl = Settings.Default.connect4_ssh2;
            this.connect_ary[3].confirm_exit = Settings.Default.connect4_confirm_exit;
            this.connect_ary[3].send_keep_alive = Settings.Default.connect4_send_keep_alive;
            this.connect_ary[3].use_as_default_host = Settings.Default.connect4_use_as_default_host;
            this.connect_ary[3].devicename = Settings.Default.connect4_devicename;
            // Slot 4 maps to connect5_.
            this.connect_ary[4].inuse = Settings.Default.connect5_inuse;
            this.connect_ary[4].name = Settings.Default.connect5_name;
            this.connect_ary[4].ip = Settings.Default.connect5_ip;
            this.connect_ary[4].port = Settings.Default.connect5_port;
            this.connect_ary[4].is_ssl = Settings.Default.connect5_ssh2;
            this.connect_ary[4].confirm_exit = Settings.Default.connect5_confirm_exit;
            this.connect_ary[4].send_keep_alive = Settings.Default.connect5_send_keep_alive;
            this.connect_ary[4].use_as_default_host = Settings.Default.connect5_use_as_default_host;
            this.connect_ary[4].devicename = Settings.Default.connect5_devicename;
            // Slot 5 maps to connect6_.
            this.connect_ary[5].inuse = Settings.Default.connect6_inuse;
            this.connect_ary[5].name = Settings.Default.connect6_name;
            this.connect_ary[5].ip = Settings.Default.connect6_ip;
            this.connect_ary[5].port = Settings.Default.connect6_port;
            this.connect_ary[5].is_ssl = Settings.Default.connect6_ssh2;
            this.connect_ary[5].confirm_exit = Settings.Default.connect6_confirm_exit;
            this.connect_ary[5].send_keep_alive = Settings.Default.connect6_send_keep_alive;
            this.connect_ary[5].use_as_default_host = Settings.Default.connect6_use_as_default_host;
            this.connect_ary[5].devicename = Settings.Default.connect6_devicename;
            // Slot 6 maps to connect7_.
            this.connect_ary[6].inuse = Settings.Default.connect7_inuse;
            this.connect_ary[6].name = Settings.Default.connect7_name;
            this.connect_ary[6].ip = Settings.Default.connect7_ip;
            this.connect_ary[6].port = Settings.Default.connect7_port;
            this.connect_ary[6].is_ssl = Settings.Default.connect7_ssh2;
            this.connect_ary[6].confirm_exit = Settings.Default.connect7_confirm_exit;
            this.connect_ary[6].send_keep_alive = Settings.Default.connect7_send_keep_alive;
            this.connect_ary[6].use_as_default_host = Settings.Default.connect7_use_as_default_host;
            this.connect_ary[6].devicename = Settings.Default.connect7_devicename;
            // Slot 7 maps to connect8_.
            this.connect_ary[7].inuse = Settings.Default.connect8_inuse;
            this.connect_ary[7].name = Settings.Default.connect8_name;
            this.connect_ary[7].ip = Settings.Default.connect8_ip;
            this.connect_ary[7].port = Settings.Default.connect8_port;
            this.connect_ary[7].is_ssl = Settings.Default.connect8_ssh2;
            this.connect_ary[7].confirm_exit = Settings.Default.connect8_confirm_exit;
            this.connect_ary[7].send_keep_alive = Settings.Default.connect8_send_keep_alive;
            this.connect_ary[7].use_as_default_host = Settings.Default.connect8_use_as_default_host;
            this.connect_ary[7].devicename = Settings.Default.connect8_devicename;
            // Slot 8 maps to connect9_.
            this.connect_ary[8].inuse = Settings.Default.connect9_inuse;
            this.connect_ary[8].name = Settings.Default.connect9_name;
            this.connect_ary[8].ip = Settings.Default.connect9_ip;
            this.connect_ary[8].port = Settings.Default.connect9_port;
            this.connect_ary[8].is_ssl = Settings.Default.connect9_ssh2;
            this.connect_ary[8].confirm_exit = Settings.Default.connect9_confirm_exit;
            this.connect_ary[8].send_keep_alive = Settings.Default.connect9_send_keep_alive;
            this.connect_ary[8].use_as_default_host = Settings.Default.connect9_use_as_default_host;
            this.connect_ary[8].devicename = Settings.Default.connect9_devicename;
            // Slot 9 reads the connect10_ settings, so connect10_port lands in
            // connect_ary[9].port, keeping the offset of one.
            this.connect_ary[9].inuse = Settings.Default.connect10_inuse;
            this.connect_ary[9].name = Settings.Default.connect10_name;
            this.connect_ary[9].ip = Settings.Default.connect10_ip;
            this.connect_ary[9].port = Settings.Default.connect10_port;
            this.connect_ary[9].is_ssl = Settings.Default.connect10_ssh2;
            this.connect_ary[9].confirm_exit = Settings.Default.connect10_confirm_exit;
            this.connect_ary[9].send_keep_alive = Settings.Default.connect10_send_keep_alive;
            this.connect_ary[9].use_as_default_host = Settings.Default.connect10_use_as_default_host;
            this.connect_ary[9].devicename = Settings.Default.connect10_devicename;
            // Slot 10 maps to connect11_.
            this.connect_ary[10].inuse = Settings.Default.connect11_inuse;
            this.connect_ary[10].name = Settings.Default.connect11_name;
            this.connect_ary[10].ip = Settings.Default.connect11_ip;
            this.connect_ary[10].port = Settings.Default.connect11_port;
            this.connect_ary[10].is_ssl = Settings.Default.connect11_ssh2;
            this.connect_ary[10].confirm_exit = Settings.Default.connect11_confirm_exit;
            this.connect_ary[10].send_keep_alive = Settings.Default.connect11_send_keep_alive;
            this.connect_ary[10].use_as_default_host = Settings.Default.connect11_use_as_default_host;
            this.connect_ary[10].devicename = Settings.Default.connect11_devicename;
            // Slot 11 maps to connect12_.
            this.connect_ary[11].inuse = Settings.Default.connect12_inuse;
            this.connect_ary[11].name = Settings.Default.connect12_name;
            this.connect_ary[11].ip = Settings.Default.connect12_ip;
            this.connect_ary[11].port = Settings.Default.connect12_port;
            this.connect_ary[11].is_ssl = Settings.Default.connect12_ssh2;
            this.connect_ary[11].confirm_exit = Settings.Default.connect12_confirm_exit;
            this.connect_ary[11].send_keep_alive = Settings.Default.connect12_send_keep_alive;
            this.connect_ary[11].use_as_default_host = Settings.Default.connect12_use_as_default_host;
            this.connect_ary[11].devicename = Settings.Default.connect12_devicename;
            // Slot 12 maps to connect13_.
            this.connect_ary[12].inuse = Settings.Default.connect13_inuse;
            this.connect_ary[12].name = Settings.Default.connect13_name;
            this.connect_ary[12].ip = Settings.Default.connect13_ip;
            this.connect_ary[12].port = Settings.Default.connect13_port;
            this.connect_ary[12].is_ssl = Settings.Default.connect13_ssh2;
            this.connect_ary[12].confirm_exit = Settings.Default.connect13_confirm_exit;
            this.connect_ary[12].send_keep_alive = Settings.Default.connect13_send_keep_alive;
            this.connect_ary[12].use_as_default_host = Settings.Default.connect13_use_as_default_host;
            this.connect_ary[12].devicename = Settings.Default.connect13_devicename;
            // Slot 13 maps to connect14_.
            this.connect_ary[13].inuse = Settings.Default.connect14_inuse;
            this.connect_ary[13].name = Settings.Default.connect14_name;
            this.connect_ary[13].ip = Settings.Default.connect14_ip;
            this.connect_ary[13].port = Settings.Default.connect14_port;
            this.connect_ary[13].is_ssl = Settings.Default.connect14_ssh2;
            this.connect_ary[13].confirm_exit = Settings.Default.connect14_confirm_exit;
            this.connect_ary[13].send_keep_alive = Settings.Default.connect14_send_keep_alive;
            this.connect_ary[13].use_as_default_host = Settings.Default.connect14_use_as_default_host;
            this.connect_ary[13].devicename = Settings.Default.connect14_devicename;
            // Slot 14 maps to connect15_.
            this.connect_ary[14].inuse = Settings.Default.connect15_inuse;
            this.connect_ary[14].name = Settings.Default.connect15_name;
            this.connect_ary[14].ip = Settings.Default.connect15_ip;
            this.connect_ary[14].port = Settings.Default.connect15_port;
            this.connect_ary[14].is_ssl = Settings.Default.connect15_ssh2;
            this.connect_ary[14].confirm_exit = Settings.Default.connect15_confirm_exit;
            this.connect_ary[14].send_keep_alive = Settings.Default.connect15_send_keep_alive;
            this.connect_ary[14].use_as_default_host = Settings.Default.connect15_use_as_default_host;
            this.connect_ary[14].devicename = Settings.Default.connect15_devicename;
            // Slot 15 maps to connect16_.
            this.connect_ary[15].inuse = Settings.Default.connect16_inuse;
            this.connect_ary[15].name = Settings.Default.connect16_name;
            this.connect_ary[15].ip = Settings.Default.connect16_ip;
            this.connect_ary[15].port = Settings.Default.connect16_port;
            this.connect_ary[15].is_ssl = Settings.Default.connect16_ssh2;
            this.connect_ary[15].confirm_exit = Settings.Default.connect16_confirm_exit;
            this.connect_ary[15].send_keep_alive = Settings.Default.connect16_send_keep_alive;
            this.connect_ary[15].use_as_default_host = Settings.Default.connect16_use_as_default_host;
            this.connect_ary[15].devicename = Settings.Default.connect16_devicename;
            // Slot 16 maps to connect17_.
            this.connect_ary[16].inuse = Settings.Default.connect17_inuse;
            this.connect_ary[16].name = Settings.Default.connect17_name;
            this.connect_ary[16].ip = Settings.Default.connect17_ip;
            this.connect_ary[16].port = Settings.Default.connect17_port;
            this.connect_ary[16].is_ssl = Settings.Default.connect17_ssh2;
            this.connect_ary[16].confirm_exit = Settings.Default.connect17_confirm_exit;
            this.connect_ary[16].send_keep_alive = Settings.Default.connect17_send_keep_alive;
            this.connect_ary[16].use_as_default_host = Settings.Default.connect17_use_as_default_host;
            this.connect_ary[16].devicename = Settings.Default.connect17_devicename;
            // Slot 17 maps to connect18_.
            this.connect_ary[17].inuse = Settings.Default.connect18_inuse;
            this.connect_ary[17].name = Settings.Default.connect18_name;
            this.connect_ary[17].ip = Settings.Default.connect18_ip;
            this.connect_ary[17].port = Settings.Default.connect18_port;
            this.connect_ary[17].is_ssl = Settings.Default.connect18_ssh2;
            this.connect_ary[17].confirm_exit = Settings.Default.connect18_confirm_exit;
            this.connect_ary[17].send_keep_alive = Settings.Default.connect18_send_keep_alive;
            this.connect_ary[17].use_as_default_host = Settings.Default.connect18_use_as_default_host;
            this.connect_ary[17].devicename = Settings.Default.connect18_devicename;
            // Slot 18 maps to connect19_.
            this.connect_ary[18].inuse = Settings.Default.connect19_inuse;
            this.connect_ary[18].name = Settings.Default.connect19_name;
            this.connect_ary[18].ip = Settings.Default.connect19_ip;
            this.connect_ary[18].port = Settings.Default.connect19_port;
            this.connect_ary[18].is_ssl = Settings.Default.connect19_ssh2;
            this.connect_ary[18].confirm_exit = Settings.Default.connect19_confirm_exit;
            this.connect_ary[18].send_keep_alive = Settings.Default.connect19_send_keep_alive;
            this.connect_ary[18].use_as_default_host = Settings.Default.connect19_use_as_default_host;
            this.connect_ary[18].devicename = Settings.Default.connect19_devicename;
            // Slot 19 reads the connect20_ settings, the last connection group. After this line
            // every slot has both its printing and its connection members loaded.
            this.connect_ary[19].inuse = Settings.Default.connect20_inuse;
            this.connect_ary[19].name = Settings.Default.connect20_name;
            this.connect_ary[19].ip = Settings.Default.connect20_ip;
            this.connect_ary[19].port = Settings.Default.connect20_port;
            this.connect_ary[19].is_ssl = Settings.Default.connect20_ssh2;
            this.connect_ary[19].confirm_exit = Settings.Default.connect20_confirm_exit;
            this.connect_ary[19].send_keep_alive = Settings.Default.connect20_send_keep_alive;
            this.connect_ary[19].use_as_default_host = Settings.Default.connect20_use_as_default_host;
            // This finishes connect_ary. The table is complete only here, because its members were
            // split across the two blocks.
            this.connect_ary[19].devicename = Settings.Default.connect20_devicename;
            // toolbar_ary is numbered differently from connect_ary. Index i reads the setting
            // toolstrip followed by the same number i, starting at toolstrip0. toolbar_ary must
            // already exist with at least 40 slots, or the first missing index throws.
            this.toolbar_ary[0] = Settings.Default.toolstrip0;
            this.toolbar_ary[1] = Settings.Default.toolstrip1;
            this.toolbar_ary[2] = Settings.Default.toolstrip2;
            this.toolbar_ary[3] = Settings.Default.toolstrip3;
            this.toolbar_ary[4] = Settings.Default.toolstrip4;
            this.toolbar_ary[5] = Settings.Default.toolstrip5;
            this.toolbar_ary[6] = Settings.Default.toolstrip6;
            this.toolbar_ary[7] = Settings.Default.toolstrip7;
            this.toolbar_ary[8] = Settings.Default.toolstrip8;
            this.toolbar_ary[9] = Settings.Default.toolstrip9;
            // Index 10 reads toolstrip10. The numbers match here, unlike connect_ary, where index
            // 9 reads connect10_.
            this.toolbar_ary[10] = Settings.Default.toolstrip10;
            this.toolbar_ary[11] = Settings.Default.toolstrip11;
            this.toolbar_ary[12] = Settings.Default.toolstrip12;
            this.toolbar_ary[13] = Settings.Default.toolstrip13;
            this.toolbar_ary[14] = Settings.Default.toolstrip14;
            this.toolbar_ary[15] = Settings.Default.toolstrip15;
            this.toolbar_ary[16] = Settings.Default.toolstrip16;
            this.toolbar_ary[17] = Settings.Default.toolstrip17;
            this.toolbar_ary[18] = Settings.Default.toolstrip18;
            // Index 19 reads toolstrip19. This array continues past 20 entries, unlike
            // connect_ary, which stops at index 19.
            this.toolbar_ary[19] = Settings.Default.toolstrip19;
            this.toolbar_ary[20] = Settings.Default.toolstrip20;
            this.toolbar_ary[21] = Settings.Default.toolstrip21;
            this.toolbar_ary[22] = Settings.Default.toolstrip22;
            this.toolbar_ary[23] = Settings.Default.toolstrip23;
            this.toolbar_ary[24] = Settings.Default.toolstrip24;
            this.toolbar_ary[25] = Settings.Default.toolstrip25;
            this.toolbar_ary[26] = Settings.Default.toolstrip26;
            this.toolbar_ary[27] = Settings.Default.toolstrip27;
            this.toolbar_ary[28] = Settings.Default.toolstrip28;
            // Index 29 reads toolstrip29.
            this.toolbar_ary[29] = Settings.Default.toolstrip29;
            this.toolbar_ary[30] = Settings.Default.toolstrip30;
            this.toolbar_ary[31] = Settings.Default.toolstrip31;
            this.toolbar_ary[32] = Settings.Default.toolstrip32;
            this.toolbar_ary[33] = Settings.Default.toolstrip33;
            this.toolbar_ary[34] = Settings.Default.toolstrip34;
            this.toolbar_ary[35] = Settings.Default.toolstrip35;
            this.toolbar_ary[36] = Settings.Default.toolstrip36;
            this.toolbar_ary[37] = Settings.Default.toolstrip37;
            this.toolbar_ary[38] = Settings.Default.toolstrip38;
            // Index 39 reads toolstrip39, the last toolbar setting read. Anything that should
            // follow loading, such as applying these values to controls, has to happen after this
            // method returns, since this method only stores them.
            this.toolbar_ary[39] = Settings.Default.toolstrip39;
        }
    }
}
