using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using App.Dialogs;

// Takes the fonts and the games out of a setup source, then lists its SCSI drivers.
// Usage: Example <source folder>   (the folder that holds I386)
static class Program
{
	[STAThread]
	static void Main( string[] args )
	{
		Resources.SourceFolder = Path.GetFullPath( args[0] );
		Resources.I386Folder = Find( Resources.SourceFolder, "I386" ) + Path.DirectorySeparatorChar;

		string[] infs = { "TXTSETUP.SIF", "DOSNET.INF", "INTL.INF", "HIVESYS.INF", "HIVEDEF.INF", "SYSSETUP.INF", "HIVESFT.INF", "HIVEUSD.INF", "DEFLTWK.INF", "DEFLTSV.INF" };
		StringCollection[] lists = { Resources.TxtSetupLines, Resources.DosNetLines, Resources.IntlLines, Resources.HiveSysLines, Resources.HiveDefLines, Resources.SysSetupLines, Resources.HiveSftLines, Resources.HiveUsdLines, Resources.DefltWkLines, Resources.DefltSvLines };
		for( int i = 0; i < infs.Length; i++ )
		{
			if( Resources.HasFile( infs[i] ) )
				Resources.ReadInf( infs[i], ref lists[i] );
		}

		ComponentInstaller.FontFiles();
		ComponentInstaller.GamesFiles();

		for( int i = 0; i < infs.Length; i++ )
		{
			if( Resources.HasFile( infs[i] ) )
				Resources.WriteInf( infs[i], ref lists[i] );
		}
		Console.WriteLine( "Fonts and games taken out of " + Resources.SourceFolder );

		Application.Run( new DriverListDialog( Find( Resources.I386Folder, "TXTSETUP.SIF" ) ) );
	}

	// The entry of that name in the folder, whatever its case, as Windows finds it.
	static string Find( string folder, string name )
	{
		foreach( string entry in Directory.GetFileSystemEntries( folder ) )
		{
			if( string.Equals( Path.GetFileName( entry ), name, StringComparison.OrdinalIgnoreCase ) )
				return entry;
		}
		return Path.Combine( folder, name );
	}
}
