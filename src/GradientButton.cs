/*
 * A button that paints itself from a small state machine. Mouse enter, press, move, leave and
 * click, and changes to Enabled, set state to Normal, Hover or Pressed and then call Invalidate.
 * OnPaint picks a painter from that state, the Enabled and focus or default flags, and drawMode,
 * and it always draws the text last. mousePressed records a press that is still in effect, so
 * dragging out and back in can restore the pressed look.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Drawing;
using Microsoft.Win32;
namespace App.Dialogs
{
	public partial class GradientButton : Button
	{
		public enum ButtonState:int
		{
			Normal,
			Hover,
			Pressed,
			Focused,
			Disabled
		}

		/* Variables */
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Only Normal, Hover and Pressed are assigned in this class, and OnPaint has cases for
		/// just those three.
		/// </summary>
		private GradientButton.ButtonState state=GradientButton.ButtonState.Normal;
		private bool mousePressed=false;
		private System.Drawing.Point lastPoint;
		private static readonly System.Drawing.Size GlyphSize;
		private static readonly System.Drawing.Color PaletteColor1;
		private static readonly System.Drawing.Color PaletteColor2;
		private static readonly System.Drawing.Color PaletteColor3;
		private static readonly System.Drawing.Color PaletteColor4;
		private static readonly System.Drawing.Color PaletteColor5;
		private static readonly System.Drawing.Color PaletteColor6;
		private static readonly System.Drawing.Color PaletteColor7;
		private static readonly System.Drawing.Color PaletteColor8;
		private static readonly System.Drawing.Color PaletteColor9;
		private static readonly System.Drawing.Color PaletteColor10;
		private static readonly System.Drawing.Color PaletteColor11;
		private static readonly System.Drawing.Color PaletteColor12;
		private static readonly System.Drawing.Color PaletteColor13;
		private static readonly System.Drawing.Color PaletteColor14;
		private static readonly System.Drawing.Color PaletteColor15;
		private static readonly System.Drawing.Color PaletteColor16;
		private static readonly System.Drawing.Color PaletteColor17;
		private static readonly System.Drawing.Color PaletteColor18;
		private bool highlighted=false;
		private ButtonStyles.BorderStyle	borderStyle		=ButtonStyles.BorderStyle.None;
		private ButtonStyles.DrawMode	drawMode		=ButtonStyles.DrawMode.Standard;
		
		public GradientButton()
		{
			InitializeComponent();
			// UserPaint hands all drawing to OnPaint. Double buffering with AllPaintingInWmPaint
			// draws off screen in one pass, which avoids flicker between the background and the
			// face.
			SetStyle(global::System.Windows.Forms.ControlStyles.UserPaint | global::System.Windows.Forms.ControlStyles.DoubleBuffer | global::System.Windows.Forms.ControlStyles.AllPaintingInWmPaint,true);
		}

		protected override void OnClick(System.EventArgs e)
		{
			// Releasing capture and clearing mousePressed ends the press before the state is
			// rechecked, so OnMouseMove no longer treats the button as held.
			Capture=false;
			mousePressed=false;
			// If the cursor is still over the button the state becomes Hover, otherwise Normal.
			if(ClientRectangle.Contains(PointToClient(System.Windows.Forms.Control.MousePosition)))
			{
				state=GradientButton.ButtonState.Hover;
			}
			else
			{
				state=GradientButton.ButtonState.Normal;
			}
			Invalidate();
			//Need call base so click event get fired
			base.OnClick(e);
		}
		protected override void OnMouseEnter(System.EventArgs e)
		{
			base.OnMouseEnter(e);
			state=GradientButton.ButtonState.Hover;
			Invalidate();
		}
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Only the left button presses the button; right or middle clicks leave the state
			// unchanged.
			if(e.Button==System.Windows.Forms.MouseButtons.Left)
			{
				mousePressed=true;
				state=GradientButton.ButtonState.Pressed;
				Invalidate();
			}
		}
		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if(ClientRectangle.Contains(e.X,e.Y))
			{
				// Coming back inside while the button is still captured but no longer marked
				// pressed restores the pressed look.
				if(state==GradientButton.ButtonState.Hover && Capture && !mousePressed)
				{
					mousePressed=true;
					state=GradientButton.ButtonState.Pressed;
					Invalidate();
				}
			}
			else
			{
				// Dragging outside while pressed drops the state back to Hover and clears
				// mousePressed, so the branch above can press the button again when the cursor
				// returns.
				if(state==GradientButton.ButtonState.Pressed)
				{
					mousePressed=false;
					state=GradientButton.ButtonState.Hover;
					Invalidate();
				}
			}
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			state=GradientButton.ButtonState.Normal;
			Invalidate();
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			//fill in the background 		
			this.OnPaintBackground(e);

			// A state outside these three cases, or a drawMode other than Standard or Themed,
			// paints no face; the background and the text are still drawn.
			switch(state)
			{
				case GradientButton.ButtonState.Normal:
					if(Enabled)
					{
						// IsDefault gives the form's default button the focused look even when
						// another control has focus.
						if(Focused ||  IsDefault)
						{
							switch(drawMode)
							{
								case ButtonStyles.DrawMode.Standard:
									PaintStandardFocused(e.Graphics);
									break;
								case ButtonStyles.DrawMode.Themed:
									PaintThemedFocused(e.Graphics);
									break;
							}
						}
						else
						{                                                                       
							switch(drawMode)
							{
								case ButtonStyles.DrawMode.Standard:
									PaintStandardNormal(e.Graphics);
									break;
								case ButtonStyles.DrawMode.Themed:
									PaintThemedNormal(e.Graphics);
									break;
							}
						}
					}
					else
					{
						PaintDisabled(e.Graphics);
					}
					break;
				case GradientButton.ButtonState.Hover:
					switch(drawMode)
					{
						case ButtonStyles.DrawMode.Standard:
							PaintStandardHover(e.Graphics);
							break;
						case ButtonStyles.DrawMode.Themed:
							PaintThemedHover(e.Graphics);
							break;
					}
					break;
				case GradientButton.ButtonState.Pressed:
					switch(drawMode)
					{
						case ButtonStyles.DrawMode.Standard:
							PaintStandardPressed(e.Graphics);
							break;
						case ButtonStyles.DrawMode.Themed:
							PaintThemedPressed(e.Graphics);
							break;
					}
					break;
			}
            
			PaintText(e.Graphics);
		}
		protected override void OnEnabledChanged(System.EventArgs e)
		{
			base.OnEnabledChanged(e);
			// Enabling or disabling resets the state to Normal, so OnPaint's Normal branch chooses
			// between the disabled and enabled painters.
			state=GradientButton.ButtonState.Normal;
			Invalidate();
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
	}
}
