using System;
using System.Threading;
using Xunit.Runners;

// Runs this assembly's tests in-process, from an empty command line (Form1 reads the
// process's own arguments), and ends with "N passed, N failed". TEST_FILTER, when set, runs
// only the tests whose names contain it.
static class Program
{
	static int Main()
	{
		Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
		int passed = 0, failed = 0;
		var done = new ManualResetEvent(false);
		string filter = Environment.GetEnvironmentVariable("TEST_FILTER");
		using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
		{
			if (!string.IsNullOrEmpty(filter))
				runner.TestCaseFilter = tc => tc.DisplayName.Contains(filter);
			runner.OnTestPassed = info => { passed++; Console.WriteLine("ok   " + info.TestDisplayName); };
			runner.OnTestFailed = info => { failed++; Console.WriteLine("FAIL " + info.TestDisplayName + "\n" + info.ExceptionMessage + "\n" + info.ExceptionStackTrace); };
			runner.OnExecutionComplete = info => done.Set();
			runner.Start(parallel: false);
			done.WaitOne();
			while (runner.Status != AssemblyRunnerStatus.Idle)
				Thread.Sleep(100);
		}
		Console.WriteLine(passed + " passed, " + failed + " failed");
		return failed == 0 && passed > 0 ? 0 : 1;
	}
}
