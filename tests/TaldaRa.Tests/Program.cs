using System;
using System.Reflection;
using System.Threading;
using Xunit.Runners;

namespace TaldaRa.Tests
{
    // Runs this assembly's tests in-process and prints "N passed, N failed" last.
    // The arguments (RESTART <user> <password>) belong to TaldaRa's own start path, not to the runner.
    static class Program
    {
        static int passed, failed;

        [STAThread]
        static int Main()
        {
            using (var finished = new ManualResetEvent(false))
            using (var runner = AssemblyRunner.WithoutAppDomain(Assembly.GetExecutingAssembly().Location))
            {
                runner.OnTestPassed = info => Interlocked.Increment(ref passed);
                runner.OnTestFailed = info =>
                {
                    Interlocked.Increment(ref failed);
                    Console.WriteLine("FAIL {0}: {1}\n{2}", info.TestDisplayName, info.ExceptionMessage, info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => finished.Set();
                runner.Start(parallel: false);
                finished.WaitOne();
                while (runner.Status != AssemblyRunnerStatus.Idle)
                    Thread.Sleep(50);
            }
            Console.WriteLine("{0} passed, {1} failed", passed, failed);
            return failed == 0 ? 0 : 1;
        }
    }
}
