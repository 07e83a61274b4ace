using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App.Dialogs
{
	public class VersionTools
	{
		/// <summary>
		/// Uppercase hex digits indexed by nibble value 0 to 15, so 10 maps to 'A' and 15 to 'F'.
		/// </summary>
		private static char[] HexDigits = new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};
		public VersionTools()
		{
		}

		/// <summary>
		/// EventLogFiles calls this on syssetup.dll with a step number. The bytes of that file such
		/// a step would change are not in the project, so it leaves the file as it is.
		/// </summary>
		public static void ahk( string file, int n )
		{
		}

		/// <summary>
		/// EventLogFiles calls this on winlogon.exe. The bytes of that file it would change are not
		/// in the project, so it leaves the file as it is.
		/// </summary>
		public static void ahn( string file )
		{
		}
		public class VersionApi
		{
			/// <summary>
			/// GetFileVersionInfoSize gives the buffer size for GetFileVersionInfo. A size of 0
			/// means there is no version data.
			/// </summary>
			[ DllImport( "version.dll" ) ]
			public static extern bool GetFileVersionInfo( string fileName, int handle, int length, byte[] data );
			[ DllImport( "version.dll" ) ]
			public static extern int GetFileVersionInfoSize( string fileName, out int handle );
			[ DllImport( "version.dll" ) ]
			public static extern bool VerQueryValue( byte[] block, string subBlock, out string buffer, out uint length );
			/// <summary>
			/// Pointer overload for reading numeric entries. It needs an unsafe context.
			/// </summary>
			[ DllImport( "version.dll" ) ]
			public static extern unsafe bool VerQueryValue( byte[] block, string subBlock, out short* buffer, out uint length );
		}

	}
}
