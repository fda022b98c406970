/*
 * Serves as a start menu that opens one demo window per button and keeps at most one live instance
 * of each window kind. Each click handler passes a fixed key to ShowForm. ShowForm looks the key
 * up in the Forms table and creates a new window only when none is cached or the cached one has
 * been disposed. It then stores the window back and shows and activates it.
 */
using ParallelComputing.Classes;
using System;
using System.Collections;
using System.Windows.Forms;

namespace ParallelComputing
{
	/// <summary>
	/// 
	/// <para> User Manual: A good training assistant.</para>
	/// <para> First meet the CPU using single task, then multi task.</para>
	/// <para> Keep an eye on the task manager and see the CPU usage.</para>
	/// <para> System.Threading and System.Threading.Tasks are your faithful allies.</para>
	/// 
	/// </summary>
	public partial class frmStart : Form
	{
		/// <summary>
		/// Maps a key string to its Form. Entries are never removed; a disposed form stays until
		/// the next request for that key replaces it.
		/// </summary>
		Hashtable Forms = new Hashtable();

		public frmStart() { InitializeComponent(); }

		void ShowForm(string sForm)
		{
			Form frm;
			lock (Forms)
			{
				frm = (Form)Forms[sForm];
				// Closing a modeless form disposes it, so the IsDisposed check is what makes a
				// window that was closed get rebuilt on the next click instead of failing on Show.
				if (frm == null || frm.IsDisposed)
				{
					switch (sForm)
					{
						case "frm_Pll_Loops": frm = new frm_Pll_Loops(); break;
						case "frm_Pll_Tasks": frm = new frm_Pll_Tasks(); break;
						case "frm_Pll_Aggregation": frm = new frm_Pll_Aggregation(); break;
						case "frm_Futures": frm = new frm_Futures(); break;
						case "frm_Dyn_Tsk": frm = new frm_Dyn_Tsk(); break;
						case "frm_Pipelines": frm = new frm_Pipelines(); break;
						// An unknown key leaves the method without touching the table or showing
						// anything.
						default: return;
					}
				}
				Forms[sForm] = frm;
			}

			// Runs outside the lock. For a window that is already open, Show does nothing new and
			// Activate brings it to the front.
			frm.Show();
			frm.Activate();
		}

		private void btnPllLoops_Click(object sender, EventArgs e) { ShowForm("frm_Pll_Loops"); }

		private void btnPllTasks_Click(object sender, EventArgs e) { ShowForm("frm_Pll_Tasks"); }

		private void btnPllAgg_Click(object sender, EventArgs e) { ShowForm("frm_Pll_Aggregation"); }

		private void btnFutures_Click(object sender, EventArgs e) { ShowForm("frm_Futures"); }

		private void btnDynTask_Click(object sender, EventArgs e) { ShowForm("frm_Dyn_Tsk"); }

		private void btnPipelines_Click(object sender, EventArgs e) { ShowForm("frm_Pipelines"); }

	}    // frmStart
}       // namespace ParallelComputing
