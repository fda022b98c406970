/*
 * Checks the loops, futures and dynamic-task windows end to end: each test times the sequential
 * button first, requires the parallel variant to finish sooner by a margin, and checks that it
 * logs the same answer.
 */
using Xunit;
using static ParallelComputing.Tests.FormDriver;

namespace ParallelComputing.Tests
{
	public class NewWindowsTests
	{
		[Fact]
		public void LoopsParallelIsFasterAndThreadLocalGivesTheSequentialSum()
		{
			using (var form = Show<frm_Pll_Loops>())
			{
				var sequential = TimedClick(form, "btnSeq");
				// Eight steps of 0.25 s each put the sequential run at 2000 ms or more.
				Assert.InRange(sequential, 2000, 4000);
				Assert.InRange(TimedClick(form, "btnParallel"), 0, sequential - 500);

				Click(form, "btnClr");
				TimedClick(form, "btnThreadLocal");
				// 0 + 1 + 4 + 9 + 16 + 25 + 36 + 49
				WaitForLog(form, log => log.Contains("Sum of the squares of 0 to 7: 140"));
			}
		}

		[Fact]
		public void FuturesGiveTheSameResultOneStepSooner()
		{
			using (var form = Show<frm_Futures>())
			{
				var sequential = TimedClick(form, "btnSeq");
				// a = 10, b = 10 + 5 = 15 and c = 10 * 2 = 20, so d = 35.
				Assert.Contains("d = 35", WaitForLog(form, log => log.Contains("d = ")));
				Assert.InRange(sequential, 2000, 3500);

				Click(form, "btnClr");
				// F2 running beside F3 leaves three 0.5 s steps, so at least 1500 ms.
				Assert.InRange(TimedClick(form, "btnFutures"), 1500, sequential - 250);
				Assert.Contains("d = 35", WaitForLog(form, log => log.Contains("d = ")));
			}
		}

		[Fact]
		public void DynamicTasksVisitTheSameNodesFaster()
		{
			using (var form = Show<frm_Dyn_Tsk>())
			{
				var sequential = TimedClick(form, "btnSeq");
				// Depth 3 visits 1 + 2 + 4 + 8 = 15 nodes, each taking 0.1 s.
				Assert.Contains("15 nodes visited.", WaitForLog(form, log => log.Contains("nodes visited.")));

				Click(form, "btnClr");
				Assert.InRange(TimedClick(form, "btnDynTasks"), 0, sequential - 300);
				Assert.Contains("15 nodes visited.", WaitForLog(form, log => log.Contains("nodes visited.")));
			}
		}
	}
}
