using System;
using System.Drawing;
namespace App.Dialogs
{
	public partial class GradientButton
	{
		/// <summary>
		/// Sets the palette the faces paint with and the size of the arcs that round the
		/// Themed faces' corners.
		/// </summary>
		static GradientButton()
		{
			GlyphSize=new System.Drawing.Size(10,10);

			// Standard: outline, face gradient, focus ring, hover ring, pressed gradient.
			PaletteColor1=System.Drawing.Color.FromArgb(0,60,116);
			PaletteColor2=System.Drawing.Color.FromArgb(255,255,255);
			PaletteColor3=System.Drawing.Color.FromArgb(214,208,197);
			PaletteColor4=System.Drawing.Color.FromArgb(206,231,255);
			PaletteColor5=System.Drawing.Color.FromArgb(105,130,238);
			PaletteColor6=System.Drawing.Color.FromArgb(255,240,207);
			PaletteColor7=System.Drawing.Color.FromArgb(229,151,0);
			PaletteColor8=System.Drawing.Color.FromArgb(209,204,193);
			PaletteColor9=System.Drawing.Color.FromArgb(242,241,238);

			// Disabled, in both modes: face, outline and text.
			PaletteColor10=System.Drawing.Color.FromArgb(245,244,234);
			PaletteColor11=System.Drawing.Color.FromArgb(201,199,186);
			PaletteColor12=System.Drawing.Color.FromArgb(161,161,146);

			// Themed: outline, face gradient, focus ring, hover and pressed ends.
			PaletteColor13=System.Drawing.Color.FromArgb(38,80,48);
			PaletteColor14=System.Drawing.Color.FromArgb(236,250,232);
			PaletteColor15=System.Drawing.Color.FromArgb(120,190,110);
			PaletteColor16=System.Drawing.Color.FromArgb(70,150,235);
			PaletteColor17=System.Drawing.Color.FromArgb(255,214,90);
			PaletteColor18=System.Drawing.Color.FromArgb(60,130,55);
		}

		private void InitializeComponent()
		{
			components=new System.ComponentModel.Container();
		}
	}
}
