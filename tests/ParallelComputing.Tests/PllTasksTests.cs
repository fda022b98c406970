/*
 * Times the tasks window's buttons by the Elapsed value they log, and checks that the
 * external-cancellation run logs the cancellation message without the unhandled-exception marker.
 */
using Xunit;
using static ParallelComputing.Tests.FormDriver;

namespace ParallelComputing.Tests
{
	public class PllTasksTests
	{
		[Fact]
		public void SequentialTakesTheSumOfBothSteps()
		{
			using (var form = Show<frm_Pll_Tasks>())
			{
				var ms = TimedClick(form, "btnSeq");
				Assert.Contains("2 steps, sequential.", Log(form));
				// The sequential run must take 8 to 12 s, while the parallel runs below must take
				// 5 to 7.5 s.
				Assert.InRange(ms, 8000, 12000);
			}
		}

		[Fact]
		public void ParallelTakesAboutTheLongerStepAndClearEmptiesTheLog()
		{
			using (var form = Show<frm_Pll_Tasks>())
			{
				Assert.InRange(TimedClick(form, "btnParallel"), 5000, 7500);
				Click(form, "btnClr");
				Assert.Equal("", Log(form));
			}
		}

		[Fact]
		public void StartNewRunsThreeTasksInAboutTheLongestStep()
		{
			using (var form = Show<frm_Pll_Tasks>())
				Assert.InRange(TimedClick(form, "btnPll_StartNew"), 5000, 7500);
		}

		[Fact]
		public void ExternalCancellationSkipsTheSecondRightStep()
		{
			using (var form = Show<frm_Pll_Tasks>())
			{
				Assert.InRange(TimedClick(form, "btnParallel_ExtCancel"), 5000, 7500);
				WaitForLog(form, log => log.Contains("TaskCanceledException is a child of OperationCanceledException"));
				Assert.DoesNotContain("EXCEPTION NOT HANDLED.", Log(form));
			}
		}
	}
}
