/*
 * Spools print jobs to files and prints them. Each job occupies a slot of user_ary, up to MAXUSER
 * slots, tied to one listView_jobs row: insert_job takes a free slot, new_file opens its spool
 * file, file_data appends bytes and file_data_close marks it waiting, while load_jobs lists files
 * already on disk in the same waiting state. While printer_online is set, print_waiting_jobs hands
 * each waiting job to print_file. print_file replays the spool file through the scs_byte state
 * machine one page at a time into vram_shadow, then either sends the text raw to the printer or
 * draws it through PrintDocument. The scs_ fields, p_xcor, p_ycor, vram_shadow and streamToPrint
 * are shared by these methods, so scs_reset must run before the first scs_page of each file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ralrolia.nativeprint;
using ralrolia.xvt;

namespace ralrolia {
    public partial class Form1 : Form {
        /// <summary>
        /// The spool folder is rebuilt as LocalApplicationData\ralrolia\spool on every call,
        /// replacing any earlier param_spool_dir; CreateDirectory does nothing when the folder
        /// already exists.
        /// </summary>
        private void load_spool_dir() {
            param_spool_dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ralrolia", "spool");
            Directory.CreateDirectory(param_spool_dir);
        }

        /// <summary>
        /// The incoming file_name is ignored and overwritten. Each try uses param_print_id and then
        /// advances it, skipping names that already exist: with param_print_id 7 and job000007.scs
        /// present, the result is job000008.scs and param_print_id ends at 9. D6 pads to six
        /// digits; larger numbers just grow longer.
        /// </summary>
        public void get_next_filename(ref string file_name) {
            do {
                file_name = Path.Combine(param_spool_dir, "job" + param_print_id.ToString("D6") + ".scs");
                param_print_id++;
            } while (File.Exists(file_name));
        }

        public bool insert_job(ref int id, string file_name) {
            // Takes the first slot whose online flag is clear. With all MAXUSER slots busy it
            // returns false and leaves id untouched.
            for (int i = 0; i < MAXUSER; i++) {
                if (!user_ary[i].online) {
                    user_ary[i].online = true;
                    user_ary[i].filename = file_name;
                    // The stream stays null until new_file opens it, and file_data drops any bytes
                    // that arrive before then.
                    user_ary[i].file = null;
                    // Column order matters: SubItems[2] is the state text that set_state writes
                    // and SubItems[3] is the byte count that file_data writes. The first column
                    // shows the slot number counted from 1.
                    user_ary[i].item = listView_jobs.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), file_name, "", "0" }));
                    id = i;
                    set_state(i, tn3812xvt.states.STATUS_IDLE, 0);
                    return true;
                }
            }
            return false;
        }

        public bool new_file(int id, string file_name) {
            try {
                // FileMode.Create truncates an existing file of the same name. On any failure the
                // slot and its row are released, so the caller must not use id afterwards.
                user_ary[id].file = new FileStream(file_name, FileMode.Create, FileAccess.Write);
            } catch (Exception) {
                remove_job(id);
                return false;
            }
            return true;
        }

        public void set_state(int id, tn3812xvt.states state, int count) {
            user_ary[id].state = state;
            // The list shows the enum name without its first seven characters, lower-cased and
            // with underscores as spaces, so STATUS_DONE_WAIT becomes "done wait". Every state
            // name must be at least seven characters long, or Substring throws.
            user_ary[id].item.SubItems[2].Text = state.ToString().Substring(7).Replace('_', ' ').ToLower();
        }

        public void file_data(int id, byte[] data, int offset, int length) {
            if (user_ary[id].file == null) {
                return;
            }
            user_ary[id].file.Write(data, offset, length);
            // The size column is refreshed from the stream length after every write, so it shows
            // the bytes spooled so far.
            user_ary[id].item.SubItems[3].Text = user_ary[id].file.Length.ToString();
        }

        /// <summary>
        /// The job is complete; it waits in the list until the timer prints it (at once while the
        /// printer is started).
        /// </summary>
        public void file_data_close(int id) {
            if (user_ary[id].file != null) {
                // Closing flushes the spool file before the job is marked ready. The field is
                // nulled, so a later file_data call for this slot is ignored.
                user_ary[id].file.Close();
                user_ary[id].file = null;
            }
            // The waiting state is set even when no file was open.
            set_state(id, tn3812xvt.states.STATUS_DONE_WAIT, 0);
        }

        private void remove_job(int id) {
            // Releases only the slot and its row. The spool file and any open stream are left to
            // the caller; print_job deletes the file before calling this.
            listView_jobs.Items.Remove(user_ary[id].item);
            user_ary[id].online = false;
            user_ary[id].item = null;
        }

        /// <summary>
        /// Lists the spool files left from an earlier run; they print like new jobs.
        /// </summary>
        private void load_jobs() {
            string[] files;
            try {
                // If the spool folder can't be read, no jobs are restored and no message is shown.
                files = Directory.GetFiles(param_spool_dir, "*.scs");
            } catch (Exception) {
                return;
            }
            // Sorting the zero-padded names keeps spool order, so job000009.scs comes before
            // job000010.scs.
            Array.Sort(files);
            foreach (string f in files) {
                int id = 0;
                if (!insert_job(ref id, f)) {
                    // When the slots run out, the remaining files stay on disk and are listed by a
                    // later call.
                    break;
                }
                // No file_data runs for these jobs, so the size column is filled from the file on
                // disk.
                user_ary[id].item.SubItems[3].Text = new FileInfo(f).Length.ToString();
                set_state(id, tn3812xvt.states.STATUS_DONE_WAIT, 0);
            }
        }

        private void print_waiting_jobs() {
            // The timer is stopped for the whole pass so no tick can begin another pass while a
            // job prints. The finally block restarts it even if an exception escapes.
            _timer.Stop();
            try {
                // printer_online is re-read before each slot, so a stop takes effect between jobs.
                // Only jobs in the done-wait state are picked, so a job left in the error state is
                // not retried here.
                for (int i = 0; i < MAXUSER && printer_online; i++) {
                    if (user_ary[i].online && user_ary[i].state == tn3812xvt.states.STATUS_DONE_WAIT) {
                        print_job(i);
                    }
                }
            } finally {
                _timer.Start();
            }
        }

        private void print_job(int id) {
            set_state(id, tn3812xvt.states.STATUS_PRINTING, 0);
            // Update repaints the list now, so "printing" shows before the print call blocks the
            // UI thread.
            listView_jobs.Update();
            try {
                // Jobs print with the currently selected session's settings.
                print_file(user_ary[id].filename, connect_ary[my_session]);
                // The spool file is deleted only after print_file returns without an exception. A
                // failed job keeps its file and row and is shown as error.
                File.Delete(user_ary[id].filename);
                remove_job(id);
                statusline_printer_status.Text = "printed";
            } catch (Exception ex) {
                set_state(id, tn3812xvt.states.STATUS_ERROR, 0);
                statusline_printer_status.Text = "error: " + ex.Message;
            }
        }

        private void start_Click(object sender, EventArgs e) {
            // Only the flag changes here; OnTimer prints waiting jobs on each tick while it is
            // set.
            printer_online = true;
            show_printer();
        }

        private void stop_Click(object sender, EventArgs e) {
            printer_online = false;
            show_printer();
        }

        private void show_printer() {
            string name = connect_ary[my_session].printername;
            if (name == null || name.Length == 0) {
                // An empty or missing session printer name falls back to a new PrinterSettings,
                // whose PrinterName is the system default printer.
                name = new PrinterSettings().PrinterName;
            }
            statusline_printer.Text = name;
            statusline_printer_status.Text = printer_online ? "started" : "stopped";
            // Exactly one of Start and Stop is enabled: the one that changes the current state.
            startToolStripButton.Enabled = !printer_online;
            stopToolStripButton.Enabled = printer_online;
        }

        /// <summary>
        /// Prints a spool file with the session's settings: raw to the printer, to a file in
        /// print_folder, or page by page through PrintDocument.
        /// </summary>
        public void print_file(string filename, connect_t session) {
            // streamToPrint is a field because scs_page reads it. The using block closes it when
            // printing ends or throws.
            using (streamToPrint = new BinaryReader(File.OpenRead(filename))) {
                // Clears format and position left by the previous job. Within one job, format
                // controls carry over from page to page.
                scs_reset();
                if (session.matrix_print) {
                    StringBuilder text = new StringBuilder();
                    print_index = 0;
                    while (scs_page()) {
                        // print_index starts at 0, so form feeds go only between pages: three
                        // pages give page, FF, page, FF, page, with each line ended by CRLF.
                        if (print_index++ > 0) {
                            text.Append('\f');
                        }
                        foreach (string line in page_lines()) {
                            text.Append(line).Append("\r\n");
                        }
                    }
                    byte[] bytes = xvt.StrToByteArray(text.ToString());
                    // The whole job goes to the printer as one buffer, with the spool file's name
                    // as the document name.
                    RawPrinterHelper.SendBytesToPrinter(printer_name(session), bytes, Path.GetFileName(filename));
                    return;
                }
                // A file with nothing to print returns normally without printing, so print_job
                // still deletes it.
                if (!scs_page()) {
                    return;
                }
                // The session font is used when set; otherwise 10-point Courier New is used.
                Font font = session.font_print ?? new Font("Courier New", 10);
                using (PrintDocument pd = new PrintDocument()) {
                    pd.DocumentName = Path.GetFileName(filename);
                    // StandardPrintController prints without the progress dialog that
                    // PrintDocument shows by default.
                    pd.PrintController = new StandardPrintController();
                    pd.PrinterSettings.PrinterName = printer_name(session);
                    if (session.printfile) {
                        pd.PrinterSettings.PrintToFile = true;
                        // print_number rises once per job printed to a file: with print_number at
                        // 3 this job goes to print3.ps in print_folder, and the next goes to
                        // print4.ps.
                        pd.PrinterSettings.PrintFileName = Path.Combine(print_folder, "print" + print_number++ + ".ps");
                    }
                    pd.DefaultPageSettings.Landscape = session.landscape;
                    // Margins takes left, right, top and bottom in hundredths of an inch. The left
                    // margin is reused on the right and the top margin at the bottom, so a
                    // left_margin of 50 gives half an inch on each side.
                    pd.DefaultPageSettings.Margins = new Margins(session.left_margin, session.left_margin, session.top_margin, session.top_margin);
                    print_index = 0;
                    // The first page is already built in vram_shadow before Print starts. Each
                    // PrintPage call draws the current page, then builds the next one, and
                    // HasMorePages reports whether that page had content. Drawing must come first
                    // because scs_page clears vram_shadow.
                    pd.PrintPage += (sender, e) => {
                        // Line spacing from SLD, in 1/72 inch; the page units are 1/100 inch.
                        float step = scs_sld * 100f / 72f;
                        // Lines start at the top margin and move down by step each; at scs_sld 12
                        // the step is 12 × 100 / 72 ≈ 16.67 hundredths of an inch, six lines to
                        // the inch.
                        float y = e.MarginBounds.Top;
                        foreach (string line in page_lines()) {
                            // Each line is drawn from the left margin as it is; long lines are not
                            // wrapped.
                            e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                            y += step;
                        }
                        print_index++;
                        e.HasMorePages = scs_page();
                    };
                    pd.Print();
                }
            }
        }

        private string printer_name(connect_t session) {
            // Same fallback as show_printer: an empty session printer name means the default
            // printer.
            if (session.printername != null && session.printername.Length > 0) {
                return session.printername;
            }
            return new PrinterSettings().PrinterName;
        }

        /// <summary>
        /// The lines of the page in vram_shadow, without trailing blanks.
        /// </summary>
        private List<string> page_lines() {
            List<string> lines = new List<string>();
            // One row buffer is reused for every line.
            byte[] row = new byte[MAX_MPP];
            // Only rows up to print_page_size, the lowest row written, become lines. Blank rows
            // between text are kept; blank rows after the last text are not.
            for (int y = 0; y < print_page_size; y++) {
                int len = 0;
                for (int x = 0; x < MAX_MPP; x++) {
                    // Cells never written are zero and print as spaces. len ends just after the
                    // last non-blank cell, so "AB" in columns 0 and 1 followed by blanks gives a
                    // two-character line, and an empty row gives an empty string.
                    row[x] = vram_shadow[y, x] == 0 ? (byte)' ' : vram_shadow[y, x];
                    if (row[x] != ' ') {
                        len = x + 1;
                    }
                }
                lines.Add(xvt.ByteArrayToStr(row, 0, len));
            }
            return lines;
        }

        /// <summary>
        /// A new job starts with the default format and no pending control.
        /// </summary>
        private void scs_reset() {
            // Every job starts with the widest and longest page the buffer holds, the default line
            // spacing and the top-left position.
            scs_mpp = MAX_MPP;
            scs_mpl = MAX_MPL;
            scs_sld = DEFAULT_SLD;
            scs_state = 0;
            p_xcor = 0;
            p_ycor = 0;
        }

        /// <summary>
        /// Builds the next page in vram_shadow from streamToPrint. A page ends at FF or after
        /// scs_mpl lines. Returns false when the data ended with nothing left to print.
        /// </summary>
        private bool scs_page() {
            // Each page starts blank at row 0. The column is not reset here, so it carries over
            // from the end of the previous page.
            Array.Clear(vram_shadow, 0, vram_shadow.Length);
            print_page_size = 0;
            p_ycor = 0;
            bool content = false;
            Stream s = streamToPrint.BaseStream;
            while (s.Position < s.Length) {
                // A true from scs_byte ends the page even when it is empty, so two form feeds in a
                // row give a blank page.
                if (scs_byte(streamToPrint.ReadByte())) {
                    return true;
                }
                content |= print_page_size > 0;
            }
            // At the end of the data the result says whether anything was placed. For A FF B the
            // calls return true, true, false, and a file that ends in FF doesn't add an empty last
            // page.
            return content;
        }

        private void scs_put(byte c) {
            // Reaching scs_mpp wraps to the start of the next row: with scs_mpp 80, the 81st
            // character lands in column 0 of the next row. A wrap never ends the page.
            if (p_xcor >= scs_mpp) {
                p_xcor = 0;
                p_ycor++;
            }
            // Positions at or past MAX_MPL rows or MAX_MPP columns are not stored, but the column
            // still advances.
            if (p_ycor < MAX_MPL && p_xcor < MAX_MPP) {
                vram_shadow[p_ycor, p_xcor] = c;
                // print_page_size tracks the lowest row written, counted from 1.
                print_page_size = Math.Max(print_page_size, p_ycor + 1);
            }
            p_xcor++;
        }

        /// <summary>
        /// Interprets one SCS byte; returns true when it ends the page.
        /// </summary>
        private bool scs_byte(byte b) {
            // scs_state records which control's parameter bytes are still due: 1 to 3 belong to
            // 0x2B, 4 and 5 to 0x34, 6 and 7 to 0x35, and 0 means plain data.
            switch (scs_state) {
            case 1:     // 0x2B: the control's class
                scs_pp1 = b;
                scs_state = 2;
                return false;
            case 2:     // 0x2B class: the length, which counts itself
                // The length byte includes itself, so 2B C1 02 50 has one parameter, 0x50, which
                // sets scs_mpp to 80. A length of 0 or 1 leaves nothing to skip and returns to
                // plain data.
                scs_ignore = b - 1;
                scs_pp2 = 0;
                scs_state = scs_ignore > 0 ? 3 : 0;
                return false;
            case 3:     // 0x2B parameters: the first one is the value of SHF, SVF and SLD
                // Only the first parameter byte is used. A zero or out-of-range value selects the
                // maximum for C1 and C2 and the default for C6, and later bytes are skipped.
                if (scs_pp2++ == 0) {
                    if (scs_pp1 == 0xC1) {
                        scs_mpp = b == 0 || b > MAX_MPP ? MAX_MPP : b;
                    } else if (scs_pp1 == 0xC2) {
                        scs_mpl = b == 0 || b > MAX_MPL ? MAX_MPL : b;
                    } else if (scs_pp1 == 0xC6) {
                        scs_sld = b == 0 ? DEFAULT_SLD : b;
                    }
                }
                if (--scs_ignore <= 0) {
                    scs_state = 0;
                }
                return false;
            case 4:     // 0x34: presentation position class
                scs_pp3 = b;
                scs_state = 5;
                return false;
            case 5:     // 0x34: the position
                scs_state = 0;
                switch (scs_pp3) {
                case 0xC0:
                    // Absolute moves count from 1, so 34 C0 0A sets column index 9 and a value of
                    // 0 stays at 0. Relative moves add the byte.
                    p_xcor = Math.Max(b - 1, 0);
                    break;
                case 0xC8:
                    p_xcor += b;
                    break;
                case 0x4C:
                    p_ycor = Math.Max(b - 1, 0);
                    break;
                case 0x48:
                    p_ycor += b;
                    // Only a relative move down can end the page, once the row reaches scs_mpl; an
                    // absolute line move never does. Other classes consume the position byte and
                    // do nothing.
                    return p_ycor >= scs_mpl;
                }
                return false;
            case 6:     // 0x35: the length of the transparent data
                // Unlike 0x2B, this length counts only the data bytes that follow: 35 03 puts the
                // next three bytes on the page.
                scs_ignore = b;
                scs_state = b > 0 ? 7 : 0;
                return false;
            case 7:     // transparent data goes to the page untranslated
                // Each counted byte is placed even if it has a control value.
                scs_put(b);
                if (--scs_ignore <= 0) {
                    scs_state = 0;
                }
                return false;
            }
            switch (b) {
            case 0x2B:
                scs_state = 1;
                return false;
            case 0x34:
                scs_state = 4;
                return false;
            case 0x35:
                scs_state = 6;
                return false;
            // NL goes back to column 0 and moves down. The page ends once the row reaches scs_mpl,
            // so with scs_mpl 66 the 66th NL ends it.
            case 0x15:  // NL
                p_xcor = 0;
                p_ycor++;
                return p_ycor >= scs_mpl;
            case 0x25:  // LF
                // LF moves down without changing the column.
                p_ycor++;
                return p_ycor >= scs_mpl;
            case 0x0D:  // CR
                p_xcor = 0;
                return false;
            case 0x0C:  // FF
                // The row is reset by scs_page when the next page begins.
                p_xcor = 0;
                return true;
            case 0x05:  // HT: to the next column whose tab_table entry is 0
                // HT moves at least one column, then keeps going while the entry after the cursor
                // is non-zero. From column 3, with tab_table entries 5 to 7 non-zero and entry 8
                // zero, the cursor stops at column 7. It also stops at the last index of
                // tab_table.
                p_xcor++;
                while (p_xcor + 1 < tab_table.Length && tab_table[p_xcor + 1] != 0) {
                    p_xcor++;
                }
                return false;
            case 0x16:  // BS
                // BS stops at column 0.
                if (p_xcor > 0) {
                    p_xcor--;
                }
                return false;
            }
            // Bytes below 0x40 that aren't handled above are dropped; the rest go through
            // xvt.to_ascii before being placed.
            if (b >= 0x40) {
                scs_put(xvt.to_ascii(b));
            }
            return false;
        }
    }
}
