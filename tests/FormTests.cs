/*
 * Tests the arithmetic form by showing it, clicking its controls in code and reading back label
 * and button text. A WinForms timer, started in the constructor, closes any other open form every
 * 200 ms and records its title. ClickAndCloseDialog takes the one title that a click produced.
 * Dispose then fails the test if any recorded title was left untaken. Controls are found by name
 * anywhere in the form's control tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using pro_math;
using Xunit;

// WinForms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pro_math.Tests
{
	public class FormTests : IDisposable
	{
		readonly frm_math form = new frm_math();
		// Closes each dialog that opens over the form, from a WinForms timer, and keeps its title.
		readonly List<string> dialogs = new List<string>();
		/// <summary>
		/// Ticks only while a message loop runs, such as a modal MessageBox's, so it can close a
		/// dialog that is blocking the test's click.
		/// </summary>
		readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };

		public FormTests()
		{
			closer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open != form)
					{
						dialogs.Add(open.Text);
						open.Close();
						// Stops after one close, because closing changes Application.OpenForms
						// while it is being enumerated; the next tick handles any further dialog.
						return;
					}
				}
			};
			closer.Start();
			form.Show();
		}

		// A dialog that no test took, such as a handler's error message, fails the test.
		public void Dispose()
		{
			// Stops the timer before the check, so no later tick can add a title.
			closer.Dispose();
			form.Dispose();
			Assert.Empty(dialogs);
		}

		T Control<T>(string name) where T : Control
		{
			// Searches child controls recursively and takes the first match; an unknown name
			// throws IndexOutOfRangeException, and a wrong type throws InvalidCastException.
			return (T)form.Controls.Find(name, true)[0];
		}

		int Number(string label)
		{
			// Throws FormatException on an empty label, such as one just cleared by a range
			// change.
			return int.Parse(Control<Label>(label).Text);
		}

		Button[] AnswerButtons()
		{
			return new[] { "bt_ans1", "bt_ans2", "bt_ans3", "bt_ans4" }.Select(Control<Button>).ToArray();
		}

		// Clicks and returns the title of the one dialog that the click opened.
		string ClickAndCloseDialog(Action click)
		{
			click();
			// Single throws unless exactly one dialog was recorded, so a click that opens none or
			// two fails.
			string title = dialogs.Single();
			dialogs.Clear();
			return title;
		}

		[Fact]
		public void Start_ShowsTitleAndIcon()
		{
			Assert.True(form.Visible);
			Assert.Equal("儿童算术练习软件", form.Text);
			Assert.NotNull(form.Icon);
			Assert.NotSame(new Form().Icon, form.Icon);
		}

		[Fact]
		public void Hint_OpensDialog()
		{
			Assert.Equal("", ClickAndCloseDialog(Control<Button>("bt_answer").PerformClick));
		}

		[Fact]
		public void SetProblem_NumbersInRangeAndOneButtonHoldsAnswer()
		{
			Button start = Control<Button>("bt_start");
			start.PerformClick();
			// Total reads 0 after the first start click and 1 after the second.
			Assert.Equal("0", Control<Label>("lab_total").Text);
			start.PerformClick();
			Assert.Equal("1", Control<Label>("lab_total").Text);
			int x = Number("lab_num1"), y = Number("lab_num2");
			Assert.InRange(x, 0, 9);
			Assert.InRange(y, 0, 9);
			// Exactly one of the four buttons shows the sum; for 3 and 4, one button must read 7.
			Assert.Single(AnswerButtons(), b => b.Text == (x + y).ToString());
		}

		[Fact]
		public void ChooseRange_ClearsNumbersAndSetsBounds()
		{
			Button start = Control<Button>("bt_start");
			start.PerformClick();
			Control<RadioButton>("rb_range10").PerformClick();
			Assert.Equal("", Control<Label>("lab_num1").Text);
			Assert.Equal("", Control<Label>("lab_num2").Text);
			// Numbers are random, so repeated draws each have to land within 90 to 99.
			for (int i = 0; i < 20; i++)
			{
				start.PerformClick();
				Assert.InRange(Number("lab_num1"), 90, 99);
				Assert.InRange(Number("lab_num2"), 90, 99);
			}
		}

		[Fact]
		public void ChooseOperation_SubtractionAndDivisionStayWhole()
		{
			Button start = Control<Button>("bt_start");
			Control<RadioButton>("rb_operation2").PerformClick();
			Assert.Equal("-", Control<Label>("lab_operation").Text);
			Assert.Equal("-", Control<Label>("lb_operation2").Text);
			for (int i = 0; i < 20; i++)
			{
				start.PerformClick();
				int x = Number("lab_num1"), y = Number("lab_num2");
				// Requires x ≥ y so the difference is never negative.
				Assert.True(x >= y, x + " - " + y);
				Assert.Single(AnswerButtons(), b => b.Text == (x - y).ToString());
			}
			Control<RadioButton>("rb_operation4").PerformClick();
			Assert.Equal("÷", Control<Label>("lb_operation2").Text);
			for (int i = 0; i < 20; i++)
			{
				start.PerformClick();
				int x = Number("lab_num1"), y = Number("lab_num2");
				// Requires an exact quotient; for 8 ÷ 2, one button must read 4.
				Assert.True(y != 0 && x % y == 0, x + " ÷ " + y);
				Assert.Single(AnswerButtons(), b => b.Text == (x / y).ToString());
			}
		}

		[Fact]
		public void Answer_RightCountsAndSetsNextWrongChangesNoCount()
		{
			// Answering before any start click opens this error dialog.
			Assert.Equal("错误!", ClickAndCloseDialog(Control<Button>("bt_ans1").PerformClick));
			Control<Button>("bt_start").PerformClick();
			string answer = (Number("lab_num1") + Number("lab_num2")).ToString();
			Button wrong = AnswerButtons().First(b => b.Text != answer);
			wrong.PerformClick();
			Assert.Equal("×答错了", Control<Label>("lab_checkresult").Text);
			// A wrong answer changes neither the right count nor the total.
			Assert.Equal("0", Control<Label>("lab_right").Text);
			Assert.Equal("0", Control<Label>("lab_total").Text);
			Button right = AnswerButtons().Single(b => b.Text == answer);
			right.PerformClick();
			// Under Mono the sounds load on another thread; a missing one ends the run meanwhile.
			Thread.Sleep(1000);
			Assert.Equal("1", Control<Label>("lab_right").Text);
			Assert.Equal("1", Control<Label>("lab_total").Text);
		}

		[Fact]
		public void Link_OpensMakersPageInBrowser()
		{
			string log = Path.Combine(Environment.CurrentDirectory, "iexplore.log");
			// Counts existing log lines so that a line written by this click can be detected.
			int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
			LinkLabel link = Control<LinkLabel>("linkL");
			// OnLinkClicked is protected, so reflection raises LinkClicked just as a user click
			// would.
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
			// Polls up to 100 times at 100 ms, about ten seconds, until the log gains a line.
			for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length == before); i++)
			{
				Thread.Sleep(100);
			}
			Assert.Equal("http://www.kidsoft.example/toysoft.aspx", File.ReadAllLines(log).Last());
		}
	}
}
