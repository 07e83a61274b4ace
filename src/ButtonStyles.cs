/*
 * Border and draw-mode choices; GradientButton's painting switches on DrawMode.
 */
using System;
namespace App.Dialogs
{
	public class ButtonStyles
	{
		public enum BorderStyle:int
		{
			None,
			Single,
			Double,
			Raised
		}
		public enum DrawMode:int
		{
			Standard=0,
			Themed=1
		}
	}
}
