/*
 * Checks the custom controls GradientButton, GradientSlider and CheckTreeView, and the sizes of
 * interop structs passed to Windows. Each control gets a small subclass that exposes its protected
 * On... handlers, so tests can simulate hover, press, paint and keystrokes without a message loop.
 * Rendering is compared pixel by pixel through DrawToBitmap, and the slider's internals are read
 * by reflection on private field names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Dialogs;
using Xunit;

public class ControlTests
{
	class TestButton : GradientButton
	{
		public void Hover() { OnMouseEnter( EventArgs.Empty ); }
		/// <summary>
		/// Sends a single left-button press at (5, 5), inside any button the tests create.
		/// </summary>
		public void Press() { OnMouseDown( new MouseEventArgs( MouseButtons.Left, 1, 5, 5, 0 ) ); }
	}

	class TestSlider : GradientSlider
	{
		public void Paint( Graphics graphics ) { OnPaint( new PaintEventArgs( graphics, ClientRectangle ) ); }
	}

	class TestTree : CheckTreeView
	{
		public void Press( Keys key ) { OnKeyDown( new KeyEventArgs( key ) ); }
	}

	static Bitmap Draw( Control control )
	{
		// DrawToBitmap renders the control off screen at its current size, so the bitmap shows
		// whatever state was set just before.
		Bitmap bitmap = new Bitmap( control.Width, control.Height );
		control.DrawToBitmap( bitmap, new Rectangle( 0, 0, control.Width, control.Height ) );
		return bitmap;
	}

	static bool SamePixels( Bitmap a, Bitmap b )
	{
		// Compares over a's dimensions only. Callers always pass bitmaps of controls with the same
		// size, so GetPixel never runs past b.
		for( int y = 0; y < a.Height; y++ )
			for( int x = 0; x < a.Width; x++ )
				if( a.GetPixel( x, y ) != b.GetPixel( x, y ) )
					return false;
		return true;
	}

	static FieldInfo SliderField( string name )
	{
		// Reads private instance fields declared on GradientSlider itself. A renamed field makes
		// GetField return null, and the test then fails with a NullReferenceException instead of
		// an assertion.
		return typeof( GradientSlider ).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance );
	}

	[Fact]
	public void Button_EveryStateAndModeHasItsOwnFace()
	{
		List<Bitmap> faces = new List<Bitmap>();
		// Each mode adds four faces: normal, hover, pressed and disabled, giving eight bitmaps in
		// all.
		foreach( ButtonStyles.DrawMode mode in new[] { ButtonStyles.DrawMode.Standard, ButtonStyles.DrawMode.Themed } )
		{
			TestButton button = new TestButton { Size = new Size( 90, 30 ), Text = "OK", DrawMode = mode };
			faces.Add( Draw( button ) );
			button.Hover();
			faces.Add( Draw( button ) );
			button.Press();
			faces.Add( Draw( button ) );
			button.Enabled = false;
			faces.Add( Draw( button ) );

			// The text is drawn over the face.
			TestButton blank = new TestButton { Size = new Size( 90, 30 ), DrawMode = mode };
			// Count - 4 picks this mode's normal face: after the fourth Add, Count is 4 in the
			// first pass and 8 in the second, giving indexes 0 and 4.
			Assert.False( SamePixels( faces[faces.Count - 4], Draw( blank ) ) );
		}
		// Every pair of the eight is compared, 28 comparisons in all, so any two states or modes
		// that draw alike fail with their indexes.
		for( int i = 0; i < faces.Count; i++ )
			for( int j = i + 1; j < faces.Count; j++ )
				Assert.False( SamePixels( faces[i], faces[j] ), "faces " + i + " and " + j + " are the same" );
	}

	[Fact]
	public void Slider_TickMovesByStepAndStartsAgainPastTheEnd()
	{
		TestSlider slider = new TestSlider { Size = new Size( 50, 20 ) };
		Timer timer = (Timer)SliderField( "animationTimer" ).GetValue( slider );
		// The timer is stopped so that only the manual calls move the slider. Timer.OnTick is
		// protected, so it is invoked by reflection to raise Tick synchronously.
		timer.Enabled = false;
		MethodInfo onTick = typeof( Timer ).GetMethod( "OnTick", BindingFlags.NonPublic | BindingFlags.Instance );
		int step = (int)SliderField( "step" ).GetValue( slider );
		int start = (int)SliderField( "position" ).GetValue( slider );

		onTick.Invoke( timer, new object[] { EventArgs.Empty } );
		Assert.Equal( start + step, (int)SliderField( "position" ).GetValue( slider ) );

		int maximum = (int)SliderField( "maximum" ).GetValue( slider );
		// The test expects maximum to be 50, matching the 50-pixel width set above.
		Assert.Equal( 50, maximum );
		// Placing position at maximum and ticking once must wrap it back to minimum rather than go
		// past the end.
		SliderField( "position" ).SetValue( slider, maximum );
		onTick.Invoke( timer, new object[] { EventArgs.Empty } );
		Assert.Equal( (int)SliderField( "minimum" ).GetValue( slider ), (int)SliderField( "position" ).GetValue( slider ) );

		// The paint event's Graphics stays its owner's: it still draws after the slider painted.
		using( Bitmap bitmap = new Bitmap( 50, 20 ) )
		using( Graphics graphics = Graphics.FromImage( bitmap ) )
		{
			slider.Paint( graphics );
			// FillRectangle would throw here if the slider's paint code had disposed the Graphics
			// it was handed.
			graphics.FillRectangle( Brushes.Red, 0, 0, 1, 1 );
		}
	}

	[Fact]
	public void Tree_SpaceTogglesTheSelectedNodeAndBack()
	{
		TestTree tree = new TestTree { Size = new Size( 200, 100 ) };
		// The ImageIndex values checked below are CheckState values, so the tree's own image list
		// must hold an image for each index used.
		Assert.True( tree.ImageList.Images.Count >= 3 );
		TreeNode first = tree.Nodes.Add( "first" );
		TreeNode second = tree.Nodes.Add( "second" );
		tree.SelectedNode = second;

		// Only the selected node toggles. Both ImageIndex and SelectedImageIndex change, so the
		// mark shows whether or not the node is selected.
		tree.Press( Keys.Space );
		Assert.Equal( (int)CheckTreeView.CheckState.Checked, second.ImageIndex );
		Assert.Equal( (int)CheckTreeView.CheckState.Checked, second.SelectedImageIndex );
		Assert.NotEqual( (int)CheckTreeView.CheckState.Checked, first.ImageIndex );

		tree.Press( Keys.Space );
		Assert.Equal( (int)CheckTreeView.CheckState.Unchecked, second.ImageIndex );
	}

	[Fact]
	public void NativeStructs_HaveTheSizeWindowsExpects()
	{
		// TVHITTESTINFO, COMBOBOXINFO and BROWSEINFO, whose Size field or buffer Windows checks.
		bool wide = IntPtr.Size == 8;
		// IntPtr.Size tells a 64-bit process from a 32-bit one; pointer fields and padding differ,
		// so each struct has two expected sizes.
		Assert.Equal( wide ? 24 : 16, Marshal.SizeOf( typeof( CheckTreeView.HitTestInfo ) ) );
		Assert.Equal( wide ? 64 : 52, Marshal.SizeOf( typeof( ShellNative.ComboBoxInfo ) ) );
		Assert.Equal( wide ? 64 : 32, Marshal.SizeOf( typeof( ShellNative.BrowseInfo ) ) );
	}
}
