using System;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests drive real forms and pump their messages, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParallelComputing.Tests
{
	/// <summary>
	/// Drives a form the way a user does: its private controls are reached by reflection, buttons
	/// are clicked with PerformClick and messages are pumped until the log box holds the answer.
	/// </summary>
	static class FormDriver
	{
		public static T Show<T>() where T : Form, new()
		{
			var form = new T();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static object Get(object owner, string field)
		{
			return owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		public static void Click(Form form, string button) { ((Button)Get(form, button)).PerformClick(); }

		public static void Set(Form form, string numericUpDown, decimal value) { ((NumericUpDown)Get(form, numericUpDown)).Value = value; }

		public static string Log(Form form) { return ((TextBox)Get(form, "txtResult")).Text; }

		public static string WaitForLog(Form form, Func<string, bool> done, double seconds = 30)
		{
			var sw = Stopwatch.StartNew();
			while (!done(Log(form)))
			{
				Assert.True(sw.Elapsed.TotalSeconds < seconds, "Timed out; the log holds:\n" + Log(form));
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return Log(form);
		}

		public static void Pump(double seconds)
		{
			var sw = Stopwatch.StartNew();
			while (sw.Elapsed.TotalSeconds < seconds)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>Clicks the button and returns the milliseconds that TimedAction logged for it.</summary>
		public static long TimedClick(Form form, string button)
		{
			Click(form, button);
			var log = WaitForLog(form, text => text.Contains("Elapsed: "));
			return long.Parse(Regex.Match(log, @"Elapsed: (\d+) ms").Groups[1].Value);
		}
	}
}
