/*
 * Checks the initial tool bar, menu and status, and that view toggles and window size survive
 * closing and reopening on the same settings. Command-line handling is tested by starting the
 * program under mono as a separate process and looking for the expected window title in the
 * xwininfo tree.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ralrolia;
using Xunit;

public class StartTests
{
	[Fact]
	public void Window_starts_with_its_tool_bar_from_the_settings()
	{
		Form1 form = Ui.Start();
		try
		{
			var names = Ui.Get<ToolStrip>(form, "toolStrip1").Items.Cast<ToolStripItem>().Select(i => i.Name).ToArray();
			Assert.Equal(new[] { "connectToolStripButton", "disconnectToolStripButton", "ToolStripSeparator", "startToolStripButton", "stopToolStripButton", "ToolStripSeparator1", "trayToolStripButton" }, names);
			Assert.True(Ui.Get<MenuStrip>(form, "menuStrip1").Visible);
			Assert.Equal("offline", Ui.Get<ToolStripStatusLabel>(form, "status_online").Text);
		}
		finally
		{
			Ui.Close(form);
		}
	}

	static bool Window(string title)
	{
		// The title is matched with its quotes, so only a whole window title counts.
		return Printed.Run("xwininfo", "-root -tree").Contains("\"" + title + "\"");
	}

	[Fact]
	public void Command_line_sets_the_title_and_rejects_bad_options()
	{
		// Each pair is a command line and the title of the window it should show, which for "?"
		// and an unknown option is the window that reports them.
		foreach (var run in new[] { new[] { "/T /M /N \"Printer one\"", "Printer one" }, new[] { "?", "Parameters to Mocha ralrolia" }, new[] { "/Q", "TN5520 Parameter error" } })
		{
			var p = Process.Start(new ProcessStartInfo("mono", "ralrolia.exe " + run[0]) { UseShellExecute = false });
			try
			{
				var sw = Stopwatch.StartNew();
				// Polls every 200 ms for up to 20 s, and the assertion after it names the missing
				// title.
				while (!Window(run[1]) && sw.ElapsedMilliseconds < 20000)
					Thread.Sleep(200);
				Assert.True(Window(run[1]), run[1]);
			}
			finally
			{
				p.Kill();
				p.WaitForExit();
			}
		}
	}

	[Fact]
	public void View_settings_and_window_size_are_kept()
	{
		Form1 form = Ui.Start();
		Ui.Click(form, "statusBarToolStripMenuItem");
		Ui.Click(form, "toolBarToolStripMenuItem");
		form.Size = new Size(640, 300);
		Ui.Close(form);
		// The second Start skips Clean, so it loads whatever the first form stored when it closed.
		form = Ui.Start(clean: false);
		try
		{
			Assert.False(Ui.Get<StatusStrip>(form, "statusStrip1").Visible);
			Assert.False(Ui.Get<ToolStrip>(form, "toolStrip1").Visible);
			Assert.False(Ui.Get<ToolStripMenuItem>(form, "toolBarToolStripMenuItem").Checked);
			Assert.Equal(new Size(640, 300), form.Size);
		}
		finally
		{
			Ui.Close(form);
		}
	}
}
