using System;
using System.IO;
using System.Net.Sockets;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using ralrolia.nativeprint;
using ralrolia.tcp;
using ralrolia.xvt;
using ralrolia.sessions;
using ralrolia.toolstrip;
using System.Configuration;
using App.Callbacks;
using System.Security.Cryptography.X509Certificates;

#pragma warning disable CS0162, CS1522
namespace ralrolia {
	public partial class Form1 : Form
	{
		const int AUX_SIZE=4096;			// GUI size of aux_buf
		const int MY_MAXLINE=600;
		const int MAX_MPP=255;				// Horizontal size of a page in characters
		const int MAX_MPL=255;				// Vertical size of a page in lines
		const int DEFAULT_SLD=12;			// Lines before newpage
		const int KEEP_ALIVE_INTERVAL=10;	// Send one char every KEEP_ALIVE_INTERVAL second

		const int MAX_TOOLBAR_ITEMS=40;		// Max items in toolbar
		const int MAXUSER=400;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		public System.Windows.Forms.ToolStripStatusLabel status_menutext;
		private System.Windows.Forms.ToolStripStatusLabel status_online;
		private System.Windows.Forms.ToolStripStatusLabel status_devname;
		public System.Windows.Forms.ToolStripStatusLabel statusline_printer;
		public System.Windows.Forms.ToolStripStatusLabel statusline_printer_status;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton connectToolStripButton;
		private System.Windows.Forms.ToolStripButton startToolStripButton;
		private System.Windows.Forms.ToolStripButton stopToolStripButton;
		private System.Windows.Forms.ToolStripButton trayToolStripButton;
		private System.Windows.Forms.ToolStripButton disconnectToolStripButton;
		private App.Callbacks.ToolStripCustomizer customizeToolStrip1;
		private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveShortcutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem logTrafficToolStripMenuItem;
		private System.Windows.Forms.ListView listView_jobs;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.NotifyIcon notifyIcon1;

		private System.Windows.Forms.ContextMenuStrip contextMenuTray;
		private System.Windows.Forms.ToolStripMenuItem traymenu_about;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Drawing.Icon icon1;
		private System.Drawing.Icon icon2;
		private System.Drawing.Icon icon3;
	
  
		bool	   traymode = false;

   
   		BinaryReader streamToPrint; 

   		private int	   print_index=0;

   		private byte[] aux_buf=new byte[AUX_SIZE];
   		private int	   aux_pp=0;
	
		public const int	MAX_SESSIONS = 20;                    //maximum allowed sessions
																  
		public string	print_folder="";

		private int			print_page_size;

		private int			p_xcor=0;           // X Cursor Position
		private int			p_ycor=0;           // Y Cursor Position
	

		private int		    scs_state=0;
		private int		    scs_ignore=0;
		private int			scs_pp1=0;
		private int   		scs_pp2=0;
		private int			scs_pp3=0;
		// 1 -> NUL
		// 2 -> ESC
		// 3 -> CSI  (ESC, [)

		private int			param_print_id;
		private string		param_spool_dir;
		public int			param_encoding=0;		// Currency Symbol 0=OLD 1=NEW

		private long		connect_start_tick;		// measure the connect time
		private bool        force_close_exit=false;	// connect timeout exit
		private int			connect_time_counter;	// How long to try to connect AS/400
		private int			keep_alive_counter;		// Send alive message 
		public  bool		force_close_flag;
	
		private bool		command_flag_R;
		private bool		command_flag_S;
		private bool		command_flag_U;
		private bool		command_flag_M;
		private bool		command_flag_T;
		private bool		command_flag_X;
		private bool		command_flag_SSL;
		private string		command_string_H;
		private string		command_string_N;
		public  string		command_string_D;
		private string		command_string_P;
		private string		command_string_C;

		private System.Configuration.Configuration configuration;
	
		/*************************************************/
		public  bool		eor_state=false;			// Next char is EOR
		public  bool		lost_session_message_shown=false;	// No messages to lost sessions
				
		public  int			my_session;			// Index in connect_ary of the current session
		private bool		check_license_flag=false;
		private bool		show_license_bad_flag;
		private bool		show_license_ok_flag;

		public  int			send_count=0;


		private System.Windows.Forms.Timer _timer;

		// Classes for RALROLIA operations
		public tn3812tcp			mytcp;
		public tn3812xvt			xvt;
			
		private MyMessageFilter		msgFilter;

		public int mylparam;
		/*************************************************/
		private String ok_license;
		private String bad_license;
		/*************************************************/
		private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;


		/* delegates for callback use*/

	
#if !TN3270_LIBRARY
		public MessageHandler m_show_message;
		public DataChunkHandler m_logdata;
		public BufferHandler m_terminal_data;
		public TextHandler m_tcpfail;
		public NotifyHandler m_disconnect;
		public BytesHandler m_vtwrite;
#endif

		private user_ary_t[] user_ary;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void ClearmenuInfo(object sender, System.EventArgs e)
	{
		status_menutext.Text=" ";
	}
	
	private void ShowmenuInfo(object sender, System.EventArgs e)
	{
	  System.Windows.Forms.ToolStripMenuItem item;
	  item = (System.Windows.Forms.ToolStripMenuItem)sender;

	if (status_menutext.Text.StartsWith("Connecting"))
	  return;

	if (item == contentsToolStripMenuItem)
	{
	  status_menutext.Text="Get Help on using the product";
	  return;
	}
	if (item == aboutToolStripMenuItem)
	{
	  status_menutext.Text="Display general information about " + "Mocha ralrolia";
	  return;
	}
	if (item == importToolStripMenuItem)
	{
		status_menutext.Text="Read a configuration from an external file";
		return;
	}
	if (item == exportToolStripMenuItem)
	{
		status_menutext.Text="Write the configuration to a file";
		return;
	}
	if (item == resetToolStripMenuItem)
	{
		status_menutext.Text="Reset the configuration to factory settings";
		return;
	}
	if (item == logTrafficToolStripMenuItem)
	{
		status_menutext.Text="Log all data traffic to a file";
		return;
	}
	if (item == configurationToolStripMenuItem)
	{
		status_menutext.Text="Work with program configuration data";
		return;
	}

	if (item == saveShortcutToolStripMenuItem)
	{
		status_menutext.Text="Make a shortcut to the program";
		return;
	}

	if (item == licenseToolStripMenuItem)
	{
		status_menutext.Text="Insert license informations";
		return;
	}

	if (item == optionsToolStripMenuItem)
	{
	  status_menutext.Text="Change settings that affect the program operation";
	  return;
	}

    if (item == customizeToolStripMenuItem)
	{
	  status_menutext.Text="Add and remove tool bar elements";
	  return;
	}


	if (item == statusBarToolStripMenuItem)
	{
	  status_menutext.Text="Show or hide the status bar";
	  return;
	}
	if (item == toolBarToolStripMenuItem)
	{
	  status_menutext.Text="Show or hide the tool bar";
	  return;
	}
	if (item == exitToolStripMenuItem1)
	{
	  status_menutext.Text="Close connection to the AS/400, and exit Mocha ralrolia";
	  return;
	}
if (item == connectToolStripMenuItem)
{
  status_menutext.Text="Make a connection to an AS/400";
  return;
}
if (item == disconnectToolStripMenuItem)
{
  status_menutext.Text="Close an active session";
  return;
}
if (item == newSessionToolStripMenuItem)
{
  status_menutext.Text="Configure sessions";
  return;
}

	}

	}
}
