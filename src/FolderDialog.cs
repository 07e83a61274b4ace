/*
 * A settings holder for a folder-browse call, with public fields preset to defaults and enums for
 * the mode and option bits. SelectedPaths and FilePaths stay null until something assigns them.
 */
using System;
namespace App.Dialogs
{
	public class FolderDialog
	{
		public DialogMode Mode = DialogMode.Code2;
		public IntPtr Owner = IntPtr.Zero;
		/// <summary>
		/// The default options OR to 0x2000|0x10|0x08|0x04|0x01 = 8221.
		/// </summary>
		public BrowseOptions Options = BrowseOptions.Code8192 | BrowseOptions.Code16 | BrowseOptions.Code8 | BrowseOptions.Code4 | BrowseOptions.Code1;
		public string Title = "";
		public string [] SelectedPaths = null;
		public string [] FilePaths = null;

		public FolderDialog()
		{

		}

		public enum DialogMode:int
		{
			Code1 = 0x01,
			Code2 = 0x02,
			Code3 = 0x03,
			Code4 = 0x04
		}

		/// <summary>
		/// FlagsAttribute lets a combined value print as its member names joined by commas.
		/// </summary>
		[FlagsAttribute]
		public enum BrowseOptions:int
		{
			Code1 = 0x01,
			Code2 = 0x02,
			Code4 = 0x04,
			Code8 = 0x08,
			Code16 = 0x10,
			Code32 = 0x20,
			Code64 = 0x40,	
			Code128 = 0x80,
			Code256 = 0x100,
			Code512 = 0x200,
			Code1024 = 0x400,	
			Code2048 = 0x0800,
			Code4096 = 0x1000,
			Code8192 = 0x2000,
			Code16384 = 0x4000,
			Code32768 = 0x8000
		}

		[FlagsAttribute]
		public enum BrowseFlags:uint
		{
			Code1 = 0x01,
			Code2 = 0x02,
			Code4 = 0x04,
			Code8 = 0x08,
			Code16 = 0x010,
			Code32 = 0x020,            
			Code64 = 0x040,
			Code128 = 0x080,
			Code256 = 0x100,
			Code512 = 0x200,
			Code1024 = 0x400,
			Code2048 = 0x800,
			Code4096 =  0x1000,
			Code8192 =  0x2000,
			Code16384 =  0x4000,
			Code32768 =  0x8000,
			Code65536 =  0x10000,
			Code131072 =  0x20000,
			Code262144 =  0x40000,
			Code67108864 =  0x4000000,
			Code134217728 =  0x8000000,
			/// <summary>
			/// Union of nine lower bits: 131072+8192+4096+2048+16+8+4+2+1 = 145439, the number the
			/// name repeats.
			/// </summary>
			Code145439 =  (Code131072 | Code8192 | Code4096 | Code2048 | Code16 | Code8 | Code4 | Code2 | Code1),
			/// <summary>
			/// Union of the other listed bits: 134217728+67108864+262144+65536+32768+256+128+64+32
			/// = 201687520.
			/// </summary>
			Code201687520 =  (Code134217728 | Code67108864 | Code262144 | Code65536 | Code32768 | Code256 | Code128 | Code64 | Code32),
			Code2147483647 =  0x7FFFFFFF,
			Code2147483648 =  0x80000000
		}

		public enum SelectionMode:int
		{
			Code0 = 0,
			Code1 = 1,
			Code2 = 2,
			Code3 = 3,
			Code5 =  5,
			Code6 = 6,
			Code255 = 255,
			Code4096 = 4096,
			Code8192 = 8192
		}
	}
}
