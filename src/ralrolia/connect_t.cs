using System.Drawing;
using System.Windows.Forms;

namespace ralrolia {
	/// <summary>
	/// One configured session (connect_ary), loaded and saved field by field in the settings.
	/// </summary>
	public struct connect_t {
		public bool inuse;
		public string name;
		public string ip;
		public int port;
		public bool is_ssl;
		public bool confirm_exit;
		public bool send_keep_alive;
		public bool use_as_default_host;
		public string devicename;
		public string printername;		// empty: the default printer
		public bool landscape;
		public bool matrix_print;		// raw printing
		public Font font_print;
		public int left_margin;			// hundredths of an inch
		public int top_margin;
		public bool printfile;			// print to a file in print_folder
	}

	/// <summary>
	/// One print job's slot in user_ary.
	/// </summary>
	public struct user_ary_t {
		public bool online;
		public string filename;
		public ralrolia.xvt.tn3812xvt.states state;
		public System.IO.FileStream file;
		public ListViewItem item;
	}

	/// <summary>
	/// Passes every message on to the window; Form1 hands it to Application.AddMessageFilter.
	/// </summary>
	public class MyMessageFilter : IMessageFilter {
		private Form1 m_form;

		public MyMessageFilter(Form1 form) {
			m_form = form;
		}

		public bool PreFilterMessage(ref Message m) {
			return false;
		}
	}
}
