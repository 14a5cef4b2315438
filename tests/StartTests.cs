using System.Linq;
using System.Windows.Forms;
using ralrolia;
using Xunit;

public class StartTests
{
	[Fact]
	public void Window_starts_with_its_tool_bar_from_the_settings()
	{
		Form1 form = App.Start();
		try
		{
			var names = App.Get<ToolStrip>(form, "toolStrip1").Items.Cast<ToolStripItem>().Select(i => i.Name).ToArray();
			Assert.Equal(new[] { "connectToolStripButton", "disconnectToolStripButton", "ToolStripSeparator", "startToolStripButton", "stopToolStripButton", "ToolStripSeparator1", "trayToolStripButton" }, names);
			Assert.True(App.Get<MenuStrip>(form, "menuStrip1").Visible);
			Assert.Equal("offline", App.Get<ToolStripStatusLabel>(form, "status_online").Text);
		}
		finally
		{
			App.Close(form);
		}
	}
}
