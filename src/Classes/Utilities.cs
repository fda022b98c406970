/*
 * Helpers shared by the demo windows: CPU work that lasts a given wall-clock time, and a timer
 * that runs a routine on the calling thread and reports how long it took.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace ParallelComputing.Classes
{
	public static class Utilities
	{
		/// <summary>
		/// Keeps the calling thread's CPU busy until the given number of seconds of wall-clock
		/// time have passed, however many other threads share the cores.
		/// </summary>
		public static void DoCpuIntensiveOperation(double seconds)
		{
			var sw = Stopwatch.StartNew();
			double x = 0;
			while (sw.Elapsed.TotalSeconds < seconds)
				x = Math.Sqrt(x + 1);
		}

		/// <summary>
		/// Runs the action on the calling thread, waits for it, then hands the label and the
		/// elapsed time to report in the log's [HH:mm:ss:fff] ... ----- ----- form.
		/// </summary>
		public static void TimedAction(Action action, string label, ParameterizedThreadStart report)
		{
			var sw = Stopwatch.StartNew();
			action();
			sw.Stop();
			report(String.Format("[{0:HH:mm:ss:fff}] {1}\r\n\tElapsed: {2} ms\r\n\t----- -----",
				DateTime.Now, label, sw.ElapsedMilliseconds));
		}
	}
}
