/*
 * For each of the six window buttons on the start form, checks that a click opens a visible window
 * of the expected type, stored in the Forms table under its key. A second click must reuse that
 * window, and once it is closed a click must create a new one.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;
using static ParallelComputing.Tests.FormDriver;

namespace ParallelComputing.Tests
{
	public class StartTests
	{
		[Theory]
		[InlineData("btnPllLoops", "frm_Pll_Loops", typeof(frm_Pll_Loops))]
		[InlineData("btnPllTasks", "frm_Pll_Tasks", typeof(frm_Pll_Tasks))]
		[InlineData("btnPllAgg", "frm_Pll_Aggregation", typeof(frm_Pll_Aggregation))]
		[InlineData("btnFutures", "frm_Futures", typeof(frm_Futures))]
		[InlineData("btnDynTask", "frm_Dyn_Tsk", typeof(frm_Dyn_Tsk))]
		[InlineData("btnPipelines", "frm_Pipelines", typeof(frm_Pipelines))]
		public void EachButtonOpensOneWindowAndANewOneAfterItIsClosed(string button, string key, Type formType)
		{
			using (var start = Show<frmStart>())
			{
				var forms = (Hashtable)Get(start, "Forms");

				Click(start, button);
				var first = (Form)forms[key];
				Assert.IsType(formType, first);
				Assert.True(first.Visible);

				Click(start, button);
				Assert.Same(first, forms[key]);

				first.Close();
				// Pumping messages here lets the close be processed before the next click.
				Application.DoEvents();
				Click(start, button);
				var second = (Form)forms[key];
				Assert.NotSame(first, second);
				Assert.True(second.Visible);
				second.Close();
			}
		}
	}
}
