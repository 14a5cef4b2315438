/*
 * Shared plumbing for driving Form1 inside the test process. Repo finds the repository and picks
 * ports and temp files, and Host runs the host program as a child process and records its console
 * lines. Ui starts, cleans and closes the form and reaches its non-public members by reflection.
 * Dialogs answers modal windows while an action runs, and Printed reads back the text of the PDFs
 * a print produces. Every wait goes through Ui.Wait, which pumps the Windows Forms message loop,
 * so form handlers and posted callbacks keep running while a test polls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ralrolia;

static class Repo
{
	/// <summary>
	/// Climbs from the base directory one parent at a time until it reaches a directory that
	/// contains "stubs". From a build output folder this ends at the repository root.
	/// </summary>
	public static string Root
	{
		get
		{
			string d = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(d, "stubs")))
				d = Path.GetDirectoryName(d.TrimEnd('/'));
			return d;
		}
	}

	/// <summary>
	/// Binding to port 0 lets the system choose an unused loopback port. The listener is stopped at
	/// once, so the host process can bind that port itself.
	/// </summary>
	public static int FreePort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	/// <summary>
	/// GetTempFileName creates an empty file with a unique name, and the text then replaces its
	/// content. The caller owns the file, and nothing here deletes it.
	/// </summary>
	public static string TempFile(string text)
	{
		string f = Path.GetTempFileName();
		File.WriteAllText(f, text);
		return f;
	}
}

/// <summary>The AS/400 host stand-in as a process; its output lines are kept.</summary>
public sealed class Host : IDisposable
{
	/// <summary>
	/// Picked once per Host. It is passed to the child as --port, and tests read it to point a
	/// session at this host.
	/// </summary>
	public readonly int Port = Repo.FreePort();
	readonly Process process;
	/// <summary>
	/// Filled on the process's output thread and read from the test thread, so every access locks
	/// the list.
	/// </summary>
	public readonly List<string> Lines = new List<string>();

	public Host(params string[] args)
	{
		// The extra arguments are joined with single spaces and no quoting, so each one must be
		// free of spaces, as temp file paths are here.
		var psi = new ProcessStartInfo("dotnet", Path.Combine(Repo.Root, "stubs/as400host/bin/as400host.dll") + " --port " + Port + " " + string.Join(" ", args))
		{
			UseShellExecute = false,
			RedirectStandardOutput = true,
		};
		process = Process.Start(psi);
		// The handler is attached before BeginOutputReadLine, so no line is lost. The null Data
		// that marks the end of the stream is skipped.
		process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Lines) Lines.Add(e.Data); };
		process.BeginOutputReadLine();
		// The constructor blocks for up to 20 s until the child reports "listening", so a
		// connection made right afterwards has a server to reach.
		Ui.Wait(() => Said("listening"), 20000);
	}

	/// <summary>
	/// This is a substring match against every line received so far, not only the last one.
	/// </summary>
	public bool Said(string text)
	{
		lock (Lines) return Lines.Any(l => l.Contains(text));
	}

	public void Dispose()
	{
		// Kill is called only while the process runs, and WaitForExit then makes sure it has ended
		// and released its port before the next test.
		if (!process.HasExited)
			process.Kill();
		process.WaitForExit();
	}
}

/// <summary>Form1 in this process, started on clean settings and an empty spool folder.</summary>
static class Ui
{
	/// <summary>
	/// The per-user config file where the form's settings are saved. Clean deletes it.
	/// </summary>
	public static readonly string SettingsPath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
	public static readonly string SpoolDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ralrolia", "spool");

	public static ApplicationSettingsBase Settings
	{
		// Looks up the settings type by name in Form1's assembly and reads its static Default
		// property, so tests can reload the same instance the form uses.
		get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("ralrolia.Properties.Settings").GetProperty("Default").GetValue(null); }
	}

	public static void Clean()
	{
		if (File.Exists(SettingsPath))
			File.Delete(SettingsPath);
		// Reload after the delete makes the shared Default instance drop values left by an earlier
		// test and fall back to its defaults.
		Settings.Reload();
		if (Directory.Exists(SpoolDir))
			Directory.Delete(SpoolDir, true);
	}

	public static Form1 Start(bool clean = true)
	{
		if (clean)
			Clean();
		Form1 form = new Form1();
		// Show followed by DoEvents lets the form's load and layout messages run before the test
		// touches its controls.
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static void Close(Form1 form)
	{
		// The connection is aborted first, and both force-close fields are set before Close and
		// Dispose. The last DoEvents lets messages queued by the teardown run before the next form
		// starts.
		form.mytcp.abort();
		form.force_close_flag = true;
		Set(form, "force_close_exit", true);
		form.Close();
		form.Dispose();
		Application.DoEvents();
	}

	/// <summary>Pumps the window's messages until the condition holds.</summary>
	public static void Wait(Func<bool> condition, int ms = 15000)
	{
		var sw = Stopwatch.StartNew();
		while (!condition())
		{
			// Time is checked only between tries, so a slow condition can run past the limit. The
			// 20 ms sleep keeps the loop from spinning.
			if (sw.ElapsedMilliseconds > ms)
				throw new TimeoutException("condition not met in " + ms + " ms");
			Application.DoEvents();
			Thread.Sleep(20);
		}
	}

	public static T Get<T>(object o, string name)
	{
		// Finds only fields declared on the object's runtime type or public ones it inherits, not
		// private fields of base classes. A missing name ends in a NullReferenceException, and a
		// wrong T ends in an InvalidCastException.
		return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
	}

	public static void Set(object o, string name, object value)
	{
		o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
	}

	public static object Call(object o, string name, params object[] args)
	{
		// GetMethod by name alone throws when the method has overloads. The arguments are passed
		// in order, so their count and types must match the method.
		return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
	}

	public static void Click(object o, string item)
	{
		// The item is found through a field of that name. PerformClick runs the click handlers
		// synchronously, so a modal window they open blocks here unless Dialogs is running.
		Get<ToolStripItem>(o, item).PerformClick();
	}

	public static Control Find(Form form, string name)
	{
		// The search covers nested controls too and returns the first match. It throws
		// IndexOutOfRangeException when no control has that name.
		return form.Controls.Find(name, true)[0];
	}
}

/// <summary>
/// Answers the modal boxes and dialogs that come up while an action runs: each new form is
/// handed to the answer, and message boxes are closed with their text kept. The scan is posted
/// from another thread, so it also runs inside modal loops.
/// </summary>
static class Dialogs
{
	public static List<string> Run(Action action, Action<Form> answer = null, int boxes = 0, bool yes = false)
	{
		var texts = new List<string>();
		// Forms already open, such as the main window, go into the seen set first, so they are
		// never answered.
		var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		// The poster is created on the calling UI thread. BeginInvoke on it from the worker thread
		// queues scan onto this thread's message queue, which a modal loop also pumps.
		var poster = new Control();
		poster.CreateControl();
		// Reading Handle forces the window handle to exist before the worker starts calling
		// BeginInvoke.
		IntPtr handle = poster.Handle;
		bool running = true;
		MethodInvoker scan = () =>
		{
			if (!running)
				return;
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (seen.Contains(f) || !f.Visible)
					continue;
				seen.Add(f);
				// Message boxes are recognised by the name of their runtime type, not by a public
				// API.
				if (f.GetType().Name == "MessageBoxForm")
				{
					// Records the box title followed by every non-public string field of the box,
					// which carries its message text. Tests then match on that text.
					texts.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
					// Setting DialogResult ends a modal form and returns Yes to the code that
					// showed it. Without yes, the box is simply closed.
					if (yes)
						f.DialogResult = DialogResult.Yes;
					else
						f.Close();
				}
				else if (answer != null)
				{
					try
					{
						answer(f);
					}
					catch (Exception ex)
					{
						Console.WriteLine("answer failed: " + ex);
						// A failed answer closes the form, so the action's modal loop can return
						// instead of waiting forever.
						f.Close();
					}
				}
			}
		};
		var thread = new Thread(() =>
		{
			while (running)
			{
				Thread.Sleep(100);
				// The scan is queued every 100 ms. An InvalidOperationException from BeginInvoke
				// is ignored, and the next tick tries again.
				try { poster.BeginInvoke(scan); } catch (InvalidOperationException) { }
			}
		});
		thread.Start();
		try
		{
			action();
			// After the action returns, messages keep being pumped until at least the given number
			// of boxes has been seen. With the default of 0 this returns at once.
			Ui.Wait(() => texts.Count >= boxes);
		}
		finally
		{
			// running is cleared and the thread joined before the poster is disposed, so no
			// BeginInvoke targets a disposed control. Scans already queued see running false and
			// return.
			running = false;
			thread.Join();
			poster.Dispose();
		}
		return texts;
	}
}

static class Printed
{
	public static string Run(string file, string args)
	{
		var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
		// All output is read before WaitForExit, so a child that fills the pipe cannot block both
		// processes.
		string text = p.StandardOutput.ReadToEnd();
		p.WaitForExit();
		return text;
	}

	/// <summary>
	/// Evaluated once when the type is first used, by asking the printers script for its PDF
	/// folder.
	/// </summary>
	public static readonly string PdfDir = Run("sh", Path.Combine(Repo.Root, "stubs/printers.sh") + " pdfdir").Trim();

	public static int Count()
	{
		return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").Length : 0;
	}

	/// <summary>The text of the PDFs printed after the first <paramref name="before"/>, oldest first.</summary>
	public static List<string> Pdfs(int before, int count)
	{
		List<string> texts = null;
		Ui.Wait(() =>
		{
			if (Count() < before + count)
				return false;
			// Files are sorted by write time, with the name breaking ties, and the first before
			// files are skipped. With before 3 and count 2, the loop waits for 5 files and returns
			// the texts of the 4th, the 5th and any later ones.
			var files = Directory.GetFiles(PdfDir, "*.pdf").OrderBy(f => File.GetLastWriteTimeUtc(f)).ThenBy(f => f).Skip(before).ToList();
			texts = files.Select(f => Run("pdftotext", "-q -layout \"" + f + "\" -")).ToList();
			// The wait goes on until every extracted text is non-empty, since a PDF may still be
			// being written when it first appears.
			return texts.All(t => t.Length > 0);
		}, 30000);
		return texts;
	}
}
