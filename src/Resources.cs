using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Text;

namespace App.Dialogs
{
	/// <summary>
	/// The state shared by the dialogs and ComponentInstaller: the setup source the caller points
	/// SourceFolder and I386Folder at, the INF lines it loads with ReadInf, the ids of the chosen
	/// components, and the UI strings.
	/// </summary>
	public static class Resources
	{
		/// <summary>
		/// Kept by DocumentNode; it has no members of its own.
		/// </summary>
		public class DocumentInfo
		{
		}

		public static CultureInfo Culture = CultureInfo.InvariantCulture;

		/// <summary>
		/// The source folder's root, and its i386 folder ending in a separator.
		/// </summary>
		public static string SourceFolder = "";
		public static string I386Folder = "";

		public static Encoding FileEncoding = Encoding.Default;
		public static string CurrentLine;
		public static string LowerLine;

		public static StringCollection TxtSetupLines = new StringCollection();	// TXTSETUP.SIF
		public static StringCollection DosNetLines = new StringCollection();	// DOSNET.INF
		public static StringCollection IntlLines = new StringCollection();	// INTL.INF
		public static StringCollection HiveSysLines = new StringCollection();	// HIVESYS.INF
		public static StringCollection HiveDefLines = new StringCollection();	// HIVEDEF.INF
		public static StringCollection SysSetupLines = new StringCollection();	// SYSSETUP.INF
		public static StringCollection HiveSftLines = new StringCollection();	// HIVESFT.INF
		public static StringCollection HiveUsdLines = new StringCollection();	// HIVEUSD.INF
		public static StringCollection DefltWkLines = new StringCollection();	// DEFLTWK.INF
		public static StringCollection DefltSvLines = new StringCollection();	// DEFLTSV.INF
		public static StringCollection ayk = new StringCollection();	// names handed on to the caller
		public static StringCollection ChosenComponents = new StringCollection();	// ids of the chosen components
		public static StringCollection ScratchLines = new StringCollection();	// scratch list for one INF

		/// <summary>
		/// The setup's own registry lines that QueueRegistryLine(line, add) collects, for the caller
		/// to write out.
		/// </summary>
		public static StringCollection AddRegLines = new StringCollection();
		public static StringCollection DelRegKeys = new StringCollection();

		public static bool awl = false;
		public static bool aww = false;

		/// <summary>
		/// The source's service pack, set by the caller, and the levels it is compared with.
		/// </summary>
		public static int cmi = 0;
		public static int cmj = 2;
		public static int cmo = 2;

		public static string InternetExplorerId = "bhr";
		public static string bln = "bln";
		public static string WebFoldersId = "bjv";
		public static string bth = "bth";
		public static string MediaPlayerId = "bmx";
		public static string MyMusicId = "bmt";
		public static string bko = "bko";
		public static string AlgId = "bjx";
		public static string AutomaticUpdatesId = "bip";
		public static string bof = "bof";
		public static string NtBackupId = "bts";
		public static string blg = "blg";
		public static string bmj = "bmj";

		public static string InfoText = "Enter the screen resolution to use.";
		public static string WidthText = "Width:";
		public static string HeightText = "Height:";
		public static string ApplyText = "Apply";
		public static string CaptionText = "Quantity";
		public static string PromptText = "Enter a number:";
		public static string OkText = "OK";

		/// <summary>
		/// The encoding of a file: its byte order mark, else the system's default code page.
		/// </summary>
		public static Encoding EncodingOf( string path )
		{
			byte[] bom = new byte[4];
			int read;
			using( FileStream stream = new FileStream( FindPath( path ), FileMode.Open, FileAccess.Read ) )
			{
				read = stream.Read( bom, 0, 4 );
			}
			if( read >= 3 && bom[0] == 0xEF && bom[1] == 0xBB && bom[2] == 0xBF )
				return Encoding.UTF8;
			if( read >= 2 && bom[0] == 0xFF && bom[1] == 0xFE )
				return Encoding.Unicode;
			if( read >= 2 && bom[0] == 0xFE && bom[1] == 0xFF )
				return Encoding.BigEndianUnicode;
			// Where the system's code page is UTF-8 (Mono), a file without a mark is written back
			// without one.
			return Encoding.Default.GetPreamble().Length == 0 ? Encoding.Default : new UTF8Encoding( false );
		}

		/// <summary>
		/// The path as it stands on disk: backslashes become the system's separator and each part
		/// is matched whatever its case, as on Windows. A part that is not there stays as given.
		/// </summary>
		internal static string FindPath( string path )
		{
			path = path.Replace( '\\', Path.DirectorySeparatorChar ).Replace( '/', Path.DirectorySeparatorChar );
			string found = Path.IsPathRooted( path ) ? Path.GetPathRoot( path ) : "";
			foreach( string part in path.Substring( found.Length ).Split( new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries ) )
			{
				string next = Path.Combine( found, part );
				if( !File.Exists( next ) && !Directory.Exists( next ) && Directory.Exists( found == "" ? "." : found ) )
				{
					foreach( string entry in Directory.GetFileSystemEntries( found == "" ? "." : found ) )
					{
						if( string.Compare( Path.GetFileName( entry ), part, true, Culture ) == 0 )
						{
							next = Path.Combine( found, Path.GetFileName( entry ) );
							break;
						}
					}
				}
				found = next;
			}
			return found;
		}

		/// <summary>
		/// The source's file of that name, in I386Folder.
		/// </summary>
		private static string SourceFile( string file )
		{
			return FindPath( I386Folder + file.Trim() );
		}

		public static bool HasFile( string inf )
		{
			return inf.Trim() != "" && File.Exists( SourceFile( inf ) );
		}

		/// <summary>
		/// Reads the source's INF into lines, which it replaces.
		/// </summary>
		public static void ReadInf( string inf, ref StringCollection lines )
		{
			string path = SourceFile( inf );
			lines.Clear();
			FileEncoding = EncodingOf( path );
			using( TextReader reader = new StreamReader( new FileStream( path, FileMode.Open, FileAccess.Read ), FileEncoding ) )
			{
				string read;
				while( ( read = reader.ReadLine() ) != null )
				{
					lines.Add( read );
				}
			}
		}

		/// <summary>
		/// Writes lines back to the source's INF in the file's own encoding, blanked lines left out.
		/// </summary>
		public static void WriteInf( string inf, ref StringCollection lines )
		{
			string path = SourceFile( inf );
			Encoding encoding = File.Exists( path ) ? EncodingOf( path ) : FileEncoding;
			using( TextWriter writer = new StreamWriter( new FileStream( path, FileMode.Create ), encoding ) )
			{
				writer.NewLine = "\r\n";
				foreach( string written in lines )
				{
					if( written != "" )
					{
						writer.WriteLine( written );
					}
				}
			}
		}

		/// <summary>
		/// A registry line of the setup's own: add true collects it in AddRegLines, false in
		/// DelRegKeys.
		/// </summary>
		public static void QueueRegistryLine( string line, bool add )
		{
			if( add )
				AddRegLines.Add( line );
			else
				DelRegKeys.Add( line );
		}

		/// <summary>
		/// The component is kept: it is not among the chosen ones.
		/// </summary>
		public static bool IsKept( ref string id )
		{
			return !ChosenComponents.Contains( id );
		}

		public static bool IsChosen( ref string id )
		{
			return ChosenComponents.Contains( id );
		}

		/// <summary>
		/// Drops the blanked lines from the list.
		/// </summary>
		public static void DropBlankLines( ref StringCollection lines )
		{
			for( int i = lines.Count - 1; i >= 0; i-- )
			{
				if( lines[i] == "" )
					lines.RemoveAt( i );
			}
		}

		public static void DeleteFolder( string folder )
		{
			if( folder.Trim() == "" )
				return;
			string path = FindPath( folder );
			if( Directory.Exists( path ) )
				Directory.Delete( path, true );
		}

		/// <summary>
		/// Blanks the lines whose lower-case form starts with text (atStart) or holds it. "" matches
		/// nothing.
		/// </summary>
		internal static void Blank( StringCollection lines, string text, bool atStart )
		{
			text = text.ToLower( Culture );
			if( text == "" )
				return;
			for( int i = 0; i < lines.Count; i++ )
			{
				string lower = lines[i].ToLower( Culture );
				if( atStart ? lower.StartsWith( text ) : lower.IndexOf( text ) > -1 )
					lines[i] = "";
			}
		}

		/// <summary>
		/// Blanks the lines holding text in the source's INF, on disk.
		/// </summary>
		internal static void Blank( string inf, string text )
		{
			if( text == "" || !HasFile( inf ) )
				return;
			StringCollection lines = new StringCollection();
			ReadInf( inf, ref lines );
			Blank( lines, text, false );
			WriteInf( inf, ref lines );
		}

		/// <summary>
		/// Blanks the lines of SYSOC.INF that hold text.
		/// </summary>
		public static void RemoveSysOcLines( string text )
		{
			Blank( "SYSOC.INF", text );
		}

		/// <summary>
		/// Takes a component's INF out: name.inf where name has no extension.
		/// </summary>
		public static void RemoveInf( string name )
		{
			if( name.Trim() == "" )
				return;
			if( Path.GetExtension( name.Trim() ) == "" )
				name = name.Trim() + ".inf";
			DeleteSourceFile( name );
			RemoveFileEntries( name );
		}

		/// <summary>
		/// Blanks the file's entries in TxtSetupLines and DosNetLines: a line whose key before '=' is
		/// the file (TXTSETUP.SIF), or whose second field is (DOSNET.INF: d1,file). The file stays.
		/// </summary>
		public static void RemoveFileEntries( string file )
		{
			file = file.Trim().ToLower( Culture );
			if( file == "" )
				return;
			foreach( StringCollection lines in new StringCollection[] { TxtSetupLines, DosNetLines } )
			{
				for( int i = 0; i < lines.Count; i++ )
				{
					string lower = lines[i].ToLower( Culture );
					string[] fields = lower.Split( ',' );
					if( ( lower.IndexOf( "=" ) > -1 && lower.Substring( 0, lower.IndexOf( "=" ) ).Trim().Trim( '"' ) == file ) || ( fields.Length > 1 && fields[1].Trim() == file ) )
						lines[i] = "";
				}
			}
		}

		/// <summary>
		/// Deletes the file from the source, with its compressed twin (last character '_'). The
		/// lists stay as they are.
		/// </summary>
		public static void DeleteSourceFile( string file )
		{
			file = file.Trim();
			if( file == "" )
				return;
			foreach( string name in new string[] { file, file.Substring( 0, file.Length - 1 ) + "_" } )
			{
				string path = SourceFile( name );
				if( File.Exists( path ) )
					File.Delete( path );
			}
		}

		/// <summary>
		/// Puts a copy of the source's INF into SourceFolder, under the name given, to be edited there.
		/// </summary>
		public static void CopyInfOut( string inf )
		{
			File.Copy( SourceFile( inf ), Path.Combine( FindPath( SourceFolder ), inf ), true );
		}

		/// <summary>
		/// Puts SourceFolder's copy back into the source, in place of the source's INF.
		/// </summary>
		public static void PutInfBack( string inf )
		{
			string path = SourceFile( inf );
			string copy = FindPath( Path.Combine( SourceFolder, inf ) );
			File.Copy( copy, path, true );
			File.Delete( copy );
		}
	}
}
