/*
 * Runs xUnit tests on the custom controls. Each test hosts a control on a form and paints it into
 * a bitmap, or captures a shown form from the screen. It then compares chosen pixels with the
 * centre colour of the matching resource image, or scans columns for a text colour. Mouse and
 * click handlers are protected, so they are invoked through reflection to change hover, pressed
 * and checked states between paints.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace SolreTra
{
	public class ControlTests
	{
		/// <summary>
		/// Adding the control to a form and creating both handles lets the control paint and take
		/// state changes without the form ever being shown.
		/// </summary>
		private static T Hosted<T>(T control) where T : Control
		{
			Form form = new Form();
			form.Controls.Add(control);
			form.CreateControl();
			control.CreateControl();
			return control;
		}

		private static Bitmap Painted(Control control)
		{
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
			return bitmap;
		}

		/// <summary>
		/// The lookup is made on Control, and invoking a virtual method through reflection still
		/// runs the derived control's override. The lookup fails if the name matches more than one
		/// method.
		/// </summary>
		private static object Call(Control control, string method, object argument)
		{
			return typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { argument });
		}

		private static Color Middle(Bitmap image)
		{
			return image.GetPixel(image.Width / 2, image.Height / 2);
		}

		/// <summary>
		/// Scans the half-open column range [fromX, toX) over every row and needs an exact ARGB
		/// match. For example, Has(image, Red, 0, 27) checks columns 0 to 26, so blended edge
		/// pixels of other shades do not count.
		/// </summary>
		private static bool Has(Bitmap image, Color color, int fromX, int toX)
		{
			for (int x = fromX; x < toX; x++) {
				for (int y = 0; y < image.Height; y++) {
					if (image.GetPixel(x, y).ToArgb() == color.ToArgb()) {
						return true;
					}
				}
			}
			return false;
		}

		[Fact]
		public void ResourcesHoldTheTwelveBitmaps()
		{
			// Passing true for both flags builds the invariant set when needed and falls back to
			// parent cultures. The test then requires exactly twelve entries, all bitmaps.
			ResourceSet set = Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
			int count = 0;
			foreach (DictionaryEntry entry in set) {
				Assert.IsType<Bitmap>(entry.Value);
				count++;
			}
			Assert.Equal(12, count);
		}

		[Fact]
		public void ButtonPaintsTheImageAndTextBrushOfItsState()
		{
			btnControlNew button = Hosted(new btnControlNew());
			Bitmap painted = Painted(button);
			Assert.Equal(Middle(Resources.btnNormal), painted.GetPixel(10, 17));
			// The text brush is expected to be black at rest, white while hovered, and no longer
			// white after the mouse leaves.
			Assert.True(Has(painted, Color.Black, 0, 170));
			button.isGreenStyle = true;
			Assert.Equal(Middle(Resources.btnGreen), Painted(button).GetPixel(10, 17));
			Call(button, "OnMouseEnter", EventArgs.Empty);
			painted = Painted(button);
			Assert.Equal(Middle(Resources.btnOver), painted.GetPixel(10, 17));
			Assert.True(Has(painted, Color.White, 0, 170));
			Call(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			Assert.Equal(Middle(Resources.btnDown), Painted(button).GetPixel(10, 17));
			// Releasing the mouse restores the hover image rather than the normal one, because no
			// leave has happened yet.
			Call(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			Assert.Equal(Middle(Resources.btnOver), Painted(button).GetPixel(10, 17));
			Call(button, "OnMouseLeave", EventArgs.Empty);
			Assert.False(Has(Painted(button), Color.White, 0, 170));
			button.Enabled = false;
			Assert.Equal(Middle(Resources.btnDisabled), Painted(button).GetPixel(10, 17));
		}

		[Fact]
		public void CheckBoxFlipsOnClickAndPaintsTheMatchingImage()
		{
			ckBox box = Hosted(new ckBox());
			// A new check box starts out checked.
			Assert.True(box.Checked);
			Assert.Equal(Middle(Resources.CheckBoxChecked), Painted(box).GetPixel(16, 10));
			Call(box, "OnClick", EventArgs.Empty);
			Assert.False(box.Checked);
			Assert.Equal(Middle(Resources.CheckBox), Painted(box).GetPixel(16, 10));
			Call(box, "OnMouseEnter", EventArgs.Empty);
			Assert.Equal(Middle(Resources.CheckBoxHover), Painted(box).GetPixel(16, 10));
			Call(box, "OnClick", EventArgs.Empty);
			Assert.Equal(Middle(Resources.CheckBoxHoverChecked), Painted(box).GetPixel(16, 10));
		}

		[Fact]
		public void CheckBoxTextStartsAtX27WithAndWithoutGlass()
		{
			ckBox box = Hosted(new ckBox());
			box.ForeColor = Color.Red;
			box.Font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
			foreach (bool glass in new bool[] { false, true }) {
				box.GlassCompatatable = glass;
				Bitmap painted = Painted(box);
				// Columns 0 to 26 must hold no text colour, so the text begins at x 27 in both
				// glass modes.
				Assert.False(Has(painted, Color.Red, 0, 27));
				Assert.True(Has(painted, Color.Red, 27, box.Width));
			}
			// Painting with empty text only has to complete; an exception fails the test.
			box.theText = "";
			Painted(box);
		}

		[Fact]
		public void ProgressBarFillsItsShareAndShowsItsBackground()
		{
			styleProgressBarNew bar = Hosted(new styleProgressBarNew());
			bar.Value = 50;
			Bitmap painted = Painted(bar);
			Color back = Middle(Resources.thinBarTwo);
			// With Value 50, pixels up to x 245 must show the fill, and pixels from x 257 must
			// show the thinBarTwo background.
			Assert.NotEqual(back, painted.GetPixel(10, 14));
			Assert.NotEqual(back, painted.GetPixel(245, 14));
			Assert.Equal(back, painted.GetPixel(257, 14));
			Assert.Equal(back, painted.GetPixel(400, 14));
			bar.backType = styleProgressBarNew.BackgroundType.Green;
			Assert.Equal(Middle(Resources.SlideGreen), Painted(bar).GetPixel(400, 14));
			bar.Maximum = 1000;
			bar.Value = 1;
			// With Maximum 1000 and Value 1, the fill is expected to be tiny, so x 250 already
			// shows the green background.
			Assert.Equal(Middle(Resources.SlideGreen), Painted(bar).GetPixel(250, 14));
		}

		[Fact]
		public void ProgressBarShowsItsMiddleTextOnlyWhenOn()
		{
			styleProgressBarNew bar = Hosted(new styleProgressBarNew());
			bar.Font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
			bar.MiddleText = "50%";
			// When the text is on, it must be drawn within 50 pixels either side of the horizontal
			// centre.
			int middle = bar.Width / 2;
			Assert.False(Has(Painted(bar), Color.White, 0, bar.Width));
			bar.MiddleTextOn = true;
			Bitmap painted = Painted(bar);
			Assert.False(Has(painted, Color.White, 0, middle - 50));
			Assert.True(Has(painted, Color.White, middle - 50, middle + 50));
			Assert.False(Has(painted, Color.White, middle + 50, bar.Width));
		}

		[Fact]
		public void ProgressBarWithMaximumZeroTellsTheUser()
		{
			styleProgressBarNew bar = Hosted(new styleProgressBarNew());
			string told = null;
			int boxes = 0;
			// A Windows Forms timer ticks on the UI thread, and a modal message box keeps pumping
			// messages. The tick therefore runs while the box is open, reads its private text
			// field and closes it so the test does not block.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (sender, e) => {
				if (Application.OpenForms.Count > 0) {
					Form box = Application.OpenForms[0];
					boxes++;
					told = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Close();
				}
			};
			timer.Start();
			bar.Maximum = 0;
			Painted(bar);
			Painted(bar);
			timer.Stop();
			Assert.Equal("The progress bar maximum must be more than zero.", told);
			// Setting Maximum to zero and painting twice must produce exactly one message.
			Assert.Equal(1, boxes);
		}

		[Fact]
		public void LabelPaintsItsTextAtItsSizeWithAndWithoutGlass()
		{
			SuperLabel label = Hosted(new SuperLabel());
			label.ForeColor = Color.Red;
			label.Font = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
			foreach (bool glass in new bool[] { false, true }) {
				label.GlassEnabled = glass;
				label.theText = glass ? "Glass" : "Hi";
				Painted(label);
				// After a paint, the label's size is expected to equal the measured size of its
				// text in its font.
				Assert.Equal(TextRenderer.MeasureText(label.theText, label.Font), label.Size);
				Assert.True(Has(Painted(label), Color.Red, 0, label.Width));
			}
			label.theText = "";
			Painted(label);
		}

		[Fact]
		public void LabelDoubleBufferAndGlassTurnEachOtherOff()
		{
			SuperLabel label = Hosted(new SuperLabel());
			label.GlassEnabled = true;
			label.DoubleBuffer = true;
			Assert.False(label.GlassEnabled);
			// Turning on DoubleBuffer must turn glass off and set OptimizedDoubleBuffer, and
			// turning glass back on must clear DoubleBuffer.
			Assert.True((bool)Call(label, "GetStyle", ControlStyles.OptimizedDoubleBuffer));
			label.GlassEnabled = true;
			Assert.False(label.DoubleBuffer);
		}

		[Fact]
		public void ControlsShowTheirImagesOnAShownForm()
		{
			Form form = new Form();
			btnControlNew button = new btnControlNew();
			ckBox box = new ckBox();
			styleProgressBarNew bar = new styleProgressBarNew();
			box.Location = new Point(0, 40);
			bar.Location = new Point(0, 80);
			form.ClientSize = new Size(520, 120);
			form.Controls.AddRange(new Control[] { button, box, bar });
			form.Show();
			// Pumping messages, waiting, then pumping again gives the window time to paint before
			// the screen is copied. The result depends on the form being visible and not covered.
			Application.DoEvents();
			System.Threading.Thread.Sleep(300);
			Application.DoEvents();
			Bitmap screen = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
			using (Graphics graphics = Graphics.FromImage(screen)) {
				graphics.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, screen.Size);
			}
			form.Close();
			Assert.Equal(Middle(Resources.btnNormal), screen.GetPixel(10, 17));
			// The box sits at y 40 and the bar at y 80, so these points match the (16, 10) and
			// (400, 14) points used by the earlier painted-bitmap tests.
			Assert.Equal(Middle(Resources.CheckBoxChecked), screen.GetPixel(16, 50));
			Assert.Equal(Middle(Resources.thinBarTwo), screen.GetPixel(400, 94));
		}
	}
}
