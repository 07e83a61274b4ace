/*
 * Platform-invoke declarations for shell32, shlwapi and user32 functions, with the structs,
 * delegate and enums they marshal. Several calls return native pointers through out IntPtr
 * parameters, and later calls such as SHGetPathFromIDList, SHBindToParent and StrRetToBSTR take
 * those pointers as input. A StrRet is turned into text by the StrRetTo functions. GetComboBoxInfo
 * yields a combo box's edit handle, the kind of window handle SHAutoComplete takes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace App.Dialogs
{
	public class ShellNative
	{
		/// <summary>
		/// Like several functions here, this returns an int status and passes its result through an
		/// out IntPtr that the runtime does not free.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int SHGetMalloc(out IntPtr malloc);

		[DllImport("shell32.dll")]
		public static extern int SHGetFolderLocation(IntPtr hwndOwner, int folder, IntPtr token, uint reserved, out IntPtr idList);

		/// <summary>
		/// The StringBuilder is the output buffer, so its capacity must be large enough before the
		/// call because native code writes into it.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int SHGetPathFromIDList(IntPtr idList, StringBuilder path);

		[DllImport("shell32.dll")]
		public static extern int SHGetFolderPath(IntPtr hwndOwner, int folder, IntPtr token, uint flags, StringBuilder path);

		/// <summary>
		/// LPWStr sends the name as UTF-16, whatever the declaration's default ANSI charset would
		/// do.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int SHParseDisplayName([MarshalAs(UnmanagedType.LPWStr)] string name, IntPtr bindContext, out IntPtr idList, uint attributesIn, out uint attributesOut);

		[DllImport("shell32.dll")]
		public static extern int SHGetDesktopFolder(out IntPtr folder);
		
		/// <summary>
		/// LPStruct on a Guid passes a pointer to a copy of it, matching a by-reference interface
		/// id.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int SHBindToParent(IntPtr idList, [MarshalAs(UnmanagedType.LPStruct)] Guid interfaceId, out IntPtr parent, ref IntPtr lastId);

		[DllImport("shlwapi.dll")]
		public static extern int StrRetToBSTR(ref StrRet strRet, IntPtr idList, [MarshalAs(UnmanagedType.BStr)] out string text);

		[DllImport("shlwapi.dll")]
		public static extern int StrRetToBuf(ref StrRet strRet, IntPtr idList, StringBuilder buffer, uint size);

		[DllImport("shell32.dll")]
		public static extern IntPtr SHBrowseForFolder(ref BrowseInfo info);

		/// <summary>
		/// ShellExecute uses LPStr, so strings go out as ANSI and characters outside the code page
		/// may be lost; ShellExecuteEx below is Unicode.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern IntPtr ShellExecute(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStr)] string operation, [MarshalAs(UnmanagedType.LPStr)] string file, [MarshalAs(UnmanagedType.LPStr)] string parameters, [MarshalAs(UnmanagedType.LPStr)] string directory, int showCommand);

		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		public static extern int ShellExecuteEx(ref ShellExecuteInfo info);

		/// <summary>
		/// The From and To fields of FileOperation are raw pointers, so the caller builds and frees
		/// those buffers.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		public static extern int SHFileOperation(ref FileOperation operation);

		[DllImport("shell32.dll")]
		public static extern void SHChangeNotify(uint eventId, uint flags, IntPtr item1, IntPtr item2);

		/// <summary>
		/// Two overloads share this entry point: one passes an item pointer and the other a UTF-16
		/// path string, and the flags argument says which form is sent.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "SHAddToRecentDocs")]
		public static extern void SHAddToRecentDocs(uint flags, IntPtr item);
		
		[DllImport("shell32.dll")]
		public static extern void SHAddToRecentDocs(uint flags, [MarshalAs(UnmanagedType.LPWStr)] string path);
		
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		public static extern int SHInvokePrinterCommand(IntPtr hwnd, uint action, [MarshalAs(UnmanagedType.LPWStr)] string printer, [MarshalAs(UnmanagedType.LPWStr)] string secondary, int modal);
		
		[DllImport("shell32.DLL")]
		public static extern uint SHAppBarMessage(uint message, ref AppBarData data);

		[DllImport("user32.DLL")]
		public static extern uint RegisterWindowMessage([MarshalAs(UnmanagedType.LPTStr)] string message);

		[DllImport("shlwapi.dll", EntryPoint = "SHAutoComplete")]
		public static extern int SHAutoComplete(IntPtr hwndEdit, uint flags);

		[DllImport("User32.dll")]
		public static extern bool GetComboBoxInfo(IntPtr hwndCombo, ref ComboBoxInfo info);


		/// <summary>
		/// Matches the callback that the browse call invokes; the delegate instance must stay
		/// reachable for as long as native code may call it.
		/// </summary>
		public delegate int BrowseCallback(IntPtr hwnd, uint message, IntPtr lParam, IntPtr data);
		
		/// <summary>
		/// No StructLayout attribute is given, so the C# default sequential layout applies when
		/// marshalling.
		/// </summary>
		public struct BrowseInfo
		{
			public IntPtr Owner;
			public IntPtr RootFolder;
			[MarshalAs(UnmanagedType.LPStr)] public string DisplayName;

			[MarshalAs(UnmanagedType.LPStr)] public string Title;
			public uint Flags;
			[MarshalAs(UnmanagedType.FunctionPtr)] public BrowseCallback Callback;
			public IntPtr LParam;
			public int Image;
		}

		/// <summary>
		/// All four fields start at offset 0, so the struct is a union: writing one overwrites the
		/// others, and StrRet.Type tells which reading is meaningful.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct StrRetValue
		{
			[FieldOffset(0)]
			public IntPtr OleString;
			[FieldOffset(0)]
			public IntPtr Pointer;
			[FieldOffset(0)]
			public uint Offset;
			[FieldOffset(0)]
			public IntPtr Handle;
		}

		public struct StrRet
		{
			public uint Type;
			public StrRetValue Value;
		}

		public struct ShellExecuteInfo
		{
			/// <summary>
			/// Size is expected to hold Marshal.SizeOf of this struct before the call.
			/// </summary>
			public uint Size;
			public uint Mask;
			public IntPtr Hwnd;
			[MarshalAs(UnmanagedType.LPWStr)] public string Verb;
			[MarshalAs(UnmanagedType.LPWStr)] public string File;
			[MarshalAs(UnmanagedType.LPWStr)] public string Parameters;
			[MarshalAs(UnmanagedType.LPWStr)] public string Directory;
			public int Show;
			public IntPtr InstApp;
			public IntPtr IdList;
			[MarshalAs(UnmanagedType.LPWStr)] public string Class;
			public IntPtr ClassKey;
			public uint HotKey;
			public IntPtr Icon;
			public IntPtr Monitor;
		}

		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
		public struct FileOperation
		{
			public IntPtr Hwnd;
			public uint Func;
			public IntPtr From;
			public IntPtr To;
			/// <summary>
			/// Flags is a 16-bit field, so only the low 16 bits of a combined flag value fit.
			/// </summary>
			public ushort Flags;
			public int Aborted;
			public IntPtr Mapping;
			[MarshalAs(UnmanagedType.LPWStr)] public string ProgressTitle;
		}

		public struct NativeRect
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		public struct AppBarData
		{
			public uint Size;
			public IntPtr Hwnd;
			public uint CallbackMessage;
			public uint Edge;
			public NativeRect Rect;
			public int LParam;
		}

		public struct ComboBoxInfo
		{
			public int Size;
			public NativeRect ItemRect;
			public NativeRect ButtonRect;
			public uint ButtonState;
			public IntPtr ComboHandle;
			public IntPtr EditHandle;
			public IntPtr ListHandle;
		}

		/// <summary>
		/// Members are listed out of numeric order, and each name gives its decimal value.
		/// </summary>
		public enum ShellOption:int
		{
			Code32768=0x8000,
			Code48=0x30,
			Code29=0x1d,
			Code26=0x1a,
			Code10=0xa,
			Code59=0x3b,
			Code47=0x2f,
			Code30=0x1e,
			Code35=0x23,
			Code25=0x19,
			Code46=0x2e,
			Code31=0x1f,
			Code53=0x35,
			Code54=0x36,
			Code23=0x17,
			Code22=0x16,
			Code24=0x18,
			Code45=0x2d,
			Code55=0x37,
			Code3=3,
			Code33=0x21,
			Code0=0x0,
			Code16=0x10,
			Code17=0x11,
			Code6=0x6,
			Code20=0x14,
			Code34=0x22,
			Code1=0x01,
			Code32=0x20,
			Code28=0x1c,
			Code12=0xc,
			Code13=0xd,
			Code39=0x27,
			Code14=0xe,
			Code19=0x13,
			Code18=0x12,
			Code5=0x5,
			Code4=0x4,
			Code27=0x1b,
			Code40=0x28,
			Code62=0x3E,
			Code38=0x26,
			Code43=0x2b,
			Code2=0x2,
			Code8=0x8,
			Code9=0x9,
			Code11=0xb,
			Code7=0x7,
			Code37=0x25,
			Code21=0x15,
			Code36=0x24
		}

		public enum NotifyMode:int
		{
			Disabled=0x0000,
			Enabled=0x0001
		}

		public enum ShellFlags:uint
		{
			Code1=0x00000001,
			Code2=0x00000002,
			Code4=0x00000004,
			Code8=0x00000008,
			Code16=0x00000010,
			Code32=0x00000020,
			Code64=0x00000040,
			Code256=0x00000100,
			/// <summary>
			/// 0x177 = 1+2+4+16+32+64+256 = 375, the union of the listed low bits except Code8.
			/// </summary>
			Code375=0x00000177,
			Code8192=0x00002000,
			Code16384=0x00004000,
			Code32768=0x00008000,
			Code65536=0x00010000,
			Code131072=0x00020000,
			Code262144=0x00040000,
			Code524288=0x00080000,
			/// <summary>
			/// 0xFC000 = 16384+32768+65536+131072+262144+524288 = 1032192, covering Code16384
			/// through Code524288.
			/// </summary>
			Code1032192=0x000FC000,
			Code268435456=0x10000000,
			Code536870912=0x20000000,
			Code1073741824=0x40000000,
			Code2147483648=0x80000000,
			/// <summary>
			/// Several members share a value, and Enum.ToString may report any one of a value's
			/// names.
			/// </summary>
			Code2147483648Alias=0x80000000,
			Code16777216=0x01000000,
			Code33554432=0x02000000,
			Code67108864=0x04000000,
			Code134217728=0x08000000,
			Code1048576=0x00100000,
			Code2097152=0x00200000,
			Code4194304=0x00400000,
			Code4194304Alias2=0x00400000,
			Code4194304Alias3=0x00400000,
			Code8388608=0x00800000,
			Code1891958792=0x70C50008
		}

		public enum FolderFlags:int
		{
			Code32=(1 << 5),
			Code64=(1 << 6),
			Code128=(1 << 7),
			Code256=(1 << 8),
			Code512=(1 << 9),
			Code1024=(1 << 10),
			Code2048=(1 << 11)
		}
		public enum ShellMask:uint
		{
			Code2147483648=0x80000000,  
			Code268435456=0x10000000,
			/// <summary>
			/// 0xFFFF0000 and 0x0000FFFF split a 32-bit value into its high and low 16 bits.
			/// </summary>
			Code4294901760=0xFFFF0000,
			Code65535=0x0000FFFF
		}

		public enum ShellExecuteMask:int
		{
			Code0=0x00000000,
			Code1=0x00000001,
			Code4096=0x00001000,
			Code16384=0x00004000,
			Code32768=0x00008000
		}

		public enum PrintFlags:int
		{
			Code0=0,
			Code1=1,
			Code2=2
		}

		public enum ItemKind:int
		{
			Code0=0,
			Code1=1,
			Code2=2,
			Code3=3,
			Code4=4,
			Code5=5,
			Code6=6,
			Code7=7
		}
	}
}
