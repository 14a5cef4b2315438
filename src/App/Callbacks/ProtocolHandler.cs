/*
 * Interprets incoming byte frames of a job protocol for MainForm, keeping a small state machine in
 * my_state. An accepted frame with bits 0x80 and 0x10 of byte 4 stores the job name and moves to
 * ready. After that, data frames register a job through the form's A calls, pass payload bytes on,
 * and return to ready at an end marker. When a frame asks for an acknowledgement, ProcessResponse
 * queues a reply and returns true, and the caller fetches it once with TakeResponse. The
 * constructor builds the translation and response code tables.
 */
using System;
using System.Text;
using System.Windows.Forms;
namespace App.Callbacks {
	public class ProtocolHandler {
		public enum EventKind { Init, InitRaw, Ready, ReadyRaw, WaitEnd, WaitEndRaw, Close, CloseRaw, Abort, AbortRaw }

		private MainForm m_form;
		/// <summary>
		/// Pending reply built by make_response; response marks it unread and response_size gives
		/// how many bytes TakeResponse copies.
		/// </summary>
		private byte[] response_data;
		private int response_size;
		private bool response;
		/// <summary>
		/// INIT until an accepted init frame, READY between jobs, WAIT_END_OF_JOB after a job has
		/// been registered.
		/// </summary>
		private int my_state;
		private const int STATE_INIT = 0;
		private const int STATE_READY = 1;
		private const int STATE_WAIT_END_OF_JOB = 2;
		/// <summary>
		/// Filled by the form's A(ref my_id, job_name) call when a job starts and passed back on
		/// each later call for that job.
		/// </summary>
		private int my_id;
		/// <summary>
		/// Entries with Ok false stop ProcessResponse with a warning; a code missing from the table
		/// is accepted.
		/// </summary>
		private response_code_t[] response_code;

		/// <summary>
		/// Each Id is compared byte for byte with the 4 bytes at offset 11 + header length of an
		/// init frame, and text is appended to the warning; only entry 1 is marked Ok.
		/// </summary>
		private void init_response_codes() {
			response_code = new response_code_t[29];
			for (int i = 0; i < response_code.Length; i++) {
				response_code[i] = new response_code_t();
			}
			response_code[0].Id = new byte[] { 0xc9, 0xf9, 0xf0, 0xf1 }; response_code[0].text = App.Strings.StringTable.StringAt559(); response_code[0].Ok = false;
			response_code[1].Id = new byte[] { 0xc9, 0xf9, 0xf0, 0xf2 }; response_code[1].text = App.Strings.StringTable.StringAt560(); response_code[1].Ok = true;
			response_code[2].Id = new byte[] { 0xc9, 0xf9, 0xf0, 0xf6 }; response_code[2].text = App.Strings.StringTable.StringAt561(); response_code[2].Ok = false;
			response_code[3].Id = new byte[] { 0xf2, 0xf7, 0xf0, 0xf2 }; response_code[3].text = App.Strings.StringTable.StringAt562(); response_code[3].Ok = false;
			response_code[4].Id = new byte[] { 0xf2, 0xf7, 0xf0, 0xf3 }; response_code[4].text = App.Strings.StringTable.StringAt563(); response_code[4].Ok = false;
			response_code[5].Id = new byte[] { 0xf2, 0xf7, 0xf7, 0xf7 }; response_code[5].text = App.Strings.StringTable.StringAt564(); response_code[5].Ok = false;
			response_code[6].Id = new byte[] { 0xf8, 0xf9, 0xf0, 0xf1 }; response_code[6].text = App.Strings.StringTable.StringAt565(); response_code[6].Ok = false;
			response_code[7].Id = new byte[] { 0xf8, 0xf9, 0xf0, 0xf2 }; response_code[7].text = App.Strings.StringTable.StringAt566(); response_code[7].Ok = false;
			response_code[8].Id = new byte[] { 0xf8, 0xf9, 0xf0, 0xf3 }; response_code[8].text = App.Strings.StringTable.StringAt567(); response_code[8].Ok = false;
			response_code[9].Id = new byte[] { 0xf8, 0xf9, 0xf0, 0xf6 }; response_code[9].text = App.Strings.StringTable.StringAt568(); response_code[9].Ok = false;
			response_code[10].Id = new byte[] { 0xf8, 0xf9, 0xf0, 0xf7 }; response_code[10].text = App.Strings.StringTable.StringAt569(); response_code[10].Ok = false;
			response_code[11].Id = new byte[] { 0xf8, 0xf9, 0xf1, 0xf0 }; response_code[11].text = App.Strings.StringTable.StringAt570(); response_code[11].Ok = false;
			response_code[12].Id = new byte[] { 0xf8, 0xf9, 0xf1, 0xf6 }; response_code[12].text = App.Strings.StringTable.StringAt571(); response_code[12].Ok = false;
			response_code[13].Id = new byte[] { 0xf8, 0xf9, 0xf1, 0xf7 }; response_code[13].text = App.Strings.StringTable.StringAt572(); response_code[13].Ok = false;
			response_code[14].Id = new byte[] { 0xf8, 0xf9, 0xf1, 0xf8 }; response_code[14].text = App.Strings.StringTable.StringAt573(); response_code[14].Ok = false;
			response_code[15].Id = new byte[] { 0xf8, 0xf9, 0xf2, 0xf0 }; response_code[15].text = App.Strings.StringTable.StringAt574(); response_code[15].Ok = false;
			response_code[16].Id = new byte[] { 0xf8, 0xf9, 0xf2, 0xf1 }; response_code[16].text = App.Strings.StringTable.StringAt575(); response_code[16].Ok = false;
			response_code[17].Id = new byte[] { 0xf8, 0xf9, 0xf2, 0xf2 }; response_code[17].text = App.Strings.StringTable.StringAt576(); response_code[17].Ok = false;
			response_code[18].Id = new byte[] { 0xf8, 0xf9, 0xf2, 0xf3 }; response_code[18].text = App.Strings.StringTable.StringAt577(); response_code[18].Ok = false;
			response_code[19].Id = new byte[] { 0xf8, 0xf9, 0xf2, 0xf5 }; response_code[19].text = App.Strings.StringTable.StringAt578(); response_code[19].Ok = false;
			response_code[20].Id = new byte[] { 0xf8, 0xf9, 0xf2, 0xf8 }; response_code[20].text = App.Strings.StringTable.StringAt579(); response_code[20].Ok = false;
			response_code[21].Id = new byte[] { 0xf8, 0xf9, 0xf2, 0xf9 }; response_code[21].text = App.Strings.StringTable.StringAt580(); response_code[21].Ok = false;
			response_code[22].Id = new byte[] { 0xf8, 0xf9, 0xf3, 0xf0 }; response_code[22].text = App.Strings.StringTable.StringAt581(); response_code[22].Ok = false;
			response_code[23].Id = new byte[] { 0xf8, 0xf9, 0xf3, 0xf4 }; response_code[23].text = App.Strings.StringTable.StringAt582(); response_code[23].Ok = false;
			response_code[24].Id = new byte[] { 0xf8, 0xf9, 0xf3, 0xf5 }; response_code[24].text = App.Strings.StringTable.StringAt583(); response_code[24].Ok = false;
			response_code[25].Id = new byte[] { 0xf8, 0xf9, 0xf3, 0xf6 }; response_code[25].text = App.Strings.StringTable.StringAt584(); response_code[25].Ok = false;
			response_code[26].Id = new byte[] { 0xf8, 0xf9, 0xf3, 0xf7 }; response_code[26].text = App.Strings.StringTable.StringAt585(); response_code[26].Ok = false;
			response_code[27].Id = new byte[] { 0xf8, 0xf9, 0xf4, 0xf0 }; response_code[27].text = App.Strings.StringTable.StringAt586(); response_code[27].Ok = false;
			response_code[28].Id = new byte[] { 0xc9, 0xf9, 0xf0, 0xf4 }; response_code[28].text = App.Strings.StringTable.StringAt587(); response_code[28].Ok = false;
		}

		/// <summary>
		/// If the encoding named by m_form.ko fails to load or convert, code page 0 is tried, and
		/// if that fails too the single byte 0x3f is returned, so callers get an array rather than
		/// an exception.
		/// </summary>
		public byte[] Encode(string s) {
			try {
				return Encoding.GetEncoding(m_form.ko).GetBytes(s);
			} catch (Exception e) {
				try { 
					return Encoding.GetEncoding(0).GetBytes(s);
				} catch (Exception ex) {
					return new byte[] { 0x3f };
				}
			}
		}

		/// <summary>
		/// Same fallback order as Encode, ending in a fixed table string, so a bad index or count
		/// also yields that string instead of throwing.
		/// </summary>
		public string Decode(byte[] b, int index, int count) {
			try {
				return Encoding.GetEncoding(m_form.ko).GetString(b, index, count);
			} catch (Exception e) {
				try { 
					return Encoding.GetEncoding(0).GetString(b, index, count);
				} catch (Exception ex) {
					return App.Strings.StringTable.bs();
				}
			}
		}

		private class response_code_t {

			public byte[] Id;
			public bool Ok;			// se accettato e' true, se errore vale false
			public string text;
		}


		/// <summary>
		/// Indexed by a byte value, filled with default values by InitTranslationTables and changed
		/// entry by entry through SetTranslation.
		/// </summary>
		private byte[] ebcdic_ascii = new byte[256];
		private byte[] ascii_ebcdic = new byte[256];

		public ProtocolHandler(MainForm form) {
			m_form = form;
			my_state = STATE_INIT;
			response = false;
			InitTranslationTables();
			init_response_codes();
		}

		/// <summary>
		/// A new init frame is needed before jobs run again; the translation tables and my_id are
		/// kept.
		/// </summary>
		public void Reset() {
			response = false;
			my_state = STATE_INIT;
		}

		/// <summary>
		/// Returns b2[i] - b1[i] at the first differing byte, the reverse of the usual sign: {1, 5}
		/// against {1, 3} gives 3 - 5 = -2. Only b1.Length bytes are checked, and 0 means they
		/// matched.
		/// </summary>
		public static int Compare(byte[] b1, byte[] b2) {
			for (int i = 0; i < b1.Length; i++) {
				if (b1[i] != b2[i]) {
					return (b2[i] - b1[i]);
				}
			}
			return 0;
		}

		/// <summary>
		/// Compare over i3 bytes starting at b1[i1] and b2[i2]; ProcessResponse only tests the
		/// result for zero.
		/// </summary>
		public static int CompareRange(byte[] b1, int i1, byte[] b2, int i2, int i3) {
			for (int i = 0; i < i3; i++) {
				if (b1[i1 + i] != b2[i2 + i]) {
					return (b2[i2 + i] - b1[i1 + i]);
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns 0x20 for any byte that SetTranslation has not mapped.
		/// </summary>
		public byte ToAscii(byte ebcdic) {
			return ebcdic_ascii[ebcdic];
		}

		private byte to_ebcdic(byte ascii) {
			return ascii_ebcdic[ascii];
		}


		/// <summary>
		/// Calling this again also wipes every mapping made by SetTranslation.
		/// </summary>
		public void InitTranslationTables() {

			for (int i = 0; i < 256; i++) {
				ebcdic_ascii[i] = 0x20;
				ascii_ebcdic[i] = 0x40;
			}
		}

		/// <summary>
		/// Entry s1 of ebcdic_ascii gets code2 and entry code2 of ascii_ebcdic gets s1. An
		/// ebcdic_code of two or more characters goes through m_form.a like s; one character is
		/// encoded and its first byte used; an empty string leaves code2 at 0. Pairs with either
		/// value 256 or above are ignored.
		/// </summary>
		public void SetTranslation(string s, string ebcdic_code) {
			uint code2 = 0;
			uint s1 = m_form.a(s);
			if (ebcdic_code.Length > 1) {
				code2 = m_form.a(ebcdic_code);
			}
			else {
				byte[] b_code = Encode(ebcdic_code);
				if (b_code.Length > 0) {
					code2 = b_code[0];
				}
			}
			if ((s1 >= 0 && s1 < 256) && (code2 >= 0 && code2 < 256)) {
				ebcdic_ascii[s1] = (byte)code2;
				ascii_ebcdic[code2] = (byte)s1;
			}
		}

		/// <summary>
		/// Each reply is handed out once: the flag is cleared and a copy returned, and with nothing
		/// pending the result is null.
		/// </summary>
		public byte[] TakeResponse() {
			if (response && response_size > 0) {
				response = false;
				byte[] b = new byte[response_size];
				if (b == null) {
					return null;
				}
				for (int i = 0; i < response_size; i++) {
					b[i] = response_data[i];
				}
				return (b);
			}
			else {
				return null;
			}
		}

		/// <summary>
		/// Overwrites any unread reply, since there is a single buffer.
		/// </summary>
		private void make_response(byte flag, byte opcode) {
			response_data = new byte[10];
			response_data[0] = 0x00;
			response_data[1] = 0x0a;
			response_data[2] = 0x12;
			response_data[3] = 0xa0;
			response_data[4] = 0x01;
			response_data[5] = 0x02;
			response_data[6] = 0x04;
			response_data[7] = flag;
			response_data[8] = 0x00;
			response_data[9] = opcode;
			response = true;
			response_size = 10;
		}


		/// <summary>
		/// Frames under 10 bytes are ignored. True is returned only when an acknowledgement has
		/// been queued; errors, the init path and frames without the request bit all return false.
		/// </summary>
		public bool ProcessResponse(ref byte[] b, int in_size) {
			string job_name = null;
			bool bf = false;
			bool ba = false;
			bool bb = false;

			int h_len = 0;

			bool bog = false;
			bool boe = false;
			bool eoj = false;

			if (in_size < 10) {
				return false;
			}

			if ((b[4] & 0x80) == 0x80) {
				bf = true;
			}

			if ((b[4] & 0x10) == 0x10) {
				ba = true;
			}

			if ((b[4] & 0x01) == 0x01) {
				bb = true;
			}

			h_len = b[6];

			if ((b[7] & 0x10) == 0x10) {
				bog = true;
			}

			if ((b[9] & 0x01) == 0x01) {
				boe = true;
			}

			// Init reply: the code sits at 11 + h_len and the job name at 23 + h_len; with h_len 3
			// the code is bytes 14 to 17 and the name bytes 26 to 35, so in_size must be at least
			// 36.
			if (ba && bf) {
				if (11 + h_len + 4 > in_size) {
					return false;
				}
				int i = 0;
				while (i < response_code.Length && CompareRange(response_code[i].Id, 0, b, 11 + h_len, 4) != 0) { 
					i++;
				}
				if (i < response_code.Length) {
					if (response_code[i].Ok == false) {
						MessageBox.Show(App.Strings.StringTable.StringAt588() + response_code[i].text, App.Strings.StringTable.B(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}
				if (10 + h_len + 4 + 8 + 1 + 10 > in_size) {
					return false;
				}
				byte[] job_name_buffer = new byte[10];
				i = 0;
				while (i < 10) {
					// Unmapped bytes become 0x20 before Decode sees them.
					job_name_buffer[i] = ToAscii(b[10 + h_len + 4 + 8 + 1 + i]);
					i++;
				}
				m_form.kn = Decode(job_name_buffer, 0, job_name_buffer.Length);
				// Unknown codes also reach here, so only listed codes with Ok false keep the state
				// from becoming ready.
				my_state = STATE_READY;
				return false;
			}

			// Data path, taken when bit 0x01 of byte 4 is set or bytes 4 and 5 are both zero.
			if (bb || (b[4] == 0x00 && b[5] == 0x00)) {
				// A job starts only from the ready state; if either A call fails, a message is
				// shown, the frame is dropped and the state stays ready.
				if (bog && my_state == STATE_READY) {
					m_form.A(ref job_name);
					if (!m_form.A(ref my_id, job_name)) {
						MessageBox.Show(App.Strings.StringTable.StringAt589());
						return false;
					}
					if (!m_form.A(my_id, job_name)) {
						MessageBox.Show(App.Strings.StringTable.StringAt590());
						return false;
					}
					my_state = STATE_WAIT_END_OF_JOB;
					m_form.A(my_id, EventKind.Ready, 0);
				}
				// End of job when nothing follows the header, or only one zero byte: with h_len 3,
				// in_size 9 ends it, as does in_size 10 whose last byte is 0.
				if ((6 + h_len >= in_size) || ((7 + h_len >= in_size) && b[in_size - 1] == 0x00)) {
					eoj = true;
				}
				if (eoj == true) {
					m_form.a(my_id);
					my_state = STATE_READY;
				}
				else {
					// With h_len 3 and in_size 20 the payload starts at offset 9 and is 11 bytes
					// long.
					m_form.A(my_id, b, 6 + h_len, in_size - (6 + h_len));
				}
				// Bit 0x01 of byte 9 asks for an acknowledgement, which is queued even when the
				// frame ended the job.
				if (boe == true) {
					make_response(0x00, 0x01);
					return true;
				}
			}
			return false;
		}
	}
}
