using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolreTra
{
	public class styleProgressBarNew : UserControl
	{

		public enum BackgroundType{BlackSmooth, Green}

		private int m_Maximum;
		private int m_Value;
		private bool m_MiddleTextOn;
		private string m_MiddleText;
		private BackgroundType m_Back;
		private int splashLocation = 0;
		private bool maximumTold;

		private Color m_ProgressColor;
		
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
			//styleProgressBarNew
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "styleProgressBarNew";
			this.Size = new System.Drawing.Size(573, 29);
			this.ResumeLayout(false);
		}
		
		
		private System.ComponentModel.IContainer components = null;
		private System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
		private System.Drawing.Brush aBrush = System.Drawing.Brushes.White;
		
		public int Maximum {
			get { return m_Maximum; }
			set {
				m_Maximum = value;
				maximumTold = false;
				Refresh();
				Application.DoEvents();
			}
		}
		
		public int Value {
			get { return m_Value; }
			set {
				m_Value = value;
				Refresh();
				Application.DoEvents();
			}
		}

		public bool MiddleTextOn
		{
			get { return m_MiddleTextOn; }
			set
			{
				m_MiddleTextOn = value;
				Refresh();
				Application.DoEvents();
			}
		}

		public string MiddleText
		{
			get { return m_MiddleText;}
			set
			{
				m_MiddleText = value;
				Refresh();
				Application.DoEvents();
			}
		}

		public BackgroundType backType{
			get {return m_Back;}
			set{
				m_Back = value;
				if (m_Back == BackgroundType.BlackSmooth)
				{
					this.BackgroundImage = SolreTra.Resources.thinBarTwo;
				}
				if (m_Back == BackgroundType.Green)
				{
					this.BackgroundImage = SolreTra.Resources.SlideGreen;
				}
				Application.DoEvents();
			}
		}

		public Color progressColor
		{
			get{return m_ProgressColor;}
			set { m_ProgressColor = value; }
		}


		public styleProgressBarNew()
		{
			InitializeComponent();
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

			this.BackgroundImage = SolreTra.Resources.thinBarTwo; //sets to default background type and image
			this.BackgroundImageLayout = ImageLayout.Stretch;
			Maximum = 100;
			Value = 0;
			MiddleTextOn = false;
			MiddleText = "";
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;
			progressColor = Color.FromArgb(100, Color.LightGreen);
			this.Width = 500;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Maximum != 0)
			{
				if (Value != 0)
				{
					double pixelinterval;
					double progressWidth;
					Rectangle progressRect;
						//variable pixelinterval has the number of pixels in the control per unit of value
						pixelinterval = 1.0 * this.Width / Maximum;
						//variable progressWidth holds the number of pixels that will make up the progress bar
						progressWidth = pixelinterval * Value;

						progressRect = new Rectangle(1, 1, this.Width, this.Height - 2);
						System.Drawing.Drawing2D.LinearGradientBrush buildColor = new System.Drawing.Drawing2D.LinearGradientBrush(progressRect, progressColor, Color.FromArgb(100, progressColor.R, progressColor.G, progressColor.B), 90);

						e.Graphics.FillRectangle(buildColor, 1, 1, Convert.ToInt32(progressWidth), this.Height - 2);
						buildColor.Dispose();
				}
			}
			else if (!maximumTold)
			{
				maximumTold = true;
				MessageBox.Show("The progress bar maximum must be more than zero.");
			}

			if (MiddleTextOn)
			{
					e.Graphics.DrawString(MiddleText, this.Font, aBrush, new Rectangle(0, 0, this.Size.Width, this.Size.Height), stringFormat);
			}

		}

	}

}
