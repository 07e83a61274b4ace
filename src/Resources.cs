using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Text;

namespace App.Dialogs
{
	/// <summary>
	/// The state shared by the dialogs and ComponentInstaller: the setup source the caller points
	/// bcj and bcc at, the INF lines it loads with cmr, the ids of the chosen components, and the
	/// UI strings.
	/// </summary>
	public static class Resources
	{
		/// <summary>
		/// Kept by DocumentNode; it has no members of its own.
		/// </summary>
		public class DocumentInfo
		{
		}

		public static CultureInfo bbn = CultureInfo.InvariantCulture;

		/// <summary>
		/// The source folder's root, and its i386 folder ending in a separator.
		/// </summary>
		public static string bcj = "";
		public static string bcc = "";

		public static Encoding awh = Encoding.Default;
		public static string bcf;
		public static string bce;

		public static StringCollection axw = new StringCollection();	// TXTSETUP.SIF
		public static StringCollection axx = new StringCollection();	// DOSNET.INF
		public static StringCollection axy = new StringCollection();	// INTL.INF
		public static StringCollection aye = new StringCollection();	// HIVESYS.INF
		public static StringCollection ayg = new StringCollection();	// HIVEDEF.INF
		public static StringCollection ayi = new StringCollection();	// SYSSETUP.INF
		public static StringCollection ayt = new StringCollection();	// HIVESFT.INF
		public static StringCollection ayf = new StringCollection();	// HIVEUSD.INF
		public static StringCollection ayb = new StringCollection();	// DEFLTWK.INF
		public static StringCollection ayc = new StringCollection();	// DEFLTSV.INF
		public static StringCollection ayk = new StringCollection();	// names handed on to the caller
		public static StringCollection ayo = new StringCollection();	// ids of the chosen components
		public static StringCollection ayp = new StringCollection();	// scratch list for one INF

		/// <summary>
		/// The setup's own registry lines that cmr(line, add) collects, for the caller to write out.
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

		public static string bhr = "bhr";
		public static string bln = "bln";
		public static string bjv = "bjv";
		public static string bth = "bth";
		public static string bmx = "bmx";
		public static string bmt = "bmt";
		public static string bko = "bko";
		public static string bjx = "bjx";
		public static string bip = "bip";
		public static string bof = "bof";
		public static string bts = "bts";
		public static string blg = "blg";
		public static string bmj = "bmj";

		public static string bvh = "Enter the screen resolution to use.";
		public static string bvc = "Width:";
		public static string bvi = "Height:";
		public static string bct = "Apply";
		public static string CaptionText = "Quantity";
		public static string PromptText = "Enter a number:";
		public static string OkText = "OK";

		/// <summary>
		/// The encoding of a file: its byte order mark, else the system's default code page.
		/// </summary>
		public static Encoding csd( string path )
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
						if( string.Compare( Path.GetFileName( entry ), part, true, bbn ) == 0 )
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
		/// The source's file of that name, in bcc.
		/// </summary>
		private static string SourceFile( string file )
		{
			return FindPath( bcc + file.Trim() );
		}

		public static bool csf( string inf )
		{
			return inf.Trim() != "" && File.Exists( SourceFile( inf ) );
		}

		/// <summary>
		/// Reads the source's INF into lines, which it replaces.
		/// </summary>
		public static void cmr( string inf, ref StringCollection lines )
		{
			string path = SourceFile( inf );
			lines.Clear();
			awh = csd( path );
			using( TextReader reader = new StreamReader( new FileStream( path, FileMode.Open, FileAccess.Read ), awh ) )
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
		public static void cmv( string inf, ref StringCollection lines )
		{
			string path = SourceFile( inf );
			Encoding encoding = File.Exists( path ) ? csd( path ) : awh;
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
		public static void cmr( string line, bool add )
		{
			if( add )
				AddRegLines.Add( line );
			else
				DelRegKeys.Add( line );
		}

		/// <summary>
		/// The component is kept: it is not among the chosen ones.
		/// </summary>
		public static bool csl( ref string id )
		{
			return !ayo.Contains( id );
		}

		public static bool cms( ref string id )
		{
			return ayo.Contains( id );
		}

		/// <summary>
		/// Drops the blanked lines from the list.
		/// </summary>
		public static void cms( ref StringCollection lines )
		{
			for( int i = lines.Count - 1; i >= 0; i-- )
			{
				if( lines[i] == "" )
					lines.RemoveAt( i );
			}
		}

		public static void csq( string folder )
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
			text = text.ToLower( bbn );
			if( text == "" )
				return;
			for( int i = 0; i < lines.Count; i++ )
			{
				string lower = lines[i].ToLower( bbn );
				if( atStart ? lower.StartsWith( text ) : lower.IndexOf( text ) > -1 )
					lines[i] = "";
			}
		}

		/// <summary>
		/// Blanks the lines holding text in the source's INF, on disk.
		/// </summary>
		internal static void Blank( string inf, string text )
		{
			if( text == "" || !csf( inf ) )
				return;
			StringCollection lines = new StringCollection();
			cmr( inf, ref lines );
			Blank( lines, text, false );
			cmv( inf, ref lines );
		}

		/// <summary>
		/// Blanks the lines of SYSOC.INF that hold text.
		/// </summary>
		public static void csz( string text )
		{
			Blank( "SYSOC.INF", text );
		}

		/// <summary>
		/// Takes a component's INF out: name.inf where name has no extension.
		/// </summary>
		public static void ctf( string name )
		{
			if( name.Trim() == "" )
				return;
			if( Path.GetExtension( name.Trim() ) == "" )
				name = name.Trim() + ".inf";
			csc( name );
			ctb( name );
		}

		/// <summary>
		/// Blanks the file's entries in axw and axx: a line whose key before '=' is the file
		/// (TXTSETUP.SIF), or whose second field is (DOSNET.INF: d1,file). The file stays.
		/// </summary>
		public static void ctb( string file )
		{
			file = file.Trim().ToLower( bbn );
			if( file == "" )
				return;
			foreach( StringCollection lines in new StringCollection[] { axw, axx } )
			{
				for( int i = 0; i < lines.Count; i++ )
				{
					string lower = lines[i].ToLower( bbn );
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
		public static void csc( string file )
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
		/// Puts a copy of the source's INF into bcj, under the name given, to be edited there.
		/// </summary>
		public static void cso( string inf )
		{
			File.Copy( SourceFile( inf ), Path.Combine( FindPath( bcj ), inf ), true );
		}

		/// <summary>
		/// Puts bcj's copy back into the source, in place of the source's INF.
		/// </summary>
		public static void csx( string inf )
		{
			string path = SourceFile( inf );
			string copy = FindPath( Path.Combine( bcj, inf ) );
			File.Copy( copy, path, true );
			File.Delete( copy );
		}
	}
}
