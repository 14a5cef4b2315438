/*
 * Each session test runs its own Host and connects with Connect. Connect puts one session in slot
 * 0 pointing at the host's loopback port, opens the File menu so the Connect entry lists it, and
 * clicks Connect. The client side is checked through status labels and connection state, and the
 * server side through host.Said.
 */
using System;
using System.Windows.Forms;
using ralrolia;
using Xunit;

public class SessionTests
{
	/// <summary>
	/// The form argument lets a test prepare a form first, for example by stopping the printer.
	/// Connect returns without waiting for the session to come online.
	/// </summary>
	public static Form1 Connect(Host host, bool ssl = false, bool raw = false, string printer = "", Form1 form = null)
	{
		form = form ?? Ui.Start();
		form.connect_ary[0] = new connect_t { inuse = true, name = "test", ip = "127.0.0.1", port = host.Port, is_ssl = ssl, devicename = "PRT01",
			printername = printer, matrix_print = raw, left_margin = 50, top_margin = 50 };
		// The File menu handler is called directly before the click, as in the other tests that
		// need the Connect entry to list the saved sessions.
		Ui.Call(form, "fileToolStripMenuItem1_Click", null, EventArgs.Empty);
		Ui.Click(form, "connectToolStripMenuItem");
		return form;
	}

	static string Online(Form1 form)
	{
		return Ui.Get<ToolStripStatusLabel>(form, "status_online").Text;
	}

	[Fact]
	public void Connects_and_disconnects()
	{
		using (var host = new Host())
		{
			Form1 form = Connect(host);
			try
			{
				Ui.Wait(() => Online(form) == "online");
				Assert.Equal("PRT01", Ui.Get<ToolStripStatusLabel>(form, "status_devname").Text);
				Assert.True(host.Said("terminal type: IBM-3812-1"));
				Assert.False(Ui.Get<ToolStripButton>(form, "connectToolStripButton").Enabled);
				Ui.Click(form, "disconnectToolStripMenuItem");
				Ui.Wait(() => host.Said("client gone"));
				Assert.False(form.mytcp.has_connection());
				Assert.Equal("offline", Online(form));
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}

	[Fact]
	public void Host_refusal_is_shown()
	{
		using (var host = new Host("--code", "8902"))
		{
			Form1 form = null;
			// Connecting runs inside Dialogs.Run because the refusal arrives as a modal message
			// box, and boxes: 1 waits until it has been seen.
			var boxes = Dialogs.Run(() =>
			{
				form = Connect(host);
				Ui.Wait(() => host.Said("client gone"));
			}, boxes: 1);
			try
			{
				Assert.Contains(boxes, b => b.Contains("Device not available"));
				Assert.Equal("offline", Online(form));
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}

	[Fact]
	public void Connects_over_tls()
	{
		using (var host = new Host("--tls"))
		{
			Form1 form = Connect(host, ssl: true);
			try
			{
				Ui.Wait(() => Online(form) == "online");
				Assert.True(host.Said("TLS: "));
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}

	[Fact]
	public void Lost_connection_is_shown_once()
	{
		Form1 form = null;
		// The host is not in a using block because it is killed inside the action to cut the
		// connection.
		var host = new Host();
		var boxes = Dialogs.Run(() =>
		{
			form = Connect(host);
			Ui.Wait(() => Online(form) == "online");
			host.Dispose();
			Ui.Wait(() => Online(form) == "offline");
		}, boxes: 1);
		try
		{
			// Single requires exactly one box about the lost connection among all the boxes
			// recorded.
			Assert.Single(boxes, b => b.Contains("has been lost"));
			Assert.False(form.mytcp.has_connection());
		}
		finally
		{
			Ui.Close(form);
		}
	}

	[Fact]
	public void Tool_bar_connect_lists_the_sessions_and_shows_the_chosen_printer()
	{
		using (var host = new Host())
		{
			Form1 form = Ui.Start();
			try
			{
				form.connect_ary[0] = new connect_t { inuse = true, name = "Office", ip = "127.0.0.1", port = host.Port, devicename = "PRT01" };
				form.connect_ary[1] = new connect_t { inuse = true, name = "Warehouse", ip = "127.0.0.1", port = host.Port, devicename = "PRT02", printername = "raw" };
				// The tool-bar button is expected to open the Connect drop-down by itself, without
				// the File menu showing.
				Ui.Click(form, "connectToolStripButton");
				var list = Ui.Get<ToolStripMenuItem>(form, "connectToolStripMenuItem").DropDown;
				Assert.True(list.Visible);
				Assert.False(Ui.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem1").DropDown.Visible);
				list.Items["Warehouse"].PerformClick();
				Ui.Wait(() => Online(form) == "online");
				// Picking the second session must make the client send that session's device name
				// and show its printer in the status bar.
				Assert.True(host.Said("device name: PRT02"));
				Assert.Equal("raw", Ui.Get<ToolStripStatusLabel>(form, "statusline_printer").Text);
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}
}
