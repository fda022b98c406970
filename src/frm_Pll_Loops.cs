/*
 * Runs a handful of steps, each a short burst of CPU work, in three ways and times each run: a
 * plain for loop, Parallel.For, and Parallel.For with a thread-local subtotal that is merged into
 * one total when each thread is done. Every button hands its routine, a label and
 * pts_AddTo_txtResult_LIFO to Utilities.TimedAction.
 */
using ParallelComputing.Classes;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ParallelComputing
{
	public partial class frm_Pll_Loops : Form
	{
		const int STEPS = 8;
		const double STEP_SECONDS = 0.25;

		ParameterizedThreadStart pts_AddTo_txtResult_LIFO;

		public frm_Pll_Loops()
		{
			InitializeComponent();
			pts_AddTo_txtResult_LIFO = AddTo_txtResult_LIFO;
		}

		void DoStep(int i) { Utilities.DoCpuIntensiveOperation(STEP_SECONDS); }

		private void btnSeq_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(SequentialLoop, STEPS + " steps, sequential.", pts_AddTo_txtResult_LIFO);
		}

		void SequentialLoop()
		{
			for (int i = 0; i < STEPS; i++)
				DoStep(i);
		}

		private void btnParallel_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(ParallelLoop, STEPS + " steps, Parallel.For.", pts_AddTo_txtResult_LIFO);
		}

		void ParallelLoop()
		{
			Parallel.For(0, STEPS, DoStep);
		}

		private void btnThreadLocal_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(ThreadLocalLoop, STEPS + " steps, Parallel.For with a thread-local subtotal.", pts_AddTo_txtResult_LIFO);
		}

		void ThreadLocalLoop()
		{
			long total = 0;
			// Each thread adds the squares of its own steps into its subtotal without locking;
			// only the merge of a finished subtotal touches the shared total.
			Parallel.For(0, STEPS,
				() => 0L,
				(i, loopState, subtotal) =>
				{
					DoStep(i);
					return subtotal + i * i;
				},
				subtotal => Interlocked.Add(ref total, subtotal));

			AddTo_txtResult_NOTICE(string.Format("Sum of the squares of 0 to {0}: {1}", STEPS - 1, total));
		}

		private void AddTo_txtResult_LIFO(object obj)
		{
			txtResult.Text = String.Format("{0}\r\n{1}", obj, txtResult.Text);
		}

		private void AddTo_txtResult_NOTICE(string sNotice)
		{
			this.BeginInvoke(pts_AddTo_txtResult_LIFO,
				new object[] { String.Format("[{0:HH:mm:ss:fff}] {1}\r\n\t----- -----", DateTime.Now, sNotice) });
		}

		private void btnClr_Click(object sender, EventArgs e) { txtResult.Text = ""; }

	}
}
