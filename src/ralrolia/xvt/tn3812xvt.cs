/*
 * Acts as the printer end of a session fed from a TCP stream: write_3812 parses each packet,
 * matches the four-byte code in a startup reply against a table, records the device name, then
 * sends print data into spool files through the form. my_state moves from STATE_INIT to
 * STATE_READY on an accepted startup reply, to STATE_WAIT_END_OF_JOB when a BCU packet opens a
 * job, and back to STATE_READY on the last record. When a packet asks for an end-of-record reply,
 * write_3812 queues a ten-byte packet and returns true, and read hands out a copy of it just once.
 * The two 256-entry byte tables start out as all-space mappings and are filled pair by pair
 * through save_ebcdic.
 */
using System;
using System.Windows.Forms;

namespace ralrolia.xvt
{
	public class tn3812xvt
	{
		/// <summary>
		/// These values are passed to m_form.set_state; only STATUS_DATA is used in this class.
		/// </summary>
		public enum states {
			STATUS_IDLE,
			STATUS_CONTROL,
			STATUS_DATA,
			STATUS_ABORT,
			STATUS_ERROR,
			STATUS_EMPTY,
			STATUS_BEGIN_PRINTING,
			STATUS_PRINTING,
			STATUS_DONE,
			STATUS_DONE_WAIT
		};

		private Form1 m_form;
		private byte[] response_data;
		private int response_size;
		private bool response;
		/// <summary>
		/// Holds one of the STATE_ constants below, not a states value.
		/// </summary>
		private int my_state;
		/// <summary>
		/// Job id, written by m_form.insert_job through ref and used for every later spool call.
		/// </summary>
		private int my_id;

		private const int STATE_INIT = 0;
		private const int STATE_READY = 1;
		private const int STATE_WAIT_END_OF_JOB = 2;

		private response_code_t[] response_code;

		class response_code_t
		{
			/// <summary>
			/// id is compared with four packet bytes; ok false means the session was refused and
			/// text is shown to the user.
			/// </summary>
			public byte[] id;
			public bool ok;
			public string text;
		};

		private void init_response_codes()
		{
			// The table has 29 entries, and each index below must be set, because a null id would
			// make the search loop throw.
			response_code = new response_code_t[29];

			for (int i = 0; i < response_code.Length; i++)
			{
				response_code[i] = new response_code_t();
			}

			// Entries are searched in index order and the first match wins; a code missing from
			// the table is treated as success.
			response_code[0].id = new byte[] { 0xC9, 0xF9, 0xF0, 0xF1 };
			response_code[0].text = "Virtual device has less function than source device";
			response_code[0].ok = false;

			response_code[1].id = new byte[] { 0xC9, 0xF9, 0xF0, 0xF2 };
			response_code[1].text = "Session successfully started";
			response_code[1].ok = true;

			response_code[2].id = new byte[] { 0xC9, 0xF9, 0xF0, 0xF6 };
			response_code[2].text = "Automatic sign-on requested, but not allowed";
			response_code[2].ok = false;

			response_code[3].id = new byte[] { 0xF2, 0xF7, 0xF0, 0xF2 };
			response_code[3].text = "Device description not found";
			response_code[3].ok = false;

			response_code[4].id = new byte[] { 0xF2, 0xF7, 0xF0, 0xF3 };
			response_code[4].text = "Controller description not found";
			response_code[4].ok = false;

			response_code[5].id = new byte[] { 0xF2, 0xF7, 0xF7, 0xF7 };
			response_code[5].text = "Damaged device description";
			response_code[5].ok = false;

			response_code[6].id = new byte[] { 0xF8, 0xF9, 0xF0, 0xF1 };
			response_code[6].text = "Device not varied on";
			response_code[6].ok = false;

			response_code[7].id = new byte[] { 0xF8, 0xF9, 0xF0, 0xF2 };
			response_code[7].text = "Device not available";
			response_code[7].ok = false;

			response_code[8].id = new byte[] { 0xF8, 0xF9, 0xF0, 0xF3 };
			response_code[8].text = "Device not valid for session";
			response_code[8].ok = false;

			response_code[9].id = new byte[] { 0xF8, 0xF9, 0xF0, 0xF6 };
			response_code[9].text = "Session initiation failed";
			response_code[9].ok = false;

			response_code[10].id = new byte[] { 0xF8, 0xF9, 0xF0, 0xF7 };
			response_code[10].text = "Session failure.";
			response_code[10].ok = false;

			response_code[11].id = new byte[] { 0xF8, 0xF9, 0xF1, 0xF0 };
			response_code[11].text = "Controller not valid for session.";
			response_code[11].ok = false;

			response_code[12].id = new byte[] { 0xF8, 0xF9, 0xF1, 0xF6 };
			response_code[12].text = "No matching device found.";
			response_code[12].ok = false;

			response_code[13].id = new byte[] { 0xF8, 0xF9, 0xF1, 0xF7 };
			response_code[13].text = "Not authorized to object.";
			response_code[13].ok = false;

			response_code[14].id = new byte[] { 0xF8, 0xF9, 0xF1, 0xF8 };
			response_code[14].text = "Job canceled.";
			response_code[14].ok = false;

			response_code[15].id = new byte[] { 0xF8, 0xF9, 0xF2, 0xF0 };
			response_code[15].text = "Object partially damaged.";
			response_code[15].ok = false;
	
			response_code[16].id = new byte[] { 0xF8, 0xF9, 0xF2, 0xF1 };
			response_code[16].text = "Communications error.";
			response_code[16].ok = false;

			response_code[17].id = new byte[] { 0xF8, 0xF9, 0xF2, 0xF2 };
			response_code[17].text = "Negative response received.";
			response_code[17].ok = false;

			response_code[18].id = new byte[] { 0xF8, 0xF9, 0xF2, 0xF3 };
			response_code[18].text = "Start-up record built incorrectly.";
			response_code[18].ok = false;

			response_code[19].id = new byte[] { 0xF8, 0xF9, 0xF2, 0xF5 };
			response_code[19].text = "Creation of device failed.";
			response_code[19].ok = false;

			response_code[20].id = new byte[] { 0xF8, 0xF9, 0xF2, 0xF8 };
			response_code[20].text = "Change of device failed.";
			response_code[20].ok = false;

			response_code[21].id = new byte[] { 0xF8, 0xF9, 0xF2, 0xF9 };
			response_code[21].text = "Vary on or vary off failed.";
			response_code[21].ok = false;

			response_code[22].id = new byte[] { 0xF8, 0xF9, 0xF3, 0xF0 };
			response_code[22].text = "Message queue does not exist.";
			response_code[22].ok = false;

			response_code[23].id = new byte[] { 0xF8, 0xF9, 0xF3, 0xF4 };
			response_code[23].text = "Start-up for S/36 WSF received.";
			response_code[23].ok = false;

			response_code[24].id = new byte[] { 0xF8, 0xF9, 0xF3, 0xF5 };
			response_code[24].text = "Session rejected.";
			response_code[24].ok = false;

			response_code[25].id = new byte[] { 0xF8, 0xF9, 0xF3, 0xF6 };
			response_code[25].text = "Security failure on session attempt.";
			response_code[25].ok = false;

			response_code[26].id = new byte[] { 0xF8, 0xF9, 0xF3, 0xF7 };
			response_code[26].text = "Automatic sign-on rejected.";
			response_code[26].ok = false;

			response_code[27].id = new byte[] { 0xF8, 0xF9, 0xF4, 0xF0 };
			response_code[27].text = "Automatic configuration failed or not allowed.";
			response_code[27].ok = false;

			response_code[28].id = new byte[] { 0xC9, 0xF9, 0xF0, 0xF4 };
			response_code[28].text = "Source system at incompatible release.";
			response_code[28].ok = false;
		}

		// convert strings using current encoding charset
        public byte[] StrToByteArray(string str)
        {
            // Tries the configured encoding, then the system default code page (GetEncoding(0)),
            // then gives up with one '?' byte, so it never throws and the result length can differ
            // from str.Length.
            try
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(m_form.param_encoding);
                return enc.GetBytes(str);
            }
            catch (Exception)
            {
                try
                {
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding(0);
                    return enc.GetBytes(str);
                }
                catch (Exception)
                {
                    return new byte[] { (byte)'?' };
                }
            }
        }

        /// <summary>
        /// Same fallback chain as StrToByteArray, ending in "?" when both encodings fail.
        /// </summary>
        public string ByteArrayToStr(byte[] barr, int index, int length)
        {
            try
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(m_form.param_encoding);
                return enc.GetString(barr, index, length);
            }
            catch (Exception)
            {
                try
                {
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding(0);
                    return enc.GetString(barr, index, length);
                }
                catch (Exception)
                {
                    return "?";
                }
            }
		}


        //---------------------------------------------------------
        // members for EBCDIC <-> ASCII conversion
        //---------------------------------------------------------
        private byte[] ebcdic_ascii = new byte[256];
		/// <summary>
		/// Both tables have 256 entries, so any byte value indexes them without a range check.
		/// </summary>
		private byte[] ascii_ebcdic = new byte[256];
		/// <summary>
		/// The tables are reset and the response codes are built before any packet can arrive.
		/// </summary>
		public tn3812xvt(Form1 form)
		{
			m_form = form;
			my_state = STATE_INIT;
			response = false;
			reset_ebcdic();
			init_response_codes();
        }

		/// <summary>
		/// Resets only the response flag and session state; translation tables and my_id are kept.
		/// </summary>
		public void init_all()
		{
			response = false;
			my_state = STATE_INIT;
		}


		/// <summary>
		/// Compares d1.Length bytes, so d2 must be at least that long; returns d2[i] - d1[i] at the
		/// first mismatch, so d1 {1,5} and d2 {1,3} give -2.
		/// </summary>
		public static int memcmp(byte[] d1, byte[] d2)
		{
			for (int i = 0; i < d1.Length; i++)
			{
				if (d1[i] != d2[i])
				{
					return d2[i] - d1[i];
				}
			}
			return 0;
		}

		/// <summary>
		/// Offset form, used to match a four-byte table code against packet bytes in place.
		/// </summary>
		public static int memcmp(byte[] d1, int o1, byte[] d2, int o2, int len)
		{
			for (int i = 0; i < len; i++)
			{
				if (d1[o1 + i] != d2[o2 + i])
				{
					return d2[o2 + i] - d1[o1 + i];
				}
			}
			return 0;
		}


		public byte to_ascii(byte ebcdic)
		{
			return ebcdic_ascii[ebcdic];
		}


		private byte to_ebcdic(byte ascii)
		{
			return ascii_ebcdic[ascii];
		}

		public void reset_ebcdic()
		{
			for (int i = 0; i < 256; i++)
			{
				// An unmapped EBCDIC byte becomes ASCII 32, and an unmapped ASCII byte becomes
				// EBCDIC 0x40.
				ebcdic_ascii[i] = 32; // map all as space
				ascii_ebcdic[i] = 64;
			}
		}

		/// <summary>
		/// ebcdic is always read as hex text; ascii is read as hex when longer than one character
		/// ("7A" gives 0x7A), otherwise the single character is encoded and its first byte is used.
		/// </summary>
		public void save_ebcdic(string ebcdic, string ascii)
		{
			uint a = 0;
			uint e = m_form.my_convert_string_hex(ebcdic);
			if (ascii.Length > 1)
			{
				a = m_form.my_convert_string_hex(ascii);
			}
			else
			{
                byte[] barr = StrToByteArray(ascii);
                if (barr.Length>0) a = barr[0];
			}

			// Pairs above 0xFF are dropped silently; a later pair overwrites earlier entries in
			// both tables, so the two tables need not stay exact inverses.
			if (e <= 0xFF && a <= 0xff)
			{
				ebcdic_ascii[e] = (byte)a;
				ascii_ebcdic[a] = (byte)e;
			}

		}


		//---------------------------------------------------------
		// returns null, if there is no response for the emulation
		//---------------------------------------------------------
        public byte[] read()
		{
			// Clearing the flag means each queued reply is delivered once; the copy keeps callers
			// from changing response_data.
			if (response == false || response_size <= 0) return null;
			response = false;


			byte[] tmp = new byte[response_size];
            for (int i = 0; i < response_size; i++) tmp[i] = response_data[i];
            return tmp;
		}

		private void make_response(byte flag, byte opcode)
		{
			// Bytes 0-1 hold the length 0x000A = 10, matching response_size, and byte 6 is 4, the
			// position write_3812 reads as the additional header length.
			response_data = new byte[10];
			response_data[0] = 0x00;
			response_data[1] = 0x0A;
			response_data[2] = 0x12;
			response_data[3] = 0xA0;
			response_data[4] = 0x01;
			response_data[5] = 0x02;
			response_data[6] = 0x04;
			response_data[7] = flag;
			response_data[8] = 0x00;
			response_data[9] = opcode;
			response = true;
			response_size = 10;
		}


		//---------------------------------------------------------
		// receives data from the TCP stream
		//---------------------------------------------------------
		// now handle the socket data
		public bool write_3812(ref byte[] t, int len)
		{
			// Filled by m_form.get_next_filename before the job is registered.
			string file_name = null;

			bool is_xid = false;
			bool is_req_response = false;
			bool is_command = false;
			int addl_hdr_len = 0;
			bool is_bcu = false;
			bool is_last = false;
			bool is_erp = false; // end of record response

			// Header bytes up to t[9] are read below, so shorter packets are rejected, as is a len
			// larger than the buffer.
			if (len < 10 || len > t.Length)
			{
				return false;
			}

			// determine the type of message
			if ((t[4] & 0x80) == 0x80)
				is_xid = true;
			// Bits of t[4] select the packet kind; more than one can be set.
			if ((t[4] & 0x10) == 0x10)
				is_req_response = true;
			if ((t[4] & 0x01) == 0x01)
				is_command = true;

			// Offsets of the reply code, device name and print payload all shift by this length.
			addl_hdr_len = t[6];

			if ((t[7] & 0x10) == 0x10)
				is_bcu = true;
			if ((t[9] & 0x01) == 0x01)
				is_erp = true;

			if (is_req_response)
			{
				if (is_xid)
				{
					// The reply code is four bytes at 11 + addl_hdr_len; with addl_hdr_len 4 it
					// sits at 15..18, so len must be at least 19.
					if (11 + addl_hdr_len + 4 > len)
					{
						return false;
					}

					// find the response code
					int code;
					for (code = 0; code < response_code.Length; code++)
					{
						if (memcmp(response_code[code].id, 0, t, 11 + addl_hdr_len, 4) == 0)
							break;
					}

					// When no entry matched, code equals Length and the session carries on as
					// accepted.
					if (code != response_code.Length)
					{
						if (response_code[code].ok == false)
						{
							MessageBox.Show(("AS-400 says : " +
								response_code[code].text),
								"Warning",
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
							return false;
						}
					}

					// The device name is ten bytes starting at 23 + addl_hdr_len; with
					// addl_hdr_len 4 that is 27..36, so len must be at least 37.
					if (10 + addl_hdr_len + 4 + 8 + 1 + 10 > len)
					{
						return false;
					}

					byte[] dev = new byte[10];

					for (int i = 0; i < 10; i++)
					{
						// Each byte goes through the EBCDIC table first, and the translated bytes
						// are then decoded with the configured encoding.
						dev[i] = to_ascii(t[10 + addl_hdr_len + 4 + 8 + 1 + i]);
					}
					m_form.device_name = ByteArrayToStr(dev,0,dev.Length);

					my_state = STATE_READY;
					// No reply is queued for a startup reply, so the caller gets false.
					return false;
				}
			}
			// A data packet has the command bit set or both t[4] and t[5] zero.
			if (is_command || (t[4] == 0x00 && t[5] == 0x00))
			{
				// A BCU opens a new job only in STATE_READY; during STATE_WAIT_END_OF_JOB it is
				// ignored and its data goes to the current job.
				if (is_bcu && my_state == STATE_READY)
				{
					m_form.get_next_filename(ref file_name);
					if (m_form.insert_job(ref my_id, file_name) == false)
					{
						MessageBox.Show("Out of space for new print job");
						return false;
					}
					if (m_form.new_file(my_id, file_name) == false)
					{
						MessageBox.Show("Cannot create spool file. Check the spool directory");
						return false;
					}
					my_state = STATE_WAIT_END_OF_JOB;
					m_form.set_state(my_id, states.STATUS_DATA, 0);
				}

				// Last when nothing follows the header, or exactly one payload byte that is 0x00;
				// with addl_hdr_len 4, len 10 is last, and so is len 11 with t[10] == 0.
				if ((6 + addl_hdr_len >= len) ||
						((7 + addl_hdr_len >= len) && (t[len - 1] == 0x00)))
				{
					is_last = true;
				}

				if (is_last)
				{
					// Returning to STATE_READY lets the next BCU start a new job.
					m_form.file_data_close(my_id);
					my_state = STATE_READY;
				}
				else
				{
					// The payload runs from 6 + addl_hdr_len to len and is written raw, without
					// EBCDIC translation.
					m_form.file_data(my_id, t, 6 + addl_hdr_len, len - (6 + addl_hdr_len));
				}

				if (is_erp) // make a response packet
				{
					// Flag 0x00 and opcode 0x01 fill bytes 7 and 9 of the reply.
					make_response(0x00, 0x01);

					return true; // trigger a callback in the caller to read out the response
				}
			}

			return false;
		}
	}
}
