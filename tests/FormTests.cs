using System;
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

		public FormTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		T Control<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		// Clicks and returns the title of the dialog that the click opened, closing it from a
		// timer; null when none opened.
		string ClickAndCloseDialog(Action click)
		{
			string title = null;
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open != form)
					{
						title = open.Text;
						open.Close();
						return;
					}
				}
			};
			timer.Start();
			click();
			timer.Stop();
			timer.Dispose();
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
	}
}
