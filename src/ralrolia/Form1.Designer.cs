namespace ralrolia {
    partial class Form1 {
        private void save_config() {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal) {
                ralrolia.Properties.Settings.Default.MainFormLocation = this.Location;
                ralrolia.Properties.Settings.Default.MainFormSize = this.Size;
            }
            else {
                ralrolia.Properties.Settings.Default.MainFormLocation = this.RestoreBounds.Location;
                ralrolia.Properties.Settings.Default.MainFormSize = this.RestoreBounds.Size;
            }
            ralrolia.Properties.Settings.Default.traymode = this.traymode;
            ralrolia.Properties.Settings.Default.MainFormWindowState = this.WindowState;
            ralrolia.Properties.Settings.Default.company = this.param_company;
            ralrolia.Properties.Settings.Default.key = this.param_lickey;
            ralrolia.Properties.Settings.Default.keyevent = this.param_unregister;
            ralrolia.Properties.Settings.Default.param_encoding = this.param_encoding;
            ralrolia.Properties.Settings.Default.print_folder = this.print_folder;
            ralrolia.Properties.Settings.Default.print_id = this.param_print_id;
            ralrolia.Properties.Settings.Default.spool_dir = this.param_spool_dir;
            ralrolia.Properties.Settings.Default.logfilename = this.param_logfilename;
            ralrolia.Properties.Settings.Default.logtraffic = this.param_log_traffic;
            ralrolia.Properties.Settings.Default.printer_online = this.printer_online;
            ralrolia.Properties.Settings.Default.param_toolStrip1 = this.param_toolStrip1;
            ralrolia.Properties.Settings.Default.param_statusStrip1 = this.param_statusStrip1;
            ralrolia.Properties.Settings.Default.connect1_printername = this.connect_ary[0].printername;
            ralrolia.Properties.Settings.Default.connect1_landscape = this.connect_ary[0].landscape;
            ralrolia.Properties.Settings.Default.connect_1_raw = this.connect_ary[0].matrix_print;
            ralrolia.Properties.Settings.Default.connect1_font = this.connect_ary[0].font_print;
            ralrolia.Properties.Settings.Default.connect1_leftmargin = this.connect_ary[0].left_margin;
            ralrolia.Properties.Settings.Default.connect1_topmargin = this.connect_ary[0].top_margin;
            ralrolia.Properties.Settings.Default.connect1_printfile = this.connect_ary[0].printfile;
            ralrolia.Properties.Settings.Default.connect2_printername = this.connect_ary[1].printername;
            ralrolia.Properties.Settings.Default.connect2_landscape = this.connect_ary[1].landscape;
            ralrolia.Properties.Settings.Default.connect_2_raw = this.connect_ary[1].matrix_print;
            ralrolia.Properties.Settings.Default.connect2_font = this.connect_ary[1].font_print;
            ralrolia.Properties.Settings.Default.connect2_leftmargin = this.connect_ary[1].left_margin;
            ralrolia.Properties.Settings.Default.connect2_topmargin = this.connect_ary[1].top_margin;
            ralrolia.Properties.Settings.Default.connect2_printfile = this.connect_ary[1].printfile;
            ralrolia.Properties.Settings.Default.connect3_printername = this.connect_ary[2].printername;
            ralrolia.Properties.Settings.Default.connect3_landscape = this.connect_ary[2].landscape;
            ralrolia.Properties.Settings.Default.connect_3_raw = this.connect_ary[2].matrix_print;
            ralrolia.Properties.Settings.Default.connect3_font = this.connect_ary[2].font_print;
            ralrolia.Properties.Settings.Default.connect3_leftmargin = this.connect_ary[2].left_margin;
            ralrolia.Properties.Settings.Default.connect3_topmargin = this.connect_ary[2].top_margin;
            ralrolia.Properties.Settings.Default.connect3_printfile = this.connect_ary[2].printfile;
            ralrolia.Properties.Settings.Default.connect4_printername = this.connect_ary[3].printername;
            ralrolia.Properties.Settings.Default.connect4_landscape = this.connect_ary[3].landscape;
            ralrolia.Properties.Settings.Default.connect_4_raw = this.connect_ary[3].matrix_print;
            ralrolia.Properties.Settings.Default.connect4_font = this.connect_ary[3].font_print;
            ralrolia.Properties.Settings.Default.connect4_leftmargin = this.connect_ary[3].left_margin;
            ralrolia.Properties.Settings.Default.connect4_topmargin = this.connect_ary[3].top_margin;
            ralrolia.Properties.Settings.Default.connect4_printfile = this.connect_ary[3].printfile;
            ralrolia.Properties.Settings.Default.connect5_printername = this.connect_ary[4].printername;
            ralrolia.Properties.Settings.Default.connect5_landscape = this.connect_ary[4].landscape;
            ralrolia.Properties.Settings.Default.connect_5_raw = this.connect_ary[4].matrix_print;
            ralrolia.Properties.Settings.Default.connect5_font = this.connect_ary[4].font_print;
            ralrolia.Properties.Settings.Default.connect5_leftmargin = this.connect_ary[4].left_margin;
            ralrolia.Properties.Settings.Default.connect5_topmargin = this.connect_ary[4].top_margin;
            ralrolia.Properties.Settings.Default.connect5_printfile = this.connect_ary[4].printfile;
            ralrolia.Properties.Settings.Default.connect6_printername = this.connect_ary[5].printername;
            ralrolia.Properties.Settings.Default.connect6_landscape = this.connect_ary[5].landscape;
            ralrolia.Properties.Settings.Default.connect_6_raw = this.connect_ary[5].matrix_print;
            ralrolia.Properties.Settings.Default.connect6_font = this.connect_ary[5].font_print;
            ralrolia.Properties.Settings.Default.connect6_leftmargin = this.connect_ary[5].left_margin;
            ralrolia.Properties.Settings.Default.connect6_topmargin = this.connect_ary[5].top_margin;
            ralrolia.Properties.Settings.Default.connect6_printfile = this.connect_ary[5].printfile;
            ralrolia.Properties.Settings.Default.connect7_printername = this.connect_ary[6].printername;
            ralrolia.Properties.Settings.Default.connect7_landscape = this.connect_ary[6].landscape;
            ralrolia.Properties.Settings.Default.connect_7_raw = this.connect_ary[6].matrix_print;
            ralrolia.Properties.Settings.Default.connect7_font = this.connect_ary[6].font_print;
            ralrolia.Properties.Settings.Default.connect7_leftmargin = this.connect_ary[6].left_margin;
            ralrolia.Properties.Settings.Default.connect7_topmargin = this.connect_ary[6].top_margin;
            ralrolia.Properties.Settings.Default.connect7_printfile = this.connect_ary[6].printfile;
            ralrolia.Properties.Settings.Default.connect8_printername = this.connect_ary[7].printername;
            ralrolia.Properties.Settings.Default.connect8_landscape = this.connect_ary[7].landscape;
            ralrolia.Properties.Settings.Default.connect_8_raw = this.connect_ary[7].matrix_print;
            ralrolia.Properties.Settings.Default.connect8_font = this.connect_ary[7].font_print;
            ralrolia.Properties.Settings.Default.connect8_leftmargin = this.connect_ary[7].left_margin;
            ralrolia.Properties.Settings.Default.connect8_topmargin = this.connect_ary[7].top_margin;
            ralrolia.Properties.Settings.Default.connect8_printfile = this.connect_ary[7].printfile;
            ralrolia.Properties.Settings.Default.connect9_printername = this.connect_ary[8].printername;
            ralrolia.Properties.Settings.Default.connect9_landscape = this.connect_ary[8].landscape;
            ralrolia.Properties.Settings.Default.connect_9_raw = this.connect_ary[8].matrix_print;
            ralrolia.Properties.Settings.Default.connect9_font = this.connect_ary[8].font_print;
            ralrolia.Properties.Settings.Default.connect9_leftmargin = this.connect_ary[8].left_margin;
            ralrolia.Properties.Settings.Default.connect9_topmargin = this.connect_ary[8].top_margin;
            ralrolia.Properties.Settings.Default.connect9_printfile = this.connect_ary[8].printfile;
            ralrolia.Properties.Settings.Default.connect10_printername = this.connect_ary[9].printername;
            ralrolia.Properties.Settings.Default.connect10_landscape = this.connect_ary[9].landscape;
            ralrolia.Properties.Settings.Default.connect_10_raw = this.connect_ary[9].matrix_print;
            ralrolia.Properties.Settings.Default.connect10_font = this.connect_ary[9].font_print;
            ralrolia.Properties.Settings.Default.connect10_leftmargin = this.connect_ary[9].left_margin;
            ralrolia.Properties.Settings.Default.connect10_topmargin = this.connect_ary[9].top_margin;
            ralrolia.Properties.Settings.Default.connect10_printfile = this.connect_ary[9].printfile;
            ralrolia.Properties.Settings.Default.connect11_printername = this.connect_ary[10].printername;
            ralrolia.Properties.Settings.Default.connect11_landscape = this.connect_ary[10].landscape;
            ralrolia.Properties.Settings.Default.connect_11_raw = this.connect_ary[10].matrix_print;
            ralrolia.Properties.Settings.Default.connect11_font = this.connect_ary[10].font_print;
            ralrolia.Properties.Settings.Default.connect11_leftmargin = this.connect_ary[10].left_margin;
            ralrolia.Properties.Settings.Default.connect11_topmargin = this.connect_ary[10].top_margin;
            ralrolia.Properties.Settings.Default.connect11_printfile = this.connect_ary[10].printfile;
            ralrolia.Properties.Settings.Default.connect12_printername = this.connect_ary[11].printername;
            ralrolia.Properties.Settings.Default.connect12_landscape = this.connect_ary[11].landscape;
            ralrolia.Properties.Settings.Default.connect_12_raw = this.connect_ary[11].matrix_print;
            ralrolia.Properties.Settings.Default.connect12_font = this.connect_ary[11].font_print;
            ralrolia.Properties.Settings.Default.connect12_leftmargin = this.connect_ary[11].left_margin;
            ralrolia.Properties.Settings.Default.connect12_topmargin = this.connect_ary[11].top_margin;
            ralrolia.Properties.Settings.Default.connect12_printfile = this.connect_ary[11].printfile;
            ralrolia.Properties.Settings.Default.connect13_printername = this.connect_ary[12].printername;
            ralrolia.Properties.Settings.Default.connect13_landscape = this.connect_ary[12].landscape;
            ralrolia.Properties.Settings.Default.connect_13_raw = this.connect_ary[12].matrix_print;
            ralrolia.Properties.Settings.Default.connect13_font = this.connect_ary[12].font_print;
            ralrolia.Properties.Settings.Default.connect13_leftmargin = this.connect_ary[12].left_margin;
            ralrolia.Properties.Settings.Default.connect13_topmargin = this.connect_ary[12].top_margin;
            ralrolia.Properties.Settings.Default.connect13_printfile = this.connect_ary[12].printfile;
            ralrolia.Properties.Settings.Default.connect14_printername = this.connect_ary[13].printername;
            ralrolia.Properties.Settings.Default.connect14_landscape = this.connect_ary[13].landscape;
            ralrolia.Properties.Settings.Default.connect_14_raw = this.connect_ary[13].matrix_print;
            ralrolia.Properties.Settings.Default.connect14_font = this.connect_ary[13].font_print;
            ralrolia.Properties.Settings.Default.connect14_leftmargin = this.connect_ary[13].left_margin;
            ralrolia.Properties.Settings.Default.connect14_topmargin = this.connect_ary[13].top_margin;
            ralrolia.Properties.Settings.Default.connect14_printfile = this.connect_ary[13].printfile;
            ralrolia.Properties.Settings.Default.connect15_printername = this.connect_ary[14].printername;
            ralrolia.Properties.Settings.Default.connect15_landscape = this.connect_ary[14].landscape;
            ralrolia.Properties.Settings.Default.connect_15_raw = this.connect_ary[14].matrix_print;
            ralrolia.Properties.Settings.Default.connect15_font = this.connect_ary[14].font_print;
            ralrolia.Properties.Settings.Default.connect15_leftmargin = this.connect_ary[14].left_margin;
            ralrolia.Properties.Settings.Default.connect15_topmargin = this.connect_ary[14].top_margin;
            ralrolia.Properties.Settings.Default.connect15_printfile = this.connect_ary[14].printfile;
            ralrolia.Properties.Settings.Default.connect16_printername = this.connect_ary[15].printername;
            ralrolia.Properties.Settings.Default.connect16_landscape = this.connect_ary[15].landscape;
            ralrolia.Properties.Settings.Default.connect_16_raw = this.connect_ary[15].matrix_print;
            ralrolia.Properties.Settings.Default.connect16_font = this.connect_ary[15].font_print;
            ralrolia.Properties.Settings.Default.connect16_leftmargin = this.connect_ary[15].left_margin;
            ralrolia.Properties.Settings.Default.connect16_topmargin = this.connect_ary[15].top_margin;
            ralrolia.Properties.Settings.Default.connect16_printfile = this.connect_ary[15].printfile;
            ralrolia.Properties.Settings.Default.connect17_printername = this.connect_ary[16].printername;
            ralrolia.Properties.Settings.Default.connect17_landscape = this.connect_ary[16].landscape;
            ralrolia.Properties.Settings.Default.connect_17_raw = this.connect_ary[16].matrix_print;
            ralrolia.Properties.Settings.Default.connect17_font = this.connect_ary[16].font_print;
            ralrolia.Properties.Settings.Default.connect17_leftmargin = this.connect_ary[16].left_margin;
            ralrolia.Properties.Settings.Default.connect17_topmargin = this.connect_ary[16].top_margin;
            ralrolia.Properties.Settings.Default.connect17_printfile = this.connect_ary[16].printfile;
            ralrolia.Properties.Settings.Default.connect18_printername = this.connect_ary[17].printername;
            ralrolia.Properties.Settings.Default.connect18_landscape = this.connect_ary[17].landscape;
            ralrolia.Properties.Settings.Default.connect_18_raw = this.connect_ary[17].matrix_print;
            ralrolia.Properties.Settings.Default.connect18_font = this.connect_ary[17].font_print;
            ralrolia.Properties.Settings.Default.connect18_leftmargin = this.connect_ary[17].left_margin;
            ralrolia.Properties.Settings.Default.connect18_topmargin = this.connect_ary[17].top_margin;
            ralrolia.Properties.Settings.Default.connect18_printfile = this.connect_ary[17].printfile;
            ralrolia.Properties.Settings.Default.connect19_printername = this.connect_ary[18].printername;
            ralrolia.Properties.Settings.Default.connect19_landscape = this.connect_ary[18].landscape;
            ralrolia.Properties.Settings.Default.connect_19_raw = this.connect_ary[18].matrix_print;
            ralrolia.Properties.Settings.Default.connect19_font = this.connect_ary[18].font_print;
            ralrolia.Properties.Settings.Default.connect19_leftmargin = this.connect_ary[18].left_margin;
            ralrolia.Properties.Settings.Default.connect19_topmargin = this.connect_ary[18].top_margin;
            ralrolia.Properties.Settings.Default.connect19_printfile = this.connect_ary[18].printfile;
            ralrolia.Properties.Settings.Default.connect20_printername = this.connect_ary[19].printername;
            ralrolia.Properties.Settings.Default.connect20_landscape = this.connect_ary[19].landscape;
            ralrolia.Properties.Settings.Default.connect_20_raw = this.connect_ary[19].matrix_print;
            ralrolia.Properties.Settings.Default.connect20_font = this.connect_ary[19].font_print;
            ralrolia.Properties.Settings.Default.connect20_leftmargin = this.connect_ary[19].left_margin;
            ralrolia.Properties.Settings.Default.connect20_topmargin = this.connect_ary[19].top_margin;
            ralrolia.Properties.Settings.Default.connect20_printfile = this.connect_ary[19].printfile;
            ralrolia.Properties.Settings.Default.connect1_inuse = this.connect_ary[0].inuse;
            ralrolia.Properties.Settings.Default.connect1_name = this.connect_ary[0].name;
            ralrolia.Properties.Settings.Default.connect1_ip = this.connect_ary[0].ip;
            ralrolia.Properties.Settings.Default.connect1_port = this.connect_ary[0].port;
            ralrolia.Properties.Settings.Default.connect1_ssh2 = this.connect_ary[0].is_ssl;
            ralrolia.Properties.Settings.Default.connect1_confirm_exit = this.connect_ary[0].confirm_exit;
            ralrolia.Properties.Settings.Default.connect1_send_keep_alive = this.connect_ary[0].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect1_use_as_default_host = this.connect_ary[0].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect1_devicename = this.connect_ary[0].devicename;
            ralrolia.Properties.Settings.Default.codepage = this.param_codepage;
            ralrolia.Properties.Settings.Default.connect2_inuse = this.connect_ary[1].inuse;
            ralrolia.Properties.Settings.Default.connect2_name = this.connect_ary[1].name;
            ralrolia.Properties.Settings.Default.connect2_ip = this.connect_ary[1].ip;
            ralrolia.Properties.Settings.Default.connect2_port = this.connect_ary[1].port;
            ralrolia.Properties.Settings.Default.connect2_ssh2 = this.connect_ary[1].is_ssl;
            ralrolia.Properties.Settings.Default.connect2_confirm_exit = this.connect_ary[1].confirm_exit;
            ralrolia.Properties.Settings.Default.connect2_send_keep_alive = this.connect_ary[1].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect2_use_as_default_host = this.connect_ary[1].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect2_devicename = this.connect_ary[1].devicename;
            ralrolia.Properties.Settings.Default.connect3_inuse = this.connect_ary[2].inuse;
            ralrolia.Properties.Settings.Default.connect3_name = this.connect_ary[2].name;
            ralrolia.Properties.Settings.Default.connect3_ip = this.connect_ary[2].ip;
            ralrolia.Properties.Settings.Default.connect3_port = this.connect_ary[2].port;
            ralrolia.Properties.Settings.Default.connect3_ssh2 = this.connect_ary[2].is_ssl;
            ralrolia.Properties.Settings.Default.connect3_confirm_exit = this.connect_ary[2].confirm_exit;
            ralrolia.Properties.Settings.Default.connect3_send_keep_alive = this.connect_ary[2].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect3_use_as_default_host = this.connect_ary[2].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect3_devicename = this.connect_ary[2].devicename;
            ralrolia.Properties.Settings.Default.connect4_inuse = this.connect_ary[3].inuse;
            ralrolia.Properties.Settings.Default.connect4_name = this.connect_ary[3].name;
            ralrolia.Properties.Settings.Default.connect4_ip = this.connect_ary[3].ip;
            ralrolia.Properties.Settings.Default.connect4_port = this.connect_ary[3].port;
            ralrolia.Properties.Settings.Default.connect4_ssh2 = this.connect_ary[3].is_ssl;
            ralrolia.Properties.Settings.Default.connect4_confirm_exit = this.connect_ary[3].confirm_exit;
            ralrolia.Properties.Settings.Default.connect4_send_keep_alive = this.connect_ary[3].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect4_use_as_default_host = this.connect_ary[3].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect4_devicename = this.connect_ary[3].devicename;
            ralrolia.Properties.Settings.Default.connect5_inuse = this.connect_ary[4].inuse;
            ralrolia.Properties.Settings.Default.connect5_name = this.connect_ary[4].name;
            ralrolia.Properties.Settings.Default.connect5_ip = this.connect_ary[4].ip;
            ralrolia.Properties.Settings.Default.connect5_port = this.connect_ary[4].port;
            ralrolia.Properties.Settings.Default.connect5_ssh2 = this.connect_ary[4].is_ssl;
            ralrolia.Properties.Settings.Default.connect5_confirm_exit = this.connect_ary[4].confirm_exit;
            ralrolia.Properties.Settings.Default.connect5_send_keep_alive = this.connect_ary[4].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect5_use_as_default_host = this.connect_ary[4].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect5_devicename = this.connect_ary[4].devicename;
            ralrolia.Properties.Settings.Default.connect6_inuse = this.connect_ary[5].inuse;
            ralrolia.Properties.Settings.Default.connect6_name = this.connect_ary[5].name;
            ralrolia.Properties.Settings.Default.connect6_ip = this.connect_ary[5].ip;
            ralrolia.Properties.Settings.Default.connect6_port = this.connect_ary[5].port;
            ralrolia.Properties.Settings.Default.connect6_ssh2 = this.connect_ary[5].is_ssl;
            ralrolia.Properties.Settings.Default.connect6_confirm_exit = this.connect_ary[5].confirm_exit;
            ralrolia.Properties.Settings.Default.connect6_send_keep_alive = this.connect_ary[5].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect6_use_as_default_host = this.connect_ary[5].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect6_devicename = this.connect_ary[5].devicename;
            ralrolia.Properties.Settings.Default.connect7_inuse = this.connect_ary[6].inuse;
            ralrolia.Properties.Settings.Default.connect7_name = this.connect_ary[6].name;
            ralrolia.Properties.Settings.Default.connect7_ip = this.connect_ary[6].ip;
            ralrolia.Properties.Settings.Default.connect7_port = this.connect_ary[6].port;
            ralrolia.Properties.Settings.Default.connect7_ssh2 = this.connect_ary[6].is_ssl;
            ralrolia.Properties.Settings.Default.connect7_confirm_exit = this.connect_ary[6].confirm_exit;
            ralrolia.Properties.Settings.Default.connect7_send_keep_alive = this.connect_ary[6].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect7_use_as_default_host = this.connect_ary[6].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect7_devicename = this.connect_ary[6].devicename;
            ralrolia.Properties.Settings.Default.connect8_inuse = this.connect_ary[7].inuse;
            ralrolia.Properties.Settings.Default.connect8_name = this.connect_ary[7].name;
            ralrolia.Properties.Settings.Default.connect8_ip = this.connect_ary[7].ip;
            ralrolia.Properties.Settings.Default.connect8_port = this.connect_ary[7].port;
            ralrolia.Properties.Settings.Default.connect8_ssh2 = this.connect_ary[7].is_ssl;
            ralrolia.Properties.Settings.Default.connect8_confirm_exit = this.connect_ary[7].confirm_exit;
            ralrolia.Properties.Settings.Default.connect8_send_keep_alive = this.connect_ary[7].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect8_use_as_default_host = this.connect_ary[7].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect8_devicename = this.connect_ary[7].devicename;
            ralrolia.Properties.Settings.Default.connect9_inuse = this.connect_ary[8].inuse;
            ralrolia.Properties.Settings.Default.connect9_name = this.connect_ary[8].name;
            ralrolia.Properties.Settings.Default.connect9_ip = this.connect_ary[8].ip;
            ralrolia.Properties.Settings.Default.connect9_port = this.connect_ary[8].port;
            ralrolia.Properties.Settings.Default.connect9_ssh2 = this.connect_ary[8].is_ssl;
            ralrolia.Properties.Settings.Default.connect9_confirm_exit = this.connect_ary[8].confirm_exit;
            ralrolia.Properties.Settings.Default.connect9_send_keep_alive = this.connect_ary[8].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect9_use_as_default_host = this.connect_ary[8].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect9_devicename = this.connect_ary[8].devicename;
            ralrolia.Properties.Settings.Default.connect10_inuse = this.connect_ary[9].inuse;
            ralrolia.Properties.Settings.Default.connect10_name = this.connect_ary[9].name;
            ralrolia.Properties.Settings.Default.connect10_ip = this.connect_ary[9].ip;
            ralrolia.Properties.Settings.Default.connect10_port = this.connect_ary[9].port;
            ralrolia.Properties.Settings.Default.connect10_ssh2 = this.connect_ary[9].is_ssl;
            ralrolia.Properties.Settings.Default.connect10_confirm_exit = this.connect_ary[9].confirm_exit;
            ralrolia.Properties.Settings.Default.connect10_send_keep_alive = this.connect_ary[9].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect10_use_as_default_host = this.connect_ary[9].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect10_devicename = this.connect_ary[9].devicename;
            ralrolia.Properties.Settings.Default.connect11_inuse = this.connect_ary[10].inuse;
            ralrolia.Properties.Settings.Default.connect11_name = this.connect_ary[10].name;
            ralrolia.Properties.Settings.Default.connect11_ip = this.connect_ary[10].ip;
            ralrolia.Properties.Settings.Default.connect11_port = this.connect_ary[10].port;
            ralrolia.Properties.Settings.Default.connect11_ssh2 = this.connect_ary[10].is_ssl;
            ralrolia.Properties.Settings.Default.connect11_confirm_exit = this.connect_ary[10].confirm_exit;
            ralrolia.Properties.Settings.Default.connect11_send_keep_alive = this.connect_ary[10].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect11_use_as_default_host = this.connect_ary[10].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect11_devicename = this.connect_ary[10].devicename;
            ralrolia.Properties.Settings.Default.connect12_inuse = this.connect_ary[11].inuse;
            ralrolia.Properties.Settings.Default.connect12_name = this.connect_ary[11].name;
            ralrolia.Properties.Settings.Default.connect12_ip = this.connect_ary[11].ip;
            ralrolia.Properties.Settings.Default.connect12_port = this.connect_ary[11].port;
            ralrolia.Properties.Settings.Default.connect12_ssh2 = this.connect_ary[11].is_ssl;
            ralrolia.Properties.Settings.Default.connect12_confirm_exit = this.connect_ary[11].confirm_exit;
            ralrolia.Properties.Settings.Default.connect12_send_keep_alive = this.connect_ary[11].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect12_use_as_default_host = this.connect_ary[11].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect12_devicename = this.connect_ary[11].devicename;
            ralrolia.Properties.Settings.Default.connect13_inuse = this.connect_ary[12].inuse;
            ralrolia.Properties.Settings.Default.connect13_name = this.connect_ary[12].name;
            ralrolia.Properties.Settings.Default.connect13_ip = this.connect_ary[12].ip;
            ralrolia.Properties.Settings.Default.connect13_port = this.connect_ary[12].port;
            ralrolia.Properties.Settings.Default.connect13_ssh2 = this.connect_ary[12].is_ssl;
            ralrolia.Properties.Settings.Default.connect13_confirm_exit = this.connect_ary[12].confirm_exit;
            ralrolia.Properties.Settings.Default.connect13_send_keep_alive = this.connect_ary[12].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect13_use_as_default_host = this.connect_ary[12].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect13_devicename = this.connect_ary[12].devicename;
            ralrolia.Properties.Settings.Default.connect14_inuse = this.connect_ary[13].inuse;
            ralrolia.Properties.Settings.Default.connect14_name = this.connect_ary[13].name;
            ralrolia.Properties.Settings.Default.connect14_ip = this.connect_ary[13].ip;
            ralrolia.Properties.Settings.Default.connect14_port = this.connect_ary[13].port;
            ralrolia.Properties.Settings.Default.connect14_ssh2 = this.connect_ary[13].is_ssl;
            ralrolia.Properties.Settings.Default.connect14_confirm_exit = this.connect_ary[13].confirm_exit;
            ralrolia.Properties.Settings.Default.connect14_send_keep_alive = this.connect_ary[13].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect14_use_as_default_host = this.connect_ary[13].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect14_devicename = this.connect_ary[13].devicename;
            ralrolia.Properties.Settings.Default.connect15_inuse = this.connect_ary[14].inuse;
            ralrolia.Properties.Settings.Default.connect15_name = this.connect_ary[14].name;
            ralrolia.Properties.Settings.Default.connect15_ip = this.connect_ary[14].ip;
            ralrolia.Properties.Settings.Default.connect15_port = this.connect_ary[14].port;
            ralrolia.Properties.Settings.Default.connect15_ssh2 = this.connect_ary[14].is_ssl;
            ralrolia.Properties.Settings.Default.connect15_confirm_exit = this.connect_ary[14].confirm_exit;
            ralrolia.Properties.Settings.Default.connect15_send_keep_alive = this.connect_ary[14].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect15_use_as_default_host = this.connect_ary[14].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect15_devicename = this.connect_ary[14].devicename;
            ralrolia.Properties.Settings.Default.connect16_inuse = this.connect_ary[15].inuse;
            ralrolia.Properties.Settings.Default.connect16_name = this.connect_ary[15].name;
            ralrolia.Properties.Settings.Default.connect16_ip = this.connect_ary[15].ip;
            ralrolia.Properties.Settings.Default.connect16_port = this.connect_ary[15].port;
            ralrolia.Properties.Settings.Default.connect16_ssh2 = this.connect_ary[15].is_ssl;
            ralrolia.Properties.Settings.Default.connect16_confirm_exit = this.connect_ary[15].confirm_exit;
            ralrolia.Properties.Settings.Default.connect16_send_keep_alive = this.connect_ary[15].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect16_use_as_default_host = this.connect_ary[15].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect16_devicename = this.connect_ary[15].devicename;
            ralrolia.Properties.Settings.Default.connect17_inuse = this.connect_ary[16].inuse;
            ralrolia.Properties.Settings.Default.connect17_name = this.connect_ary[16].name;
            ralrolia.Properties.Settings.Default.connect17_ip = this.connect_ary[16].ip;
            ralrolia.Properties.Settings.Default.connect17_port = this.connect_ary[16].port;
            ralrolia.Properties.Settings.Default.connect17_ssh2 = this.connect_ary[16].is_ssl;
            ralrolia.Properties.Settings.Default.connect17_confirm_exit = this.connect_ary[16].confirm_exit;
            ralrolia.Properties.Settings.Default.connect17_send_keep_alive = this.connect_ary[16].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect17_use_as_default_host = this.connect_ary[16].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect17_devicename = this.connect_ary[16].devicename;
            ralrolia.Properties.Settings.Default.connect18_inuse = this.connect_ary[17].inuse;
            ralrolia.Properties.Settings.Default.connect18_name = this.connect_ary[17].name;
            ralrolia.Properties.Settings.Default.connect18_ip = this.connect_ary[17].ip;
            ralrolia.Properties.Settings.Default.connect18_port = this.connect_ary[17].port;
            ralrolia.Properties.Settings.Default.connect18_ssh2 = this.connect_ary[17].is_ssl;
            ralrolia.Properties.Settings.Default.connect18_confirm_exit = this.connect_ary[17].confirm_exit;
            ralrolia.Properties.Settings.Default.connect18_send_keep_alive = this.connect_ary[17].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect18_use_as_default_host = this.connect_ary[17].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect18_devicename = this.connect_ary[17].devicename;
            ralrolia.Properties.Settings.Default.connect19_inuse = this.connect_ary[18].inuse;
            ralrolia.Properties.Settings.Default.connect19_name = this.connect_ary[18].name;
            ralrolia.Properties.Settings.Default.connect19_ip = this.connect_ary[18].ip;
            ralrolia.Properties.Settings.Default.connect19_port = this.connect_ary[18].port;
            ralrolia.Properties.Settings.Default.connect19_ssh2 = this.connect_ary[18].is_ssl;
            ralrolia.Properties.Settings.Default.connect19_confirm_exit = this.connect_ary[18].confirm_exit;
            ralrolia.Properties.Settings.Default.connect19_send_keep_alive = this.connect_ary[18].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect19_use_as_default_host = this.connect_ary[18].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect19_devicename = this.connect_ary[18].devicename;
            ralrolia.Properties.Settings.Default.connect20_inuse = this.connect_ary[19].inuse;
            ralrolia.Properties.Settings.Default.connect20_name = this.connect_ary[19].name;
            ralrolia.Properties.Settings.Default.connect20_ip = this.connect_ary[19].ip;
            ralrolia.Properties.Settings.Default.connect20_port = this.connect_ary[19].port;
            ralrolia.Properties.Settings.Default.connect20_ssh2 = this.connect_ary[19].is_ssl;
            ralrolia.Properties.Settings.Default.connect20_confirm_exit = this.connect_ary[19].confirm_exit;
            ralrolia.Properties.Settings.Default.connect20_send_keep_alive = this.connect_ary[19].send_keep_alive;
            ralrolia.Properties.Settings.Default.connect20_use_as_default_host = this.connect_ary[19].use_as_default_host;
            ralrolia.Properties.Settings.Default.connect20_devicename = this.connect_ary[19].devicename;
            this.do_save_toolbar();
            if (!command_flag_S) {
                ralrolia.Properties.Settings.Default.Save();
            }
        }
            private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSessionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logTrafficToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.disconnectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.startToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stopToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.trayToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.status_menutext = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_online = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_devname = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusline_printer = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusline_printer_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.listView_jobs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.traymenu_about = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.customizeToolStrip1 = new App.Callbacks.ToolStripCustomizer(this.components);
            this.customizeToolStrip1.SelectedToolStripChanged += new App.Callbacks.ChangedHandler(this.customizeToolStrip1_SelectedToolStripChanged);
            this.icon1 = ralrolia.Properties.Resources.icon1;
            this.icon2 = ralrolia.Properties.Resources.icon2;
            this.icon3 = ralrolia.Properties.Resources.icon3;
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSessionToolStripMenuItem,
            this.newSessionToolStripMenuItem1,
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.configurationToolStripMenuItem,
            this.saveShortcutToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.logTrafficToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Text = "&File";
            this.fileToolStripMenuItem1.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem1_Click);
            // 
            // newSessionToolStripMenuItem
            // 
            this.newSessionToolStripMenuItem.Name = "newSessionToolStripMenuItem";
            this.newSessionToolStripMenuItem.Text = "&New session...";
            this.newSessionToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.newSessionToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.newSessionToolStripMenuItem.Click += new System.EventHandler(this.menu_new_edit_Click);
            // 
            // newSessionToolStripMenuItem1
            // 
            this.newSessionToolStripMenuItem1.Name = "newSessionToolStripMenuItem1";
            this.newSessionToolStripMenuItem1.Text = "&Edit session...";
            this.newSessionToolStripMenuItem1.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.newSessionToolStripMenuItem1.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.newSessionToolStripMenuItem1.Click += new System.EventHandler(this.menu_new_edit_Click);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Text = "&Connect";
            this.connectToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.connectToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Text = "&Disconnect";
            this.disconnectToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.disconnectToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnect_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.resetToolStripMenuItem});
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Text = "C&onfiguration";
            this.configurationToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.configurationToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Text = "&Import...";
            this.importToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.importToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "&Export...";
            this.exportToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.exportToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Text = "&Reset";
            this.resetToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.resetToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // saveShortcutToolStripMenuItem
            // 
            this.saveShortcutToolStripMenuItem.Name = "saveShortcutToolStripMenuItem";
            this.saveShortcutToolStripMenuItem.Text = "&Save shortcut...";
            this.saveShortcutToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.saveShortcutToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.saveShortcutToolStripMenuItem.Click += new System.EventHandler(this.saveShortcutToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Text = "&License...";
            this.licenseToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.licenseToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // logTrafficToolStripMenuItem
            // 
            this.logTrafficToolStripMenuItem.Name = "logTrafficToolStripMenuItem";
            this.logTrafficToolStripMenuItem.Text = "Log &traffic";
            this.logTrafficToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.logTrafficToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.logTrafficToolStripMenuItem.Click += new System.EventHandler(this.logTrafficToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Text = "E&xit";
            this.exitToolStripMenuItem1.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.exitToolStripMenuItem1.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exit_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarToolStripMenuItem,
            this.toolBarToolStripMenuItem,
            this.detailsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Text = "&Status bar";
            this.statusBarToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.statusBarToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Text = "&Tool bar";
            this.toolBarToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.toolBarToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.Ontoolbartoggle);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Text = "&Details...";
            this.detailsToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.detailsToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customizeToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.customizeToolStripMenuItem.Text = "&Customize...";
            this.customizeToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.customizeToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.customizeToolStripMenuItem.Click += new System.EventHandler(this.customizeToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "&Options...";
            this.optionsToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.optionsToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.contentsToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.MouseEnter += new System.EventHandler(this.ShowmenuInfo);
            this.aboutToolStripMenuItem.MouseLeave += new System.EventHandler(this.ClearmenuInfo);
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.about_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripButton,
            this.disconnectToolStripButton,
            this.toolStripSeparator,
            this.startToolStripButton,
            this.stopToolStripButton,
            this.toolStripSeparator1,
            this.trayToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // connectToolStripButton
            // 
            this.connectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.connectToolStripButton.Name = "connectToolStripButton";
            this.connectToolStripButton.Text = "Connect";
            this.connectToolStripButton.Click += new System.EventHandler(this.connect_button_Click);
            // 
            // disconnectToolStripButton
            // 
            this.disconnectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.disconnectToolStripButton.Name = "disconnectToolStripButton";
            this.disconnectToolStripButton.Text = "Disconnect";
            this.disconnectToolStripButton.Click += new System.EventHandler(this.disconnect_Click);
            // 
            // startToolStripButton
            // 
            this.startToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.startToolStripButton.Name = "startToolStripButton";
            this.startToolStripButton.Text = "Start printer";
            this.startToolStripButton.Click += new System.EventHandler(this.start_Click);
            // 
            // stopToolStripButton
            // 
            this.stopToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stopToolStripButton.Name = "stopToolStripButton";
            this.stopToolStripButton.Text = "Stop printer";
            this.stopToolStripButton.Click += new System.EventHandler(this.stop_Click);
            // 
            // trayToolStripButton
            // 
            this.trayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.trayToolStripButton.Name = "trayToolStripButton";
            this.trayToolStripButton.Text = "Tray";
            this.trayToolStripButton.Click += new System.EventHandler(this.tray_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "ToolStripSeparator";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "ToolStripSeparator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "ToolStripSeparator2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "ToolStripSeparator3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "ToolStripSeparator4";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "ToolStripSeparator5";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "ToolStripSeparator6";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "ToolStripSeparator7";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_menutext,
            this.status_online,
            this.status_devname,
            this.statusline_printer,
            this.statusline_printer_status});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 3;
            // 
            // status_menutext
            // 
            this.status_menutext.Name = "status_menutext";
            this.status_menutext.Text = " ";
            this.status_menutext.Spring = true;
            this.status_menutext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.status_menutext.Click += new System.EventHandler(this.status_menutext_Click);
            // 
            // status_online
            // 
            this.status_online.Name = "status_online";
            this.status_online.Text = "offline";
            this.status_online.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            // 
            // status_devname
            // 
            this.status_devname.Name = "status_devname";
            this.status_devname.Text = "";
            this.status_devname.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            // 
            // statusline_printer
            // 
            this.statusline_printer.Name = "statusline_printer";
            this.statusline_printer.Text = "";
            this.statusline_printer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            // 
            // statusline_printer_status
            // 
            this.statusline_printer_status.Name = "statusline_printer_status";
            this.statusline_printer_status.Text = "";
            this.statusline_printer_status.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            // 
            // listView_jobs
            // 
            this.listView_jobs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_jobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_jobs.FullRowSelect = true;
            this.listView_jobs.Name = "listView_jobs";
            this.listView_jobs.TabIndex = 2;
            this.listView_jobs.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "Job";
            this.columnHeader1.Width = 60;
            this.columnHeader2.Text = "Spool file";
            this.columnHeader2.Width = 300;
            this.columnHeader3.Text = "State";
            this.columnHeader3.Width = 120;
            this.columnHeader4.Text = "Bytes";
            this.columnHeader4.Width = 80;
            // 
            // contextMenuTray
            // 
            this.contextMenuTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.traymenu_about,
            this.toolStripSeparator8,
            this.exitToolStripMenuItem});
            this.contextMenuTray.Name = "contextMenuTray";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.tray_open_Click);
            // 
            // traymenu_about
            // 
            this.traymenu_about.Name = "traymenu_about";
            this.traymenu_about.Text = "&About...";
            this.traymenu_about.Click += new System.EventHandler(this.about_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exit_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuTray;
            this.notifyIcon1.Icon = this.icon3;
            this.notifyIcon1.Text = "offline";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.tray_open_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 366);
            this.Controls.Add(this.listView_jobs);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ralrolia.Properties.Resources.data;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "ralrolia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuTray.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
