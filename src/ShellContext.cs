/*
 * Holds a handle, a tag and placement bits, plus flag enums whose values combine with bitwise OR.
 */
using System;
namespace App.Dialogs
{
	public class ShellContext
	{
		[System.FlagsAttribute]
		public enum ItemFlags:uint
		{
			Code0=0,
			Code1=1,
			/// <summary>
			/// Code6 is 0x2|0x4, the same bits as Code2 and Code4 together.
			/// </summary>
			Code6=0x6,
			Code2=0x2,
			Code4=0x4,
			Code8=0x8,
			Code16=0x10,
			Code32=0x20,
			Code268435456=0x10000000,
			Code536870912=0x20000000,
			Code1073741824=0x40000000,
			Code2147483648=0x80000000
		}

		[System.FlagsAttribute]
		public enum ShowFlags:int
		{
			Code0=0x0000,
			Code1=0x0001,
			Code2=0x0002,
			Code4=0x0004,
			Code8=0x0008,
			Code16=0x0010,
			Code32=0x0020
		}

		[System.FlagsAttribute]
		public enum Placement2:int
		{
			Code0=0x0000,
			Code1=0x0001,
			Code2=0x0002,
			Code4=0x0004,
			Code8=0x0008,
			Code16=0x0010,
			Code32=0x0020,
			Code64=0x0040
		}

		/// <summary>
		/// Handle starts as IntPtr.Zero and Tag as null until a caller sets them.
		/// </summary>
		public IntPtr Handle	=IntPtr.Zero;
		public object Tag	=null;
		/// <summary>
		/// The default placement is 0x1|0x2 = 3.
		/// </summary>
		public Placement2 Placement = Placement2.Code1 | Placement2.Code2;
	}
}
