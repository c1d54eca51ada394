using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolreTra
{
	public class SuperLabel : UserControl
	{

		private bool r_GlassEnabled;
		private bool r_DoubleBuffer;
		private string m_text;

		public string theText
		{
			get { return m_text; }
			set
			{
				m_text = value;
				Refresh();
			}
		}
		
		public bool GlassEnabled {
			get { return r_GlassEnabled; }
			set {
				r_GlassEnabled = value;
				Refresh();
				if (value) {
					DoubleBuffer = false;
				}
			}
		}
		
		public bool DoubleBuffer {
			get { return r_DoubleBuffer; }
			set {
				r_DoubleBuffer = value;
				Refresh();
				if (value) {
					r_GlassEnabled = false;
					SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
				} else {
					SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, false);
				}
			}
		}
		

		public SuperLabel()
		{
			InitializeComponent();
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			AutoSize = true;
			theText = "Label - A Super One Too!";
			BackColor = Color.Transparent;
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (theText != null) {
				if(GlassEnabled) {
					Size sizeText = TextRenderer.MeasureText(theText, this.Font);
					if (AutoSize){
						Size = sizeText;
					}
					Bitmap tBuffer = new Bitmap(System.Math.Max(1, sizeText.Width), System.Math.Max(1, sizeText.Height));
					Graphics myGraphics = Graphics.FromImage(tBuffer);
					myGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
					SolidBrush aBrush = new SolidBrush(this.ForeColor);
					myGraphics.DrawString(theText, this.Font, aBrush, 0, 0);
					aBrush.Dispose();
					myGraphics.Dispose();
					e.Graphics.DrawImage(tBuffer, 0, 0);
					tBuffer.Dispose();
				} else {
					Size sizeText = TextRenderer.MeasureText(theText, this.Font);
					if (AutoSize){
						Size = sizeText;
					}
					SolidBrush aBrush = new SolidBrush(this.ForeColor);
					e.Graphics.DrawString(theText, this.Font, aBrush, 0, 0);
					aBrush.Dispose();
				}
			}
		}
	}
}
