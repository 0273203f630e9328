using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace pro_math.Tests
{
	static class Program
	{
		static int Main(string[] args)
		{
			int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
			// The runner leaves a watchdog starting its timer on the thread pool; Mono aborts when it
			// shuts down in the middle of that, so the watchdog gets time to start first.
			Thread.Sleep(500);
			return result;
		}
	}
}
