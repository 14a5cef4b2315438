/*
 * Checks that host jobs come out as PDFs through the printer setup, or as raw printer output. Also
 * covers held jobs while the printer is stopped, a job file left in the spool folder at start, and
 * the SCS page builder driven directly through reflection. Each test takes Printed.Count first, so
 * only PDFs made during the test are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralrolia;
using Xunit;

public class PrintTests
{
	static string TwoPages(string name)
	{
		// Two pages separated by a form feed. The first page has a tab-indented second line, and
		// the name starts each page so tests can tell jobs apart.
		return Repo.TempFile(name + " page one\n\tsecond line\n\f" + name + " page two\n");
	}

	static ListView Jobs(Form1 form)
	{
		return Ui.Get<ListView>(form, "listView_jobs");
	}

	[Fact]
	public void Job_from_the_host_prints_as_a_pdf()
	{
		int before = Printed.Count();
		using (var host = new Host("--job", TwoPages("First"), "--job", TwoPages("Second")))
		{
			Form1 form = SessionTests.Connect(host);
			try
			{
				var pdfs = Printed.Pdfs(before, 2);
				Ui.Wait(() => Jobs(form).Items.Count == 0);
				// In the extracted text the tab has become spaces, and the page break shows up as
				// a form feed.
				Assert.Matches(@"^First page one\s*\n\s+second line\s*\n\fFirst page two", pdfs[0]);
				// Splitting on the form feed gives the pages of the second PDF, and index 1 is its
				// second page.
				Assert.Contains("Second page two", pdfs[1].Split('\f')[1]);
				// Once the job list is empty, the spooled job files must have been removed.
				Assert.Empty(Directory.GetFiles(Ui.SpoolDir));
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}

	[Fact]
	public void Stopped_printer_holds_jobs_until_start()
	{
		int before = Printed.Count();
		using (var host = new Host("--job", TwoPages("Held")))
		{
			Form1 form = Ui.Start();
			// The printer is stopped before connecting, so the job arrives while printing is held.
			Ui.Click(form, "stopToolStripButton");
			Assert.Equal("stopped", Ui.Get<ToolStripStatusLabel>(form, "statusline_printer_status").Text);
			SessionTests.Connect(host, form: form);
			try
			{
				Assert.False(form.printer_online);
				Ui.Wait(() => host.Said("job 1 sent"));
				// The held job stays listed, with its third column showing "done wait".
				Ui.Wait(() => Jobs(form).Items.Count == 1 && Jobs(form).Items[0].SubItems[2].Text == "done wait");
				// The pause gives any printing time to happen, so the unchanged PDF count below
				// shows that nothing was printed.
				System.Threading.Thread.Sleep(1500);
				Ui.Wait(() => true);
				Assert.Equal(before, Printed.Count());
				Ui.Click(form, "startToolStripButton");
				Assert.Contains("Held page two", Printed.Pdfs(before, 1)[0]);
				Ui.Wait(() => Jobs(form).Items.Count == 0);
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}

	[Fact]
	public void Job_left_in_the_spool_folder_prints_at_start()
	{
		int before = Printed.Count();
		// The clean runs before the job file is written, and Start(clean: false) keeps it, so the
		// form finds the job in its spool folder at start.
		Ui.Clean();
		Directory.CreateDirectory(Ui.SpoolDir);
		File.WriteAllBytes(Path.Combine(Ui.SpoolDir, "job000007.scs"), new byte[] { 0xD3, 0x85, 0x86, 0xA3, 0x15 });
		Form1 form = Ui.Start(clean: false);
		try
		{
			Assert.Equal(1, Jobs(form).Items.Count);
			Assert.Contains("Left", Printed.Pdfs(before, 1)[0]);
			Ui.Wait(() => Jobs(form).Items.Count == 0);
		}
		finally
		{
			Ui.Close(form);
		}
	}

	[Fact]
	public void Raw_print_sends_the_text_to_the_printer()
	{
		// The test expects the printer named "raw" to write its output to this file.
		string output = "/tmp/raw-printer.out";
		File.Delete(output);
		using (var host = new Host("--job", TwoPages("Raw")))
		{
			Form1 form = SessionTests.Connect(host, raw: true, printer: "raw");
			try
			{
				// The wait also ends on an error status, so a failed print shows up at the status
				// assertion instead of as a timeout.
				Ui.Wait(() => File.Exists(output) && new FileInfo(output).Length > 0 || Ui.Get<ToolStripStatusLabel>(form, "statusline_printer_status").Text.StartsWith("error"), 30000);
				Assert.Equal("printed", Ui.Get<ToolStripStatusLabel>(form, "statusline_printer_status").Text);
				// Raw output keeps the text, expands the tab to eight spaces, ends lines with CRLF
				// and keeps the form feed.
				Assert.Equal("Raw page one\r\n        second line\r\n\fRaw page two\r\n", File.ReadAllText(output));
			}
			finally
			{
				Ui.Close(form);
			}
		}
	}

	/// <summary>The pages that the print engine builds from SCS bytes.</summary>
	static List<string[]> Pages(Form1 form, params byte[] scs)
	{
		var pages = new List<string[]>();
		// Overwrites the form's input stream with the given bytes and resets the SCS state.
		// scs_page is then called until it returns false, and page_lines is collected after each
		// page.
		Ui.Set(form, "streamToPrint", new BinaryReader(new MemoryStream(scs)));
		Ui.Call(form, "scs_reset");
		while ((bool)Ui.Call(form, "scs_page"))
			pages.Add(((List<string>)Ui.Call(form, "page_lines")).ToArray());
		return pages;
	}

	[Fact]
	public void Scs_controls_build_the_pages()
	{
		Form1 form = Ui.Start();
		try
		{
			// NL and FF; EBCDIC translation
			var p = Pages(form, 0xC1, 0x15, 0x81, 0x0C, 0xF1);
			Assert.Equal(new[] { "A", "a" }, p[0]);
			Assert.Equal(new[] { "1" }, p[1]);
			Assert.Equal(2, p.Count);
			// HT to column 9, CR, BS, LF
			Assert.Equal(new[] { "A       B" }, Pages(form, 0xC1, 0x05, 0xC2)[0]);
			Assert.Equal(new[] { "CB" }, Pages(form, 0xC1, 0xC2, 0x0D, 0xC3)[0]);
			Assert.Equal(new[] { "C" }, Pages(form, 0xC1, 0x16, 0xC3)[0]);
			Assert.Equal(new[] { "A", " B" }, Pages(form, 0xC1, 0x25, 0xC2)[0]);
			// presentation positions: absolute and relative, horizontal and vertical
			Assert.Equal(new[] { "", "", "    A  B" }, Pages(form, 0x34, 0xC0, 0x05, 0x34, 0x4C, 0x03, 0xC1, 0x34, 0xC8, 0x02, 0xC2)[0]);
			Assert.Equal(new[] { "A", "", " B" }, Pages(form, 0xC1, 0x34, 0x48, 0x02, 0xC2)[0]);
			// SHF sets the line width (longer lines wrap), SVF the page length, SLD the line density
			Assert.Equal(new[] { "ABC", "D" }, Pages(form, 0x2B, 0xC1, 0x02, 0x03, 0xC1, 0xC2, 0xC3, 0xC4)[0]);
			p = Pages(form, 0x2B, 0xC2, 0x02, 0x02, 0xC1, 0x15, 0xC2, 0x15, 0xC3);
			Assert.Equal(new[] { new[] { "A", "B" }, new[] { "C" } }, p);
			Pages(form, 0x2B, 0xC6, 0x02, 0x08, 0xC1);
			Assert.Equal(8, Ui.Get<int>(form, "scs_sld"));
			// other 0x2B controls are skipped by their length; transparent data is not translated
			Assert.Equal(new[] { "A" }, Pages(form, 0x2B, 0xD2, 0x04, 0xC1, 0xC2, 0xC3, 0xC1)[0]);
			Assert.Equal(new[] { "xyA" }, Pages(form, 0x35, 0x02, (byte)'x', (byte)'y', 0xC1)[0]);
			// nothing printable: no page
			Assert.Empty(Pages(form, 0x2B, 0xC6, 0x02, 0x0C));
		}
		finally
		{
			Ui.Close(form);
		}
	}
}
