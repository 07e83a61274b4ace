using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class GradientSlider
	{
		private void InitializeComponent()
		{
			this.components=new System.ComponentModel.Container();
			this.animationTimer=new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// animationTimer
			// 
			this.animationTimer.Enabled=true;
			this.animationTimer.Interval=30;
			this.animationTimer.Tick+=new System.EventHandler(this.animationTimer_Tick);
			// 
			// GradientSlider
			// 
			this.Name="GradientSlider";
			this.Size=new System.Drawing.Size(200,20);
			this.ResumeLayout(false);
		}

		private void animationTimer_Tick(object sender,System.EventArgs e)
		{
			// The bar moves by step each tick and starts again at minimum once past maximum.
			if(animate)
			{
				position+=step;
				if(position>maximum)
				{
					position=minimum;
				}
				Invalidate();
			}
		}

		private void DrawText(System.Drawing.Graphics g)
		{
			string text=this.Text;
			if(text==null || text.Length==0)
			{
				return;
			}
			System.Drawing.SolidBrush textBrush=new System.Drawing.SolidBrush(this.ForeColor);
			System.Drawing.StringFormat format=new System.Drawing.StringFormat();
			try
			{
				format.Alignment=System.Drawing.StringAlignment.Center;
				format.LineAlignment=System.Drawing.StringAlignment.Center;
				g.DrawString(text,this.Font,textBrush,base.ClientRectangle,format);
			}
			finally
			{
				format.Dispose();
				textBrush.Dispose();
			}
		}
	}
}
