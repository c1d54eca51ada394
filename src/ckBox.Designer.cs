using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolreTra
{
	[DefaultEvent("Click")]
	public class ckBox : UserControl
	{
		


		private System.Drawing.Image bufferText;

		
		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			//ckBox
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ckBox";
			this.Size = new System.Drawing.Size(150, 27);
			this.ResumeLayout(false);
		}
		
		
		private System.ComponentModel.IContainer components = null;
		private bool m_Checked = true;
		private string m_Text = "Control Text";
		private System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
		private bool MouseOver = false;
		private bool glassCompatable = false;
		
		[DefaultValue(true)]
		public bool Checked {
			get { return m_Checked; }
			set {
				m_Checked = value;
				Refresh();
			}
		}
		
		[DefaultValue(false)]
		public bool GlassCompatatable {
			get { return glassCompatable; }
			set {
				glassCompatable = value;
				Refresh();
			}
		}
		
		[Browsable(true)]
		public string theText {
			get { return m_Text; }
			set {
				m_Text = value;
				Refresh();
			}
		}

	
		public ckBox()
		{
			InitializeComponent();
			BackColor = Color.Transparent;
			Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular);
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			Paint += styleCheckBox_Paint;
			Click += styleCheckBox_Click;
			MouseEnter += styleCheckBox_MouseEnter;
			MouseLeave += styleCheckBox_MouseLeave;
		}

		private void styleCheckBox_MouseLeave(object sender, EventArgs e)
		{
			MouseOver = false;
			Refresh();
		}

		private void styleCheckBox_MouseEnter(object sender, EventArgs e)
		{
			MouseOver = true;
			Refresh();
		}

		private void styleCheckBox_Click(object sender, EventArgs e)
		{
			Checked = !Checked;
		}

		private void styleCheckBox_Paint(object sender, PaintEventArgs e)
		{
			int h = this.Height / 2;
			int image_middle = SolreTra.Resources.CheckBox.Height / 2;
			int checkbox_top = h - image_middle - 3;
			SolidBrush aBrush = new SolidBrush(this.ForeColor);
			if (!MouseOver) {
				if (!Checked) {
					e.Graphics.DrawImage(SolreTra.Resources.CheckBox, 10, checkbox_top);
				} else {
					e.Graphics.DrawImage(SolreTra.Resources.CheckBoxChecked, 10, checkbox_top);

				}
			} else {
				if (!Checked) {
					e.Graphics.DrawImage(SolreTra.Resources.CheckBoxHover, 10, checkbox_top);
				} else {
					e.Graphics.DrawImage(SolreTra.Resources.CheckBoxHoverChecked, 10, checkbox_top);
				}
			}

			if (glassCompatable) {
				Size sizeText = TextRenderer.MeasureText(theText, this.Font);
				Bitmap tBuffer = new Bitmap(Math.Max(1, sizeText.Width), Math.Max(1, sizeText.Height));
				Graphics myGraphics = Graphics.FromImage(tBuffer);
				myGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				SolidBrush textBrush = new SolidBrush(this.ForeColor);
				myGraphics.DrawString(theText, this.Font, textBrush, 0, 0);
				textBrush.Dispose();
				myGraphics.Dispose();
				e.Graphics.DrawImage(tBuffer, 27, checkbox_top + 4);
				tBuffer.Dispose();
			} else {
				e.Graphics.DrawString(theText, this.Font, aBrush, new Point(27, checkbox_top + 4));
			}

			aBrush.Dispose();
		}
	}

}
