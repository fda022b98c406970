/*
 * Checks the aggregation window: the LINQ button's flattened list and its per-number counts, and,
 * after people are made by either button, that three count buttons each log the same tallies as
 * counting People's FavoriteNumbers directly through reflection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static ParallelComputing.Tests.FormDriver;

namespace ParallelComputing.Tests
{
	public class PllAggregationTests
	{
		[Fact]
		public void LinqPracticeFlattensAndCountsTheFriends()
		{
			using (var form = Show<frm_Pll_Aggregation>())
			{
				Click(form, "btnLinq");
				var log = WaitForLog(form, text => text.Contains("Final result"));
				Assert.Contains("3, 5, 4, 1, 4, 2, 3, 1", log);
				Assert.Contains("Final result: 3 (2), 5 (1), 4 (2), 1 (2), 2 (1)", log);
			}
		}

		[Theory]
		[InlineData("btnGetPeopleDigits_Seq")]
		[InlineData("btnGetPeopleDigits")]
		public void AllThreeCountsMatchThePeopleJustMade(string makePeople)
		{
			using (var form = Show<frm_Pll_Aggregation>())
			{
				Set(form, "NumPeople", 2345);
				Click(form, makePeople);
				var made = WaitForLog(form, text => text.Contains("people gave"));
				// Every non-digit is stripped, so a count written with group separators still
				// compares equal to 2345.
				Assert.Equal("2345", Regex.Replace(Regex.Match(made, @"\] (\S+) people gave").Groups[1].Value, @"\D", ""));

				var expected = new SortedDictionary<int, int>();
				foreach (var person in (IEnumerable)Get(form, "People"))
					foreach (int number in (IEnumerable<int>)person.GetType().GetField("FavoriteNumbers").GetValue(person))
						expected[number] = (expected.ContainsKey(number) ? expected[number] : 0) + 1;
				// The reference tally must hold exactly the keys 1 to 9.
				Assert.Equal(Enumerable.Range(1, 9), expected.Keys);

				foreach (var count in new[] { "btnSeq", "btnPLinq", "btnPllEnumerableAgg" })
				{
					Assert.True(((Button)Get(form, count)).Enabled, count);
					// Clear runs before each count so that the regex reads only that button's
					// output.
					Click(form, "btnClr");
					Click(form, count);
					var log = WaitForLog(form, text => Regex.IsMatch(text, @"\d \(\d+\)"));
					var counts = new SortedDictionary<int, int>();
					// Each match is a single digit followed by its count in parentheses; Add
					// throws on a repeated digit, so each digit must be logged once.
					foreach (Match m in Regex.Matches(log, @"(\d) \((\d+)\)"))
						counts.Add(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value));
					Assert.Equal(expected, counts);
				}
			}
		}
	}
}
