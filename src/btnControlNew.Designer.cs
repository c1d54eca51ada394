using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SolreTra
{
	[DefaultEvent("Click")]
	public class btnControlNew : UserControl
	{

		private bool isMouseOver { get; set; } 
		private bool isMouseDown { get; set; }

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		private System.ComponentModel.IContainer components = null;
		private System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
		private System.Drawing.Brush aBrush = System.Drawing.Brushes.Black;

		private string m_Text = "";
		private bool m_IsGreen = false;
		
		
		[Browsable(true)]
		public bool isGreenStyle {
			get { return m_IsGreen; }
			set {
				m_IsGreen = value;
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


		public btnControlNew()
		{
			InitializeComponent();
			setButton();
		}	

		private void setButton(){
			this.Paint += btnControl_Paint;
			this.MouseEnter += btnControl_MouseEnter;
			this.MouseLeave += btnControl_MouseLeave;
			this.MouseDown += btnControl_MouseDown;
			this.MouseUp += btnControl_MouseUp;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			BackColor = Color.Transparent;
			isMouseOver = false;
			isMouseDown = false;
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;
			Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
			ForeColor = Color.Black;

			theText = "Button 1";
			isGreenStyle = false;
			this.Height = 35;
			this.Width = 170;
		}

		private void btnControl_MouseUp(System.Object sender,System.Windows.Forms.MouseEventArgs e){
			isMouseDown = false;
			Refresh();
		}

		private void btnControl_MouseDown(System.Object sender,System.Windows.Forms.MouseEventArgs e){
			isMouseDown = true;
			Refresh();
		}

		private void btnControl_MouseLeave(object sender, EventArgs e)
		{
			isMouseOver = false;
			aBrush = System.Drawing.Brushes.Black;
			Refresh();
		}

		private void btnControl_MouseEnter(object sender, EventArgs e)
		{
			isMouseOver = true;
			aBrush = System.Drawing.Brushes.White;
			Refresh();
		}

		private void btnControl_Paint(object sender, PaintEventArgs e)
		{

			if (this.Enabled)
			{
				if (!isMouseOver)
				{
					if (!isGreenStyle)
					{
						e.Graphics.DrawImage(SolreTra.Resources.btnNormal,0,0, this.Size.Width, this.Size.Height);
					}
					else
					{
						e.Graphics.DrawImage(SolreTra.Resources.btnGreen, 0, 0, this.Size.Width, this.Size.Height);
					}
				}
				if (isMouseOver)
				{
					e.Graphics.DrawImage(SolreTra.Resources.btnOver,0,0, this.Size.Width, this.Size.Height);
				}
				if (isMouseDown)
				{
					e.Graphics.DrawImage(SolreTra.Resources.btnDown, 0, 0, this.Size.Width, this.Size.Height);
				}
			}
			else
			{
				e.Graphics.DrawImage(SolreTra.Resources.btnDisabled, 0, 0,this.Size.Width, this.Size.Height);
			}
			e.Graphics.DrawString(theText, this.Font, aBrush, new Rectangle(0, 0, this.Size.Width, this.Size.Height), stringFormat);
		}
	}
}
