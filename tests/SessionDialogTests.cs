/*
 * Tests the session editor. Enter builds an answer that fills the editor's name, address, port and
 * device fields and presses Save. The tests check that saved sessions land in connect_ary and in
 * the Connect submenu. They also check that a session with no name, or one made in secure mode, is
 * refused with a message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ralrolia;
using ralrolia.sessions;
using Xunit;

public class SessionDialogTests
{
	static Action<Form> Enter(string name, string host)
	{
		return f =>
		{
			// Forms other than the session editor are left alone.
			if (!(f is SessionDialog))
				return;
			Ui.Find(f, "comboBox_name").Text = name;
			Ui.Find(f, "textBox_ip").Text = host;
			Ui.Find(f, "textBox_port").Text = "2323";
			Ui.Find(f, "textBox_devicename").Text = "prt01";
			((Button)Ui.Find(f, "button_save")).PerformClick();
			if (f.Visible)
				((Button)Ui.Find(f, "button_cancel")).PerformClick();
		};
	}

	[Fact]
	public void Added_sessions_are_listed_under_connect()
	{
		Form1 form = Ui.Start();
		try
		{
			// the File menu opened twice: one click on Connect still opens one editor
			Ui.Call(form, "fileToolStripMenuItem1_Click", null, EventArgs.Empty);
			Ui.Call(form, "fileToolStripMenuItem1_Click", null, EventArgs.Empty);
			int editors = 0;
			Dialogs.Run(() => Ui.Click(form, "connectToolStripMenuItem"), f => { editors += f is SessionDialog ? 1 : 0; Enter("Alpha", "10.0.0.1")(f); });
			// Counting editor forms shows that the two earlier File menu openings did not make
			// Connect open a second editor.
			Assert.Equal(1, editors);
			Dialogs.Run(() => Ui.Click(form, "newSessionToolStripMenuItem"), Enter("Beta", "10.0.0.2"));
			connect_t alpha = form.connect_ary.First(s => s.inuse && s.name == "Alpha");
			Assert.Equal("10.0.0.1", alpha.ip);
			Assert.Equal(2323, alpha.port);
			// The device name typed as "prt01" is expected back in upper case.
			Assert.Equal("PRT01", alpha.devicename);
			Assert.Equal(new[] { "Alpha", "Beta" }, form.connect_ary.Where(s => s.inuse).Select(s => s.name));
			// Opening the File menu again is expected to list the in-use sessions under Connect,
			// in slot order.
			Ui.Call(form, "fileToolStripMenuItem1_Click", null, EventArgs.Empty);
			var names = Ui.Get<ToolStripMenuItem>(form, "connectToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text);
			Assert.Equal(new[] { "Alpha", "Beta" }, names);
		}
		finally
		{
			Ui.Close(form);
		}
	}

	[Fact]
	public void Session_without_a_name_or_in_secure_mode_is_not_saved()
	{
		Form1 form = Ui.Start();
		try
		{
			var boxes = Dialogs.Run(() => Ui.Click(form, "newSessionToolStripMenuItem"), Enter("", "10.0.0.1"));
			Assert.Contains(boxes, b => b.Contains("A session needs a name"));
			// Setting this flag puts the form in the secure mode the test name refers to.
			Ui.Set(form, "command_flag_S", true);
			boxes = Dialogs.Run(() => Ui.Click(form, "newSessionToolStripMenuItem"), Enter("Secure", "10.0.0.1"), boxes: 1);
			Assert.Contains(boxes, b => b.Contains("secure mode"));
			// Neither attempt may have stored a session.
			Assert.Equal(0, form.config_sessions());
		}
		finally
		{
			Ui.Close(form);
		}
	}
}
