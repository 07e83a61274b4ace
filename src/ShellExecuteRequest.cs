using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Xml.XPath;
namespace App.Dialogs
{
	/// <summary>
	/// Shell Execute command line wrapper
	/// </summary>
	public class ShellExecuteRequest
	{
		public const string OpenVerb="open";
		public const string EditVerb="edit";
		public const string ExploreVerb="explore";
		public const string FindVerb="find";
		public const string PrintVerb="print";

		public IntPtr Owner = IntPtr.Zero;
		public string Verb=OpenVerb;
		public string Parameters="";
		public string Directory="";
		public string File="";
		public WindowShowState Show = WindowShowState.NormalAlias;

		/// <summary>
		/// Values match the Win32 SW_ show commands. Normal and NormalAlias are both 1, and
		/// Maximized and MaximizedAlias are both 3.
		/// </summary>
		public enum WindowShowState:int
		{			
			Hide = 0,	// hide the window, activate another window
			Normal = 1,	// activate and display the window with its
			NormalAlias = 1,	// activate and display the window with its
			Minimized = 2,	// minimize the window
			Maximized = 3,	// maximize the window
			MaximizedAlias = 3,	// maximize the window
			ShowNoActivate = 4,	// display the window at its most recent
			Show = 5,	// activate the window and display it in its
			Minimize = 6,	// minimize the window and activate
			ShowMinNoActive = 7,	// display the window as a minimized
			ShowNa = 8,	// display the window in its current state
			Restore = 9,	// activate the window and display it in its
			ShowDefault = 10,// set the display state of the window to the
		}

		/// <summary>
		/// Error codes returned by ShellExecute  
		/// </summary>
		public enum ExecuteMask:int 
		{
			/// <summary>
			/// Success is any result above 32, so these codes are 32 or below. Code2 and Code2Alias
			/// share 2, and Code3 and Code3Alias share 3, so a returned value cannot tell those
			/// messages apart.
			/// </summary>
			Code0 =  0,					 //The operating system is out of memory or resources. 
			Code2 =  2,                     //The specified program was not found.
			Code3 =  3,                     //The specified path was not found.
			Code11 = 11,                    //The .exe file is invalid (non-Microsoft Win32 .exe or error in .exe image).                     
			Code5 =  5,                     //The operating system denied access to the specified file.                     
			Code27 = 27,                     //The file name association is incomplete or invalid.                     
			Code30 = 30,                     //The DDE transaction is busy.                                     
			Code29 = 29,                     //The DDE transaction failed.                     
			Code28 = 28,                     //The DDE transaction timed out.                     
			Code32 = 32,                     //The specified DLL was not found.                     
			Code2Alias =  2,                     //The specified file was not found.                     
			Code31 = 31,                     //There is no application association for the given file name extension.                     
			Code8 =  8,                     //There is not enough memory to perform the operations.                     
			Code3Alias =  3,//The specified path was not found.                     
			Code26 = 26//The specified file is a share, but the Share subsystem is not loaded on the computer.
		}
	
		[FlagsAttribute]
			public enum ExecuteOptions
		{
			/// <summary>
			/// Code3 includes Code1's bit and Code12 includes Code4's, so masking with Code3 or
			/// Code12 matches only when both bits are set.
			/// </summary>
			Code1 = 0x01,
			Code3 = 0x02 | 0x01,
			Code4 = 0x04,
			Code12 = 0x08 | Code4,
			Code16 = 0x10,
			Code32 = 0x20,
			Code64 = 0x40,
			Code128 = 0x80,
			Code256 = 0x100,
			Code512 = 0x200,
			Code1024 = 0x0400,
			Code16384 =   0x4000,
			Code32768 =   0x8000,
			Code1048576 =   0x100000,
			Code2097152 =   0x200000,
			Code16777216 =   0x1000000,
			Code33554432 =   0x2000000,
			Code67108864 =   0x4000000
		}
	}
}
