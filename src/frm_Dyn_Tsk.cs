/*
 * Walks a binary tree of a fixed depth, implicit in the recursion on the depth, where each node
 * is a short burst of CPU work. The Sequential button walks it on the calling thread; the Dynamic
 * Tasks button starts a new task for each child as the walk reaches it and waits for both. Both
 * log how many nodes they visited.
 */
using ParallelComputing.Classes;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ParallelComputing
{
	public partial class frm_Dyn_Tsk : Form
	{
		const int DEPTH = 3;
		const double NODE_SECONDS = 0.1;

		int NodesVisited;
		ParameterizedThreadStart pts_AddTo_txtResult_LIFO;

		public frm_Dyn_Tsk()
		{
			InitializeComponent();
			pts_AddTo_txtResult_LIFO = AddTo_txtResult_LIFO;
		}

		void VisitNode()
		{
			Interlocked.Increment(ref NodesVisited);
			Utilities.DoCpuIntensiveOperation(NODE_SECONDS);
		}

		private void btnSeq_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(() => CountNodes(Walk_Seq), "Tree of depth " + DEPTH + ", sequential.", pts_AddTo_txtResult_LIFO);
		}

		/// <summary>
		/// Walks the whole tree with the given walk and logs how many nodes it visited.
		/// </summary>
		void CountNodes(Action<int> walk)
		{
			NodesVisited = 0;
			walk(DEPTH);
			AddTo_txtResult_NOTICE(string.Format("{0} nodes visited.", NodesVisited));
		}

		void Walk_Seq(int depth)
		{
			VisitNode();
			if (depth == 0)
				return;
			Walk_Seq(depth - 1);
			Walk_Seq(depth - 1);
		}

		private void btnDynTasks_Click(object sender, EventArgs e)
		{
			Utilities.TimedAction(() => CountNodes(Walk_Dyn), "Tree of depth " + DEPTH + ", a new task for each child.", pts_AddTo_txtResult_LIFO);
		}

		void Walk_Dyn(int depth)
		{
			VisitNode();
			if (depth == 0)
				return;
			var left = Task.Factory.StartNew(() => Walk_Dyn(depth - 1));
			var right = Task.Factory.StartNew(() => Walk_Dyn(depth - 1));
			Task.WaitAll(left, right);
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
