/*
 * Runs two or three calls of DoLeft and DoRight in four ways and times each run: one after
 * another, through Parallel.Invoke, as separate Task.Factory.StartNew tasks joined by WaitAll, and
 * with a CancellationTokenSource that another thread cancels after one second. Every button hands
 * its routine, a label and pts_AddTo_txtResult_LIFO to Utilities.TimedAction. The cts field is
 * shared by the click handler that creates it, the cancel thread and the routine that reads its
 * token. Text from worker threads reaches txtResult only through BeginInvoke.
 */
using ParallelComputing.Classes;
using System;
using System.Threading;
using System.Windows.Forms;

namespace ParallelComputing
{
	public partial class frm_Pll_Tasks : Form
	{

		/// <summary>
		/// Created fresh on each External Cancellation click, because a source that has been
		/// cancelled cannot be reset.
		/// </summary>
		CancellationTokenSource cts;
		/// <summary>
		/// Typed as ParameterizedThreadStart because that matches the void(object) signature of
		/// AddTo_txtResult_LIFO, so it can be given to BeginInvoke with an object[] argument.
		/// </summary>
		ParameterizedThreadStart pts_AddTo_txtResult_LIFO;

		public frm_Pll_Tasks()
		{
			InitializeComponent();
			pts_AddTo_txtResult_LIFO = AddTo_txtResult_LIFO;   // easy way to pass any funtion name to BeginInvoke of forms
		}

		void DoLeft() { Utilities.DoCpuIntensiveOperation(3); }

		void DoRight() { Utilities.DoCpuIntensiveOperation(5); }

		// Parallel execution: Use user's choice between sequential and parallel execution (such as can be affected by multicore CPU's)
		// This routines uses a combination of System.Threading.Tasks features using the Parallel class
		// Advantages of Task over ThreadPool is task ability to abort execution (called "cancel" here and elsewhere) which is pretty difficult with Thread Pool)

		private void btnSeq_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(SequentialInvoke, "2 steps, sequential.", pts_AddTo_txtResult_LIFO);
		}

		void SequentialInvoke()
		{
			DoLeft();
			// DoRight starts only after DoLeft has returned, so the time taken is the sum of both.
			DoRight();
		}

		private void btnParallel_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(ParallelInvoke, "2 steps, parallel.", pts_AddTo_txtResult_LIFO);
		}

		void ParallelInvoke()
		{
			// Returns only when both delegates have finished, and they may run on different
			// threads. A failure in either comes out as an AggregateException.
			System.Threading.Tasks.Parallel.Invoke(DoLeft, DoRight);
		}

		private void btnPll_StartNew_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(Parallel_StartNew, "3 Task.Factory.StartNew(), that is, 3 tasks. " +
				"\r\n\t\t1) The time is lower than the minimum sum of times, which shows that 1 core is doing multiple tasks as well." +
				"\r\n\t\t2) Also, if we wait for the tasks outside the function which initiates the Tasks, then the application remains responsive since the function returns immediately.",
				pts_AddTo_txtResult_LIFO);
		}

		void Parallel_StartNew()
		{
			// t2 and t3 both run DoRight, so three units of work compete for the available cores.
			var t1 = System.Threading.Tasks.Task.Factory.StartNew(DoLeft);

			var t2 = System.Threading.Tasks.Task.Factory.StartNew(DoRight);
			var t3 = System.Threading.Tasks.Task.Factory.StartNew(DoRight);
			try
			{
				// Blocks the calling thread until all three tasks end. Any task fault arrives as
				// an AggregateException, which is discarded so the method always returns normally.
				System.Threading.Tasks.Task.WaitAll(t1, t2, t3);
			}
			catch (AggregateException)
			{
			}
		}

		private void btnParallel_ExtCancel_Click(object sender, EventArgs e)
		{
			// Must be assigned before the cancel thread starts and before
			// Parallel_StartNew_ExternalCancel reads cts.Token.
			cts = new CancellationTokenSource();
			// Cancel the tasks after 1 second (while task1 will be just done, task2 will have executed current step while cancelling)
			var thread_Cancel_AfterSomeTime = new System.Threading.Thread(Parallel_Cancel_AfterSomeTime);
			// Started before the timed run so that the one-second countdown overlaps it.
			thread_Cancel_AfterSomeTime.Start();

			Utilities.TimedAction(Parallel_StartNew_ExternalCancel,
				"2 Task.Factory.StartNew() - one of them having a CancellationToken, cancel this task after 1 second, so total will be less than the sum of times for the two underlying functions." +
					"\r\n\t\tThat is,  the second call to the function in the second task will not be executed.",
				pts_AddTo_txtResult_LIFO);

		}

		void Parallel_StartNew_ExternalCancel()
		{
			// Just a bad example to test CancellationTokenSource which will cancel the second call to DoRight() after the first.
			var token = cts.Token;

			// task 1
			var t1 = System.Threading.Tasks.Task.Factory.StartNew(DoLeft);

			// task2 with internal cancellation
			var t2 = System.Threading.Tasks.Task.Factory.StartNew(
				() =>
				{
					token.ThrowIfCancellationRequested();  // 1st step: allows cancellation if already in progress
					DoRight();
					token.ThrowIfCancellationRequested();  // 2nd step: skips execution of step 2
					// Reached only if no cancellation had been requested when the check above ran.
					DoRight();
				}, token); // pass the token to StartNew()

			try
			{
				// If t2 ended as Canceled, WaitAll throws an AggregateException whose inner
				// exception is a TaskCanceledException.
				System.Threading.Tasks.Task.WaitAll(t1, t2);
			}
			catch (AggregateException ae)
			{
				// Logs the whole exception, including its inner exceptions, before any filtering.
				AddTo_txtResult_NOTICE(string.Format("[catch (AggregateException ae)] {0}", ae));

				// Handle calls the predicate once per inner exception. Any exception for which it
				// returns false is rethrown in a new AggregateException that leaves this method.
				ae.Handle(ex =>
				{
					if (ex is System.Threading.Tasks.TaskCanceledException)
					{
						AddTo_txtResult_NOTICE(
							string.Format("TaskCanceledException is a child of OperationCanceledException" +
							"\r\n[ae.Handle - still shows the AggregateException may be because it only has one Exception] {0}", ae));
						return true;
					}
					// do not know how to handle the exception
					AddTo_txtResult_NOTICE("EXCEPTION NOT HANDLED.");
					return false;
				}); // ae.Handle(ex
			}
		}

		// 1 second pause then cancel the CancellationToken
		void Parallel_Cancel_AfterSomeTime()
		{
			System.Threading.Thread.Sleep(1000);
			// Only sets the token. A DoRight call that is already running is not interrupted; t2
			// stops at its next ThrowIfCancellationRequested check.
			cts.Cancel();
		}

		// Methods for the Notices/Delegates/Thread section
		private void AddTo_txtResult_LIFO(object obj)
		{
			// Puts the newest entry above the older text. It touches the control directly, so it
			// must run on the UI thread.
			txtResult.Text = String.Format("{0}\r\n{1}", obj, txtResult.Text);
		}

		/// <summary>
		/// Sends a line with an HH:mm:ss:fff time stamp, followed by a separator line. BeginInvoke
		/// returns without waiting for the text box to update.
		/// </summary>
		private void AddTo_txtResult_NOTICE(string sNotice)
		{
			// Use delegate and BeginInvoke because screen controls are/__can be__ maintained by a separate thread
			this.BeginInvoke(pts_AddTo_txtResult_LIFO,
				new object[] { String.Format("[{0:HH:mm:ss:fff}] {1}\r\n\t----- -----", DateTime.Now, sNotice) });
		}

		/// <summary>
		/// Empties the log box on the UI thread.
		/// </summary>
		private void btnClr_Click(object sender, EventArgs e) { txtResult.Text = ""; }

	}
}
