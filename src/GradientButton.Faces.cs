using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace App.Dialogs
{
	public partial class GradientButton
	{
		/// <summary>
		/// Standard paints square gradient faces, Themed rounded glossy ones.
		/// </summary>
		[DefaultValue(ButtonStyles.DrawMode.Standard)]
		public ButtonStyles.DrawMode DrawMode
		{
			get
			{
				return drawMode;
			}
			set
			{
				drawMode=value;
				Invalidate();
			}
		}

		/// <summary>
		/// The frame drawn around the face: none, one line, two lines, or a raised edge that
		/// sinks while the button is pressed.
		/// </summary>
		[DefaultValue(ButtonStyles.BorderStyle.None)]
		public ButtonStyles.BorderStyle BorderStyle
		{
			get
			{
				return borderStyle;
			}
			set
			{
				borderStyle=value;
				Invalidate();
			}
		}

		/* Standard faces */
		private void PaintStandardNormal(System.Drawing.Graphics g)
		{
			PaintStandardFace(g,PaletteColor2,PaletteColor3,PaletteColor1,System.Drawing.Color.Empty,System.Drawing.Color.Empty,false);
		}
		private void PaintStandardFocused(System.Drawing.Graphics g)
		{
			// The focused or default face: a blue ring inside the outline.
			PaintStandardFace(g,PaletteColor2,PaletteColor3,PaletteColor1,PaletteColor4,PaletteColor5,false);
		}
		private void PaintStandardHover(System.Drawing.Graphics g)
		{
			// An orange ring inside the outline.
			PaintStandardFace(g,PaletteColor2,PaletteColor3,PaletteColor1,PaletteColor6,PaletteColor7,false);
		}
		private void PaintStandardPressed(System.Drawing.Graphics g)
		{
			// The gradient turns over, darker at the top, so the face looks pushed in.
			PaintStandardFace(g,PaletteColor8,PaletteColor9,PaletteColor1,System.Drawing.Color.Empty,System.Drawing.Color.Empty,true);
		}

		/* Themed faces */
		private void PaintThemedNormal(System.Drawing.Graphics g)
		{
			PaintThemedFace(g,PaletteColor14,PaletteColor15,PaletteColor13,System.Drawing.Color.Empty,true,false);
		}
		private void PaintThemedFocused(System.Drawing.Graphics g)
		{
			// The focused or default face: a blue ring inside the rounded outline.
			PaintThemedFace(g,PaletteColor14,PaletteColor15,PaletteColor13,PaletteColor16,true,false);
		}
		private void PaintThemedHover(System.Drawing.Graphics g)
		{
			// The face warms to gold at the bottom.
			PaintThemedFace(g,PaletteColor14,PaletteColor17,PaletteColor13,System.Drawing.Color.Empty,true,false);
		}
		private void PaintThemedPressed(System.Drawing.Graphics g)
		{
			// Darker, without the gloss.
			PaintThemedFace(g,PaletteColor15,PaletteColor18,PaletteColor13,System.Drawing.Color.Empty,false,true);
		}

		/* Both modes */
		private void PaintDisabled(System.Drawing.Graphics g)
		{
			// Flat and pale, in the shape of the mode's faces.
			if(drawMode==ButtonStyles.DrawMode.Themed)
			{
				PaintThemedFace(g,PaletteColor10,PaletteColor10,PaletteColor11,System.Drawing.Color.Empty,false,false);
			}
			else
			{
				PaintStandardFace(g,PaletteColor10,PaletteColor10,PaletteColor11,System.Drawing.Color.Empty,System.Drawing.Color.Empty,false);
			}
		}

		private void PaintText(System.Drawing.Graphics g)
		{
			if(Text==null || Text.Length==0)
			{
				return;
			}
			System.Drawing.Rectangle textBounds=ClientRectangle;
			// The text follows the face down and right while pressed.
			if(state==GradientButton.ButtonState.Pressed)
			{
				textBounds.Offset(1,1);
			}
			System.Drawing.Color textColor=Enabled ? ForeColor : PaletteColor12;
			using(System.Drawing.SolidBrush textBrush=new System.Drawing.SolidBrush(textColor))
			{
				using(System.Drawing.StringFormat format=new System.Drawing.StringFormat())
				{
					format.Alignment=System.Drawing.StringAlignment.Center;
					format.LineAlignment=System.Drawing.StringAlignment.Center;
					format.HotkeyPrefix=System.Drawing.Text.HotkeyPrefix.Show;
					format.Trimming=System.Drawing.StringTrimming.EllipsisCharacter;
					g.DrawString(Text,Font,textBrush,textBounds,format);
				}
			}
		}

		/// <summary>
		/// Draws the frame that borderStyle names and returns the bounds left inside it for
		/// the face.
		/// </summary>
		private System.Drawing.Rectangle PaintFrame(System.Drawing.Graphics g,System.Drawing.Color outline,bool pressed)
		{
			System.Drawing.Rectangle bounds=ClientRectangle;
			switch(borderStyle)
			{
				case ButtonStyles.BorderStyle.Single:
					using(System.Drawing.Pen pen=new System.Drawing.Pen(outline))
					{
						g.DrawRectangle(pen,bounds.X,bounds.Y,bounds.Width-1,bounds.Height-1);
					}
					bounds.Inflate(-2,-2);
					break;
				case ButtonStyles.BorderStyle.Double:
					using(System.Drawing.Pen pen=new System.Drawing.Pen(outline))
					{
						g.DrawRectangle(pen,bounds.X,bounds.Y,bounds.Width-1,bounds.Height-1);
						g.DrawRectangle(pen,bounds.X+2,bounds.Y+2,bounds.Width-5,bounds.Height-5);
					}
					bounds.Inflate(-4,-4);
					break;
				case ButtonStyles.BorderStyle.Raised:
					System.Windows.Forms.ControlPaint.DrawBorder3D(g,bounds,pressed ? System.Windows.Forms.Border3DStyle.Sunken : System.Windows.Forms.Border3DStyle.Raised);
					bounds.Inflate(-2,-2);
					break;
			}
			return bounds;
		}

		/// <summary>
		/// A square face: a vertical gradient inside an outline with clipped corners, and a
		/// two-pixel ring inside the outline where ringTop is not Empty.
		/// </summary>
		private void PaintStandardFace(System.Drawing.Graphics g,System.Drawing.Color top,System.Drawing.Color bottom,System.Drawing.Color outline,System.Drawing.Color ringTop,System.Drawing.Color ringBottom,bool pressed)
		{
			System.Drawing.Rectangle bounds=PaintFrame(g,outline,pressed);
			if(bounds.Width<3 || bounds.Height<3)
			{
				return;
			}
			System.Drawing.Rectangle inside=new System.Drawing.Rectangle(bounds.X+1,bounds.Y+1,bounds.Width-2,bounds.Height-2);
			using(System.Drawing.Drawing2D.LinearGradientBrush faceBrush=new System.Drawing.Drawing2D.LinearGradientBrush(inside,top,bottom,System.Drawing.Drawing2D.LinearGradientMode.Vertical))
			{
				g.FillRectangle(faceBrush,inside);
			}
			if(!ringTop.IsEmpty && inside.Width>4 && inside.Height>4)
			{
				using(System.Drawing.Drawing2D.LinearGradientBrush ringBrush=new System.Drawing.Drawing2D.LinearGradientBrush(inside,ringTop,ringBottom,System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					using(System.Drawing.Pen ringPen=new System.Drawing.Pen(ringBrush,2))
					{
						g.DrawRectangle(ringPen,inside.X+1,inside.Y+1,inside.Width-2,inside.Height-2);
					}
				}
			}
			if(pressed)
			{
				// A shadow along the top and left edges inside the outline.
				using(System.Drawing.Pen shadowPen=new System.Drawing.Pen(System.Drawing.Color.FromArgb(96,outline)))
				{
					g.DrawLine(shadowPen,inside.X,inside.Y,inside.Right-1,inside.Y);
					g.DrawLine(shadowPen,inside.X,inside.Y,inside.X,inside.Bottom-1);
				}
			}
			using(System.Drawing.Pen outlinePen=new System.Drawing.Pen(outline))
			{
				int left=bounds.X;
				int right=bounds.Right-1;
				int topY=bounds.Y;
				int bottomY=bounds.Bottom-1;
				g.DrawLine(outlinePen,left+1,topY,right-1,topY);
				g.DrawLine(outlinePen,left+1,bottomY,right-1,bottomY);
				g.DrawLine(outlinePen,left,topY+1,left,bottomY-1);
				g.DrawLine(outlinePen,right,topY+1,right,bottomY-1);
			}
		}

		/// <summary>
		/// A rounded face: a vertical gradient, a gloss over its upper half where gloss is set,
		/// and a ring inside the outline where ring is not Empty.
		/// </summary>
		private void PaintThemedFace(System.Drawing.Graphics g,System.Drawing.Color top,System.Drawing.Color bottom,System.Drawing.Color outline,System.Drawing.Color ring,bool gloss,bool pressed)
		{
			System.Drawing.Rectangle bounds=PaintFrame(g,outline,pressed);
			if(bounds.Width<3 || bounds.Height<3)
			{
				return;
			}
			System.Drawing.Drawing2D.SmoothingMode oldMode=g.SmoothingMode;
			g.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			System.Drawing.Rectangle outlineBounds=new System.Drawing.Rectangle(bounds.X,bounds.Y,bounds.Width-1,bounds.Height-1);
			using(System.Drawing.Drawing2D.GraphicsPath path=RoundedPath(outlineBounds))
			{
				using(System.Drawing.Drawing2D.LinearGradientBrush faceBrush=new System.Drawing.Drawing2D.LinearGradientBrush(bounds,top,bottom,System.Drawing.Drawing2D.LinearGradientMode.Vertical))
				{
					g.FillPath(faceBrush,path);
				}
				if(gloss)
				{
					System.Drawing.Rectangle upper=new System.Drawing.Rectangle(bounds.X,bounds.Y,bounds.Width,bounds.Height/2);
					System.Drawing.Region oldClip=g.Clip;
					g.SetClip(path,System.Drawing.Drawing2D.CombineMode.Intersect);
					using(System.Drawing.SolidBrush glossBrush=new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(110,System.Drawing.Color.White)))
					{
						g.FillRectangle(glossBrush,upper);
					}
					g.Clip=oldClip;
				}
				if(!ring.IsEmpty && outlineBounds.Width>6 && outlineBounds.Height>6)
				{
					System.Drawing.Rectangle ringBounds=outlineBounds;
					ringBounds.Inflate(-2,-2);
					using(System.Drawing.Drawing2D.GraphicsPath ringPath=RoundedPath(ringBounds))
					{
						using(System.Drawing.Pen ringPen=new System.Drawing.Pen(ring,2))
						{
							g.DrawPath(ringPen,ringPath);
						}
					}
				}
				using(System.Drawing.Pen outlinePen=new System.Drawing.Pen(outline))
				{
					g.DrawPath(outlinePen,path);
				}
			}
			g.SmoothingMode=oldMode;
		}

		/// <summary>
		/// A rectangle whose corners are arcs of GlyphSize.
		/// </summary>
		private static System.Drawing.Drawing2D.GraphicsPath RoundedPath(System.Drawing.Rectangle bounds)
		{
			int arcWidth=Math.Max(1,Math.Min(GlyphSize.Width,bounds.Width));
			int arcHeight=Math.Max(1,Math.Min(GlyphSize.Height,bounds.Height));
			System.Drawing.Drawing2D.GraphicsPath path=new System.Drawing.Drawing2D.GraphicsPath();
			path.AddArc(bounds.X,bounds.Y,arcWidth,arcHeight,180,90);
			path.AddArc(bounds.Right-arcWidth,bounds.Y,arcWidth,arcHeight,270,90);
			path.AddArc(bounds.Right-arcWidth,bounds.Bottom-arcHeight,arcWidth,arcHeight,0,90);
			path.AddArc(bounds.X,bounds.Bottom-arcHeight,arcWidth,arcHeight,90,90);
			path.CloseFigure();
			return path;
		}
	}
}
