/*
 * Computes d from four steps F1 to F4, each a short burst of CPU work and a small calculation:
 * a = F1(); b = F2(a) and c = F3(a) both need a; d = F4(b, c). The Sequential button runs them one
 * after another; the Futures button runs F2 as a Task<int> while F3 runs on the calling thread,
 * then reads the task's Result for F4. Both log the same d.
 */
using ParallelComputing.Classes;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ParallelComputing
{
	public partial class frm_Futures : Form
	{
		const double STEP_SECONDS = 0.5;

		ParameterizedThreadStart pts_AddTo_txtResult_LIFO;

		public frm_Futures()
		{
			InitializeComponent();
			pts_AddTo_txtResult_LIFO = AddTo_txtResult_LIFO;
		}

		int F1() { Utilities.DoCpuIntensiveOperation(STEP_SECONDS); return 10; }

		int F2(int a) { Utilities.DoCpuIntensiveOperation(STEP_SECONDS); return a + 5; }

		int F3(int a) { Utilities.DoCpuIntensiveOperation(STEP_SECONDS); return a * 2; }

		int F4(int b, int c) { Utilities.DoCpuIntensiveOperation(STEP_SECONDS); return b + c; }

		private void btnSeq_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(Sequential, "4 steps, sequential.", pts_AddTo_txtResult_LIFO);
		}

		void Sequential()
		{
			var a = F1();
			var b = F2(a);
			var c = F3(a);
			AddTo_txtResult_NOTICE(string.Format("d = {0}", F4(b, c)));
		}

		private void btnFutures_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(WithFutures, "4 steps, F2 as a future beside F3.", pts_AddTo_txtResult_LIFO);
		}

		void WithFutures()
		{
			var a = F1();
			var futureB = Task.Factory.StartNew(() => F2(a));
			var c = F3(a);
			// Result blocks until F2 has finished, so F4 gets both values.
			AddTo_txtResult_NOTICE(string.Format("d = {0}", F4(futureB.Result, c)));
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
