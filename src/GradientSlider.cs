/*
 * A user control that draws a bar block at a pixel position. Horizontally it is a solid block.
 * Vertically it is a block whose top and bottom halves fade toward the back color, split down the
 * middle by a gap strip. Resizing resets the maximum to the client width and repaints.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class GradientSlider : System.Windows.Forms.UserControl
	{

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer animationTimer;

		public enum SliderOrientation:int
		{
			Horizontal,
			Vertical
		}

		//variables	
		private SliderOrientation orientation=SliderOrientation.Vertical;
		private int minimum=  0;
		private int maximum= 100;
		private int position=  0;
		private int gap=  3;
		private int blockWidth= 12;
		private bool animate= true;
		private int step=  1;
		private System.Drawing.Color	barColor=	System.Drawing.Color.DarkBlue;

		public GradientSlider()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void OnResize(System.EventArgs e)
		{
			// maximum follows the width in pixels, matching position's use as an X offset when
			// painting.
			maximum=base.ClientRectangle.Width;
			Invalidate();
			base.OnResize(e);
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			
			Graphics _g = e.Graphics;
			System.Drawing.SolidBrush barBrush=new System.Drawing.SolidBrush(barColor);
			SolidBrush _bgBrush= new SolidBrush(this.BackColor);		

			switch(this.orientation)
			{
				case SliderOrientation.Horizontal:
					Rectangle _rect = base.ClientRectangle;
					_rect.Width = blockWidth;
					_rect.X = position;
					_g.FillRectangle(barBrush,_rect);
					break;
				case SliderOrientation.Vertical:
					Rectangle _rectLeft		= base.ClientRectangle;      
					Rectangle _rectRight	= base.ClientRectangle;
					Rectangle _rectBg		= base.ClientRectangle;
					
					// Each half spans two blocks plus the gap; with blockWidth 12 and gap 3 that
					// is 27 pixels.
					_rectLeft.Width  =  blockWidth * 2 + gap;      
					_rectRight.Width =  blockWidth * 2 + gap;
					_rectBg.Width	 =  gap;					

					// The top half is half the height minus one, and the bottom half takes the
					// rest starting at the top half's Bottom; a height of 20 gives 9 and 11.
					_rectLeft.Height  = (int)(base.ClientRectangle.Height *0.5) - 1;
					_rectRight.Height =  base.ClientRectangle.Height - _rectLeft.Height;     

     
					_rectLeft.Y  = base.ClientRectangle.Y;
					_rectRight.Y = _rectLeft.Bottom;

					_rectLeft.X  = position;
					_rectRight.X = position;
					_rectBg.X    = position + blockWidth;

					// The top fades from BackColor down to barColor and the bottom fades back
					// again, so the bar is strongest at the seam.
					LinearGradientBrush _gBrushLeft  =	new LinearGradientBrush(_rectLeft,this.BackColor, barColor,LinearGradientMode.Vertical);
					// try/finally disposes each gradient brush even if filling throws.
					try
					{
						_g.FillRectangle(_gBrushLeft, _rectLeft);
					}
					finally
					{
						if(_gBrushLeft!=null)
						{
							_gBrushLeft.Dispose();
						}
					}
					LinearGradientBrush _gBrushRight = new LinearGradientBrush(_rectRight,barColor, this.BackColor,LinearGradientMode.Vertical);
					try
					{
						_g.FillRectangle(_gBrushRight, _rectRight);
					}
					finally
					{
						if(_gBrushRight!=null)
						{
							_gBrushRight.Dispose();
						}
					}
     
					// The BackColor strip at position+blockWidth, gap wide, cuts the block into
					// two columns; with the defaults these are pixels 0–12 and 15–27 from
					// position.
					_g.FillRectangle(_bgBrush,_rectBg);

					break;
			}

			// The text is drawn after the bar, so it sits on top.
			this.DrawText(_g);
			barBrush.Dispose();
			_bgBrush.Dispose();
		}
	}
}
