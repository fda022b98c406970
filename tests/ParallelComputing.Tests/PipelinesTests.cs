/*
 * Drives the pipelines window. The first test checks that each row's logged trail of states starts
 * at Insert, ends at Sealed and moves only along the form's PossibleNextStates table. The other
 * tests check that Stop closes every queue in BlockingCollections and leaves the log unchanged,
 * and that Stop on a fresh window logs nothing.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static ParallelComputing.Tests.FormDriver;

namespace ParallelComputing.Tests
{
	public class PipelinesTests
	{
		[Fact]
		public void RowStatesSealsEachRowOnceThroughAllowedSteps()
		{
			using (var form = Show<frm_Pipelines>())
			{
				Set(form, "NumRows", 20);
				Click(form, "btnRowStates");
				var log = WaitForLog(form, text => Regex.Matches(text, "--> Sealed").Count >= 20);
				// The extra half second of pumping lets later messages reach the log before it is
				// parsed.
				Pump(0.5);
				log = Log(form);

				var next = (Dictionary<string, string[]>)Get(form, "PossibleNextStates");
				// Each match is a row number after a closing bracket, followed by its chain of
				// states; the sorted row numbers must be exactly 0 to 19, so each row appears
				// once.
				var trails = Regex.Matches(log, @"\] (\d+)((?: --> \w+)+)").Cast<Match>().ToList();
				Assert.Equal(Enumerable.Range(0, 20), trails.Select(t => int.Parse(t.Groups[1].Value)).OrderBy(i => i));
				foreach (var trail in trails)
				{
					var steps = trail.Groups[2].Value.Split(new[] { " --> " }, System.StringSplitOptions.RemoveEmptyEntries);
					Assert.Equal("Insert", steps.First());
					Assert.Equal("Sealed", steps.Last());
					// Each pair of consecutive states must be listed in PossibleNextStates under
					// the earlier state.
					for (int i = 1; i < steps.Length; i++)
						Assert.Contains(steps[i], next[steps[i - 1]]);
				}

				Click(form, "btnClr");
				Assert.Equal("", Log(form));
			}
		}

		[Fact]
		public void StopEndsARunningStoppableRunAndClosesEveryQueue()
		{
			using (var form = Show<frm_Pipelines>())
			{
				Set(form, "NumRows", 50);
				Set(form, "NumMilliSecsIter", 100);
				Click(form, "btnRowStates_Stoppable");
				Pump(0.5);
				Click(form, "btnStop");

				var queues = (Dictionary<string, BlockingCollection<StringBuilder>>)Get(form, "BlockingCollections");
				var waited = System.Diagnostics.Stopwatch.StartNew();
				// Polls for up to five seconds, because the queues may close only after the click
				// has returned.
				while (!queues.Values.All(q => q.IsAddingCompleted) && waited.Elapsed.TotalSeconds < 5)
					Pump(0.1);
				Assert.All(queues, q => Assert.True(q.Value.IsAddingCompleted, q.Key));

				Pump(0.5);
				var logAfterStop = Log(form);
				Pump(1);
				// A log that stays unchanged over one more second shows that no work goes on after
				// Stop.
				Assert.Equal(logAfterStop, Log(form));
			}
		}

		[Fact]
		public void StopOnAFreshWindowDoesNothing()
		{
			using (var form = Show<frm_Pipelines>())
			{
				Click(form, "btnStop");
				Assert.Equal("", Log(form));
			}
		}
	}
}
