/*
 * Builds a demo window with a label, a progress bar, a button and a check box. Each button click
 * moves the bar ten units toward its maximum and updates the text shown in the middle of the bar.
 * Each check box click switches the bar's background between the green and the black smooth types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolreTra
{
	public class ExampleForm : Form
	{
		private SuperLabel title = new SuperLabel();
		private styleProgressBarNew bar = new styleProgressBarNew();
		private btnControlNew button = new btnControlNew();
		private ckBox box = new ckBox();

		public ExampleForm()
		{
			Text = "SolreTra example";
			ClientSize = new Size(540, 190);
			title.theText = "SolreTra controls";
			title.Location = new Point(20, 15);
			bar.Location = new Point(20, 50);
			bar.MiddleTextOn = true;
			bar.MiddleText = "0%";
			button.theText = "Advance";
			button.Location = new Point(20, 100);
			button.Click += button_Click;
			box.theText = "Green bar";
			box.Checked = false;
			box.Location = new Point(210, 104);
			box.Click += box_Click;
			Controls.AddRange(new Control[] { title, bar, button, box });
		}

		private void button_Click(object sender, EventArgs e)
		{
			// The value is capped at Maximum, so repeated clicks stop at a full bar instead of
			// going past it.
			bar.Value = Math.Min(bar.Value + 10, bar.Maximum);
			// Integer arithmetic truncates the percentage: with Maximum 1000 and Value 15, 100 *
			// 15 / 1000 gives 1, shown as "1%".
			bar.MiddleText = (100 * bar.Value / bar.Maximum) + "%";
		}

		private void box_Click(object sender, EventArgs e)
		{
			if (box.Checked) {
				bar.backType = styleProgressBarNew.BackgroundType.Green;
			} else {
				bar.backType = styleProgressBarNew.BackgroundType.BlackSmooth;
			}
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new ExampleForm());
		}
	}
}
