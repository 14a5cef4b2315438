/*
 * A background thread opens the TCP connection, adds TLS when asked, and then reads the host's
 * bytes. read_loop feeds them through a five-state parser that gathers data bytes into a record
 * until IAC EOR, then posts the record to the form. Option requests and SB ... SE blocks are
 * answered at once by negotiate and subnegotiate. Host replies, outgoing records from send and
 * keep-alive NOPs all go through write_raw under send_lock. The client field marks the current
 * connection: abort clears it, and run reports a failure or loss only while its own client is
 * still current.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ralrolia.tcp
{
	/// <summary>
	/// The telnet client of the printer session (TN5250E, RFC 4777). A background thread
	/// connects, answers the option negotiation as an IBM-3812-1 printer with the device name,
	/// splits what arrives into records at IAC EOR and hands each record to the window thread
	/// through Form1's callbacks.
	/// </summary>
	public class tn3812tcp
	{
		/// <summary>
		/// Telnet command bytes; IAC starts every command, and a data byte 0xFF travels as IAC IAC.
		/// </summary>
		const byte IAC = 255, DONT = 254, DO = 253, WONT = 252, WILL = 251, SB = 250, SE = 240, EOR = 239, NOP = 241;
		const byte OPT_BINARY = 0, OPT_TTYPE = 24, OPT_EOR = 25, OPT_NEW_ENVIRON = 39;
		/// <summary>
		/// SEND and VALUE are both 1 in their own subcommand sets, so they share a value.
		/// </summary>
		const byte IS = 0, SEND = 1, VALUE = 1, USERVAR = 3;
		const string TERMINAL_TYPE = "IBM-3812-1";

		private Form1 m_form;
		private TcpClient client;
		private Stream stream;
		/// <summary>
		/// Written by the connecting thread and read by callers on other threads.
		/// </summary>
		private volatile bool connected;
		private readonly object send_lock = new object();
		/// <summary>
		/// Trimmed and upper-cased, or empty when null is given; it is sent as the DEVNAME value.
		/// </summary>
		private string devname;

		public tn3812tcp(Form1 form)
		{
			m_form = form;
		}

		public bool has_connection()
		{
			return connected;
		}

		/// <summary>
		/// Starts connecting in the background; the result comes back through m_show_message
		/// (connected, the session starts) or m_tcpfail (failed).
		/// </summary>
		public void connect(string host, int port, bool ssl, string device)
		{
			// The old client is closed and replaced, so its thread finds client changed and
			// reports nothing.
			abort();
			devname = device == null ? "" : device.Trim().ToUpper();
			TcpClient c = new TcpClient();
			// Set before the thread starts, because run compares its own c with this field.
			client = c;
			Thread thread = new Thread(() => run(c, host, port, ssl));
			thread.IsBackground = true;
			thread.Start();
		}

		public void abort()
		{
			connected = false;
			TcpClient c = client;
			client = null;
			if (c != null)
			{
				c.Close();
			}
		}

		/// <summary>
		/// Queues the delegate on the window thread; an InvalidOperationException from BeginInvoke
		/// is ignored, so the background thread ends without throwing.
		/// </summary>
		private void post(Delegate d, params object[] args)
		{
			try
			{
				m_form.BeginInvoke(d, args);
			}
			catch (InvalidOperationException)
			{
			}
		}

		private void run(TcpClient c, string host, int port, bool ssl)
		{
			try
			{
				c.Connect(host, port);
				Stream s = c.GetStream();
				if (ssl)
				{
					SslStream tls = new SslStream(s, false, m_form.ValidateServerCertificate);
					tls.AuthenticateAsClient(host);
					s = tls;
				}
				// stream is assigned before connected, so code that sees connected true also finds
				// a stream.
				stream = s;
				connected = true;
			}
			catch (Exception ex)
			{
				c.Close();
				// A connect that failed after abort or a newer connect stays silent.
				if (client == c)
				{
					post(m_form.m_tcpfail, ex.Message);
				}
				return;
			}
			post(m_form.m_show_message, "Connecting to " + host + ":" + port + ": starting the printer session ...");
			try
			{
				read_loop();
			}
			catch (Exception)
			{
			}
			// lost is false after abort, which already cleared connected and needs no
			// m_disconnect.
			bool lost = client == c;
			if (lost)
			{
				connected = false;
			}
			c.Close();
			if (lost)
			{
				post(m_form.m_disconnect);
			}
		}

		private void read_loop()
		{
			// record and sub live across Read calls, so a record or subnegotiation split over two
			// reads is joined.
			byte[] buf = new byte[8192];
			List<byte> record = new List<byte>();
			List<byte> sub = new List<byte>();
			int state = 0;		// 0 data, 1 IAC, 2 option verb, 3 subnegotiation, 4 IAC in subnegotiation
			byte verb = 0;
			int n;
			while ((n = stream.Read(buf, 0, buf.Length)) > 0)
			{
				for (int i = 0; i < n; i++)
				{
					byte b = buf[i];
					switch (state)
					{
					case 0:
						if (b == IAC) state = 1;
						else record.Add(b);
						break;
					case 1:
						// Any other command byte, such as NOP, is dropped here, because state is
						// already back to data.
						state = 0;
						if (b == IAC)
						{
							record.Add(IAC);
						}
						else if (b == EOR)
						{
							// A copy is posted and the list cleared. For example, 01 02 FF FF 03
							// FF EF yields the four-byte record 01 02 FF 03.
							byte[] rec = record.ToArray();
							record.Clear();
							post(m_form.m_logdata, "recv", rec, rec.Length, m_form.my_session);
							post(m_form.m_terminal_data, rec, rec.Length, 0);
						}
						else if (b == DO || b == DONT || b == WILL || b == WONT)
						{
							verb = b;
							state = 2;
						}
						else if (b == SB)
						{
							sub.Clear();
							state = 3;
						}
						break;
					case 2:
						state = 0;
						negotiate(verb, b);
						break;
					case 3:
						if (b == IAC) state = 4;
						else sub.Add(b);
						break;
					case 4:
						// IAC SE ends the block; IAC followed by any other byte keeps that byte,
						// so IAC IAC gives one 0xFF.
						if (b == SE)
						{
							state = 0;
							subnegotiate(sub);
						}
						else
						{
							sub.Add(b);
							state = 3;
						}
						break;
					}
				}
			}
		}

		private void negotiate(byte verb, byte option)
		{
			// DO gets WILL for TTYPE, NEW-ENVIRON, EOR and BINARY, and WONT otherwise. WILL gets
			// DO only for EOR and BINARY. DONT and WONT get no answer.
			if (verb == DO)
			{
				bool ok = option == OPT_TTYPE || option == OPT_NEW_ENVIRON || option == OPT_EOR || option == OPT_BINARY;
				write_raw(new byte[] { IAC, ok ? WILL : WONT, option });
			}
			else if (verb == WILL)
			{
				bool ok = option == OPT_EOR || option == OPT_BINARY;
				write_raw(new byte[] { IAC, ok ? DO : DONT, option });
			}
		}

		private void subnegotiate(List<byte> sub)
		{
			// At least the option byte and SEND are needed; for example 24 1 is a terminal-type
			// request.
			if (sub.Count < 2 || sub[1] != SEND)
			{
				return;
			}
			List<byte> answer = new List<byte> { IAC, SB, sub[0], IS };
			if (sub[0] == OPT_TTYPE)
			{
				answer.AddRange(Encoding.ASCII.GetBytes(TERMINAL_TYPE));
			}
			else if (sub[0] == OPT_NEW_ENVIRON)
			{
				// With device PRT01 the reply is IAC SB 39 IS 3 "DEVNAME" 1 "PRT01" IAC SE.
				answer.Add(USERVAR);
				answer.AddRange(Encoding.ASCII.GetBytes("DEVNAME"));
				answer.Add(VALUE);
				answer.AddRange(Encoding.ASCII.GetBytes(devname));
			}
			else
			{
				return;
			}
			answer.Add(IAC);
			answer.Add(SE);
			write_raw(answer.ToArray());
		}

		private void write_raw(byte[] data)
		{
			// Replies from the reader thread and records from callers go out whole, one after
			// another.
			lock (send_lock)
			{
				stream.Write(data, 0, data.Length);
				stream.Flush();
			}
		}

		/// <summary>
		/// Sends one record: 0xFF doubled, ended by IAC EOR.
		/// </summary>
		public void send(byte[] rec)
		{
			if (!connected || rec == null)
			{
				return;
			}
			// For example, 01 FF goes out as 01 FF FF FF EF.
			List<byte> data = new List<byte>(rec.Length + 2);
			foreach (byte b in rec)
			{
				data.Add(b);
				if (b == IAC) data.Add(IAC);
			}
			data.Add(IAC);
			data.Add(EOR);
			try
			{
				write_raw(data.ToArray());
				// The log gets the unescaped record and is called on the caller's thread, not
				// posted.
				m_form.m_logdata("send", rec, rec.Length, m_form.my_session);
			}
			catch (Exception)
			{
				// abort clears client first, so the reader thread will not post a second
				// m_disconnect.
				abort();
				m_form.m_disconnect();
			}
		}

		/// <summary>
		/// The keep-alive: a telnet NOP, which the host ignores.
		/// </summary>
		public void keep_alive()
		{
			if (!connected)
			{
				return;
			}
			try
			{
				write_raw(new byte[] { IAC, NOP });
			}
			catch (Exception)
			{
				abort();
				m_form.m_disconnect();
			}
		}
	}
}
