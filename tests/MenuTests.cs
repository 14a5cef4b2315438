/*
 * Drives the License, Export/Reset/Import and Log traffic menu commands through Dialogs.Run. File
 * dialogs are answered by Choose, which walks the dialog's controls, types the path into the
 * file-name combo box and presses its Save or Open button. The traffic test also runs a Host with
 * one job and reads the resulting log.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralrolia;
using Xunit;

public class MenuTests
{
	/// <summary>Answers a file dialog with the given path.</summary>
	static Action<Form> Choose(string path)
	{
		return f =>
		{
			Ui.Wait(() => true);
			var all = Controls(f).ToList();
			// The combo box is matched by name or by drop-down style, and the button by a Save or
			// Open caption, so one answer serves both save and open dialogs.
			all.OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			all.OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
		};
	}

	/// <summary>
	/// Depth-first, with each control yielded before its own children.
	/// </summary>
	static System.Collections.Generic.IEnumerable<Control> Controls(Control c)
	{
		foreach (Control child in c.Controls)
		{
			yield return child;
			foreach (Control d in Controls(child))
				yield return d;
		}
	}

	[Fact]
	public void Wrong_license_key_is_rejected()
	{
		Form1 form = Ui.Start();
		try
		{
			// boxes: 1 keeps messages pumping after the license form is confirmed, until the
			// rejection box has been recorded.
			var boxes = Dialogs.Run(() => Ui.Click(form, "licenseToolStripMenuItem"), f =>
			{
				((license)f).textBox_company.Text = "Example Company";
				((license)f).textBox_key.Text = "A1234567";
				Ui.Get<Button>(f, "button_ok").PerformClick();
			}, boxes: 1);
			Assert.Contains(boxes, b => b.Contains("Wrong license key"));
		}
		finally
		{
			Ui.Close(form);
		}
	}

	[Fact]
	public void Configuration_export_reset_import()
	{
		string exported = Path.Combine(Path.GetTempPath(), "exported.config");
		File.Delete(exported);
		Form1 form = Ui.Start();
		try
		{
			// Slot 3 is filled directly, so the export has to write it for the file check below to
			// pass.
			form.connect_ary[3] = new connect_t { inuse = true, name = "Kept", ip = "10.1.1.1", port = 992, is_ssl = true, devicename = "" };
			Dialogs.Run(() => Ui.Click(form, "exportToolStripMenuItem"), Choose(exported), boxes: 1);
			Assert.Contains("Kept", File.ReadAllText(exported));
			// yes answers the reset confirmation, after which slot 3 must no longer be in use.
			Dialogs.Run(() => Ui.Click(form, "resetToolStripMenuItem"), yes: true);
			Assert.False(form.connect_ary[3].inuse);
			Dialogs.Run(() => Ui.Click(form, "importToolStripMenuItem"), Choose(exported), boxes: 1);
			Assert.Equal("Kept", form.connect_ary[3].name);
			Assert.Equal(992, form.connect_ary[3].port);
		}
		finally
		{
			Ui.Close(form);
		}
	}

	[Fact]
	public void Traffic_of_a_job_is_logged()
	{
		string log = Path.Combine(Path.GetTempPath(), "traffic.log");
		File.Delete(log);
		using (var host = new Host("--job", Repo.TempFile("Logged\n")))
		{
			Form1 form = Ui.Start();
			try
			{
				// Forced off first, because the assertion below expects the menu click to leave
				// logging on.
				form.param_log_traffic = false;
				Dialogs.Run(() => Ui.Click(form, "logTrafficToolStripMenuItem"), Choose(log));
				Assert.True(form.param_log_traffic);
				SessionTests.Connect(host, form: form);
				Ui.Wait(() => host.Said("job 1 sent"));
				// The log is written while the job is handled, so the test waits for an expected
				// line before reading the whole file.
				Ui.Wait(() => File.Exists(log) && File.ReadAllText(log).Contains("send 10 bytes"));
				string text = File.ReadAllText(log);
				// the first job record, with "Logged" in EBCDIC, and its acknowledgement
				Assert.Contains("D3 96 87 87 85 84", text);
				Assert.Contains("00 0A 12 A0 01 02 04 00 00 01", text);
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}
}
