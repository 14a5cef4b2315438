/*
 * Three tests drive Form1 through its menus and dialogs. The first checks that print-folder and
 * encoding settings applied in the options dialog hold, also after a second start with clean:
 * false. The second checks that a tool bar edited in the customize dialog keeps its new order
 * after such a start. The third reads a saved .lnk file byte by byte, and checks that a session
 * name typed into the shortcut dialog reaches the argument preview.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Callbacks;
using ralrolia;
using Xunit;

public class DialogTests
{
	[Fact]
	public void Options_apply_sets_print_folder_and_encoding()
	{
		Form1 form = Ui.Start();
		try
		{
			string folder = Path.GetTempPath();
			// The handler returns for any dialog but PrintSettingsDialog, so only that one is
			// filled in.
			Dialogs.Run(() => Ui.Click(form, "optionsToolStripMenuItem"), f =>
			{
				if (!(f is PrintSettingsDialog))
					return;
				Ui.Get<TextBox>(f, "textBox_printfolder").Text = folder;
				Ui.Get<CheckBox>(f, "checkBox_default_encoding").Checked = false;
				ListBox encodings = Ui.Get<ListBox>(f, "listBox_encoding");
				// Picks the first list entry starting with "1252"; param_encoding is then expected
				// to be 1252.
				encodings.SelectedIndex = encodings.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("1252"));
				// The values must stick from Apply alone, although the dialog is closed with
				// cancel.
				Ui.Get<Button>(f, "Apply").PerformClick();
				Ui.Get<Button>(f, "cancel").PerformClick();
			}, boxes: 1);
			Assert.Equal(folder, form.print_folder);
			Assert.Equal(1252, form.param_encoding);
		}
		finally
		{
			Ui.Close(form);
		}
		// The second start with clean: false must still carry 1252.
		form = Ui.Start(clean: false);
		try
		{
			Assert.Equal(1252, form.param_encoding);
		}
		finally
		{
			Ui.Close(form);
		}
	}

	[Fact]
	public void Customized_tool_bar_is_kept()
	{
		Form1 form = Ui.Start();
		Dialogs.Run(() => Ui.Click(form, "customizeToolStripMenuItem"), f =>
		{
			ListBox current = Ui.Get<ListBox>(f, "listBox_current");
			// Removes the last current item, then moves the item at index 4 up one place; the
			// expected names show the order after both edits.
			current.SelectedIndex = current.Items.Count - 1;
			Ui.Get<Button>(f, "button_remove").PerformClick();
			current.SelectedIndex = 4;
			Ui.Get<Button>(f, "button_up").PerformClick();
			Ui.Get<Button>(f, "button_ok").PerformClick();
		});
		Ui.Close(form);
		form = Ui.Start(clean: false);
		try
		{
			var names = Ui.Get<ToolStrip>(form, "toolStrip1").Items.Cast<ToolStripItem>().Select(i => i.Name).ToArray();
			Assert.Equal(new[] { "connectToolStripButton", "disconnectToolStripButton", "ToolStripSeparator", "stopToolStripButton", "startToolStripButton", "ToolStripSeparator1" }, names);
		}
		finally
		{
			Ui.Close(form);
		}
	}

	[Fact]
	public void Shortcut_file_holds_target_and_arguments()
	{
		string link = Path.Combine(Path.GetTempPath(), "shortcut-test.lnk");
		var shortcut = new ShortcutLink();
		shortcut.LinkFile = link;
		shortcut.Target = "/opt/ralrolia/ralrolia.exe";
		shortcut.Arguments = "/C \"Main\" /S";
		shortcut.Description = "Printer";
		shortcut.WorkingDirectory = "/opt/ralrolia";
		shortcut.Save();
		byte[] b = File.ReadAllBytes(link);
		// The first field is the header size, 0x4C (76 bytes), and the flags field at offset 20
		// must equal 0xB6.
		Assert.Equal(0x4C, BitConverter.ToInt32(b, 0));
		int flags = BitConverter.ToInt32(b, 20);
		Assert.Equal(0xB6, flags);
		// LinkInfo follows the 76-byte header: the local base path, then the strings
		int info = 76;
		// The base path offset sits at offset 16 inside LinkInfo; the path is zero-terminated
		// ASCII.
		int basePath = info + BitConverter.ToInt32(b, info + 16);
		Assert.Equal("/opt/ralrolia/ralrolia.exe", Encoding.ASCII.GetString(b, basePath, Array.IndexOf(b, (byte)0, basePath) - basePath));
		// The strings follow LinkInfo, whose size is its first field. Each string is a 16-bit
		// character count and then UTF-16 text, so "Printer" takes 2 + 14 bytes.
		int at = info + BitConverter.ToInt32(b, info);
		var strings = new string[3];
		for (int i = 0; i < 3; i++)
		{
			int n = BitConverter.ToUInt16(b, at);
			strings[i] = Encoding.Unicode.GetString(b, at + 2, n * 2);
			at += 2 + n * 2;
		}
		Assert.Equal(new[] { "Printer", "/opt/ralrolia", "/C \"Main\" /S" }, strings);
		// Four zero bytes end the file, with nothing after them.
		Assert.Equal(0, BitConverter.ToInt32(b, at));
		Assert.Equal(b.Length, at + 4);

		// a session name typed into the dialog, not picked from its list, goes into the arguments
		Form1 form = Ui.Start();
		try
		{
			// Entry 0 named Office is expected as the dialog's starting text.
			form.connect_ary[0] = new connect_t { inuse = true, name = "Office", ip = "127.0.0.1", devicename = "PRT01" };
			string preview = null;
			Dialogs.Run(() => Ui.Click(form, "saveShortcutToolStripMenuItem"), f =>
			{
				ComboBox names = Ui.Get<ComboBox>(f, "comboBox_sessionnames");
				Assert.Equal("Office", names.Text);
				// The typed name replaces Office; the preview is read before cancelling.
				names.Text = "Warehouse";
				preview = Ui.Get<TextBox>(f, "textBox_parameter").Text;
				Ui.Get<Button>(f, "button_cancel").PerformClick();
			});
			Assert.Contains("Warehouse", preview);
			Assert.DoesNotContain("Office", preview);
		}
		finally
		{
			Ui.Close(form);
		}
	}
}
