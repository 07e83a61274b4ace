/*
 * Exercises ComponentInstaller against a throwaway source tree. Each test writes INF-style files
 * into a fresh I386 folder or fills the shared Resources line collections, calls one installer
 * step, then checks which files remain and which lines survive. The constructor points
 * Resources.SourceFolder and I386Folder at the temporary tree and empties every shared collection,
 * and Dispose removes the whole tree afterwards. Write, Read and Files work only inside the I386
 * folder, while Lines and Fill convert between StringCollection and arrays for the assertions.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using App.Dialogs;
using Xunit;

public class ComponentInstallerTests : IDisposable
{
	/// <summary>
	/// A GUID in "N" form gives every test instance its own folder, so no two instances share files
	/// and leftovers from earlier runs cannot interfere.
	/// </summary>
	private readonly string root = Path.Combine( Path.GetTempPath(), "source" + Guid.NewGuid().ToString( "N" ) );
	private readonly string i386;

	public ComponentInstallerTests()
	{
		i386 = Path.Combine( root, "I386" );
		Directory.CreateDirectory( i386 );
		Resources.SourceFolder = root;
		Resources.I386Folder = i386 + Path.DirectorySeparatorChar;
		// Resources holds these twelve collections statically, so each test starts by emptying all
		// of them. A list missing from this array would carry lines from an earlier test into the
		// next one.
		foreach( StringCollection list in new StringCollection[] { Resources.TxtSetupLines, Resources.DosNetLines, Resources.IntlLines, Resources.HiveSysLines, Resources.HiveDefLines, Resources.SysSetupLines, Resources.HiveSftLines, Resources.HiveUsdLines, Resources.ChosenComponents, Resources.ScratchLines, Resources.AddRegLines, Resources.DelRegKeys } )
			list.Clear();
	}

	public void Dispose()
	{
		// The recursive delete removes the I386 folder and anything the installer left in it; it
		// throws if root no longer exists.
		Directory.Delete( root, true );
	}

	private void Write( string name, params string[] lines )
	{
		string path = Path.Combine( i386, name );
		// Creates any subfolder named in the path first, as in "lang/JPN/ime.dic", so nested files
		// can be written.
		Directory.CreateDirectory( Path.GetDirectoryName( path ) );
		File.WriteAllLines( path, lines );
	}

	private string[] Read( string name )
	{
		return File.ReadAllLines( Path.Combine( i386, name ) );
	}

	private string[] Files()
	{
		// Lists only top-level files, not folders, and sorts them ordinally so expected arrays can
		// be written in a fixed order. Under ordinal order uppercase names sort before lowercase
		// ones, which is why "SYSFILES.INF" comes before "notepad.exe".
		return Directory.GetFiles( i386 ).Select( Path.GetFileName ).OrderBy( n => n, StringComparer.Ordinal ).ToArray();
	}

	private static string[] Lines( StringCollection list )
	{
		return list.Cast<string>().ToArray();
	}

	private static void Fill( StringCollection list, params string[] lines )
	{
		list.AddRange( lines );
	}

	[Fact]
	public void GamesFilesTakesTheComponentOutOfTheSource()
	{
		// games.inf and cards.dll are the entries expected to go. notepad.exe is listed the same
		// way in every file and is the control that must survive.
		Write( "TXTSETUP.SIF", "[SourceDisksFiles]", "games.inf = 1,,,,,,,20,0,0", "cards.dll = 1,,,,,,,2,0,0", "notepad.exe = 1,,,,,,,2,0,0" );
		Write( "DOSNET.INF", "[Files]", "d1,games.inf", "d1,cards.dll", "d1,notepad.exe" );
		Write( "SYSOC.INF", "[Components]", "games=ocgen.dll,OcEntry,games.inf,,7", "paint=ocgen.dll,OcEntry,mspaint.inf,,7" );
		Write( "GAMES.INF", "[Version]" );
		Write( "CARDS.DL_", "compressed" );
		Write( "NOTEPAD.EX_", "compressed" );
		StringCollection txtSetup = Resources.TxtSetupLines, dosNet = Resources.DosNetLines;
		// ReadInf loads each file into its shared collection by ref. GamesFiles edits those
		// collections, and WriteInf must be called afterwards to put the edits on disk before they
		// are read back.
		Resources.ReadInf( "txtsetup.sif", ref txtSetup );
		Resources.ReadInf( "DOSNET.INF", ref dosNet );

		ComponentInstaller.GamesFiles();
		Resources.WriteInf( "TXTSETUP.SIF", ref txtSetup );
		Resources.WriteInf( "DOSNET.INF", ref dosNet );

		// GAMES.INF and CARDS.DL_ are expected to be gone from disk. SYSOC.INF is never written
		// back by the test, so GamesFiles must edit that file itself.
		Assert.Equal( new[] { "DOSNET.INF", "NOTEPAD.EX_", "SYSOC.INF", "TXTSETUP.SIF" }, Files() );
		Assert.Equal( new[] { "[SourceDisksFiles]", "notepad.exe = 1,,,,,,,2,0,0" }, Read( "TXTSETUP.SIF" ) );
		Assert.Equal( new[] { "[Files]", "d1,notepad.exe" }, Read( "DOSNET.INF" ) );
		Assert.Equal( new[] { "[Components]", "paint=ocgen.dll,OcEntry,mspaint.inf,,7" }, Read( "SYSOC.INF" ) );
	}

	[Fact]
	public void LinesMatchAtTheirStartOrAnywhereAndEmptyTextMatchesNothing()
	{
		Fill( Resources.HiveSysLines, "HKLM,\"SYSTEM\\CurrentControlSet\\Services\\UPS\",\"Start\",0x00010001,3", "ups_service = \"UPS\"", "HKLM,\"SYSTEM\\Setup\",\"ups_\",,\"x\"" );
		Fill( Resources.HiveSftLines, "HKLM,\"SOFTWARE\\Microsoft\",\"Wizard\"" );
		Write( "LANG" + Path.DirectorySeparatorChar + "JPN" + Path.DirectorySeparatorChar + "font.ttf", "" );

		// UpsFiles is expected to blank the first two lines to "" in place rather than remove
		// them. It must keep the third line, whose "ups_" sits inside a quoted value.
		ComponentInstaller.UpsFiles();
		// NetworkWizardFiles is expected to leave this line alone even though it contains
		// "Wizard".
		ComponentInstaller.NetworkWizardFiles();
		ComponentInstaller.LanguageDirectories();

		Assert.Equal( new[] { "", "", "HKLM,\"SYSTEM\\Setup\",\"ups_\",,\"x\"" }, Lines( Resources.HiveSysLines ) );
		Assert.Equal( new[] { "HKLM,\"SOFTWARE\\Microsoft\",\"Wizard\"" }, Lines( Resources.HiveSftLines ) );
		Assert.False( Directory.Exists( Path.Combine( i386, "LANG" ) ) );
	}

	[Fact]
	public void ASectionEndsAtTheNextHeader()
	{
		// IpSecPolicyFiles must drop the PolicyAgent header and its two lines. It must stop at
		// "[Install.AddService.Other]", whose line stays.
		Write( "NetTcpIp.inf", "[Version]", "[Install.AddService.PolicyAgent]", "ServiceType=0x20", "StartType=2", "[Install.AddService.Other]", "ServiceType=0x10" );

		ComponentInstaller.IpSecPolicyFiles();

		Assert.Equal( new[] { "[Version]", "[Install.AddService.Other]", "ServiceType=0x10" }, Read( "NetTcpIp.inf" ) );
	}

	[Fact]
	public void EventLogFilesRebuildsTheServiceLines()
	{
		// Of the two EventLog keys, only the Application one is expected to go. In the
		// ServiceGroupOrder line the "EventLog" value is dropped while "Other" stays, so that line
		// is rewritten rather than removed.
		Fill( Resources.HiveSysLines,
			"HKLM,\"SYSTEM\\CurrentControlSet\\Services\\EventLog\\Application\",\"File\",0x00020000,\"x\"",
			"HKLM,\"SYSTEM\\CurrentControlSet\\Services\\EventLog\\Security\",\"File\",0x00020000,\"y\"",
			"HKLM,\"SYSTEM\\CurrentControlSet\\Control\\ServiceGroupOrder\",\"List\",0x00010000,\"EventLog\",\"Other\"",
			"HKLM,\"SYSTEM\\CurrentControlSet\\Services\\Tcpip\",\"Start\",0x00010001,1" );
		Write( "eventvwr.exe", "" );

		ComponentInstaller.EventLogFiles();

		Assert.Equal( new[] {
			"HKLM,\"SYSTEM\\CurrentControlSet\\Services\\EventLog\\Security\",\"File\",0x00020000,\"y\"",
			"HKLM,\"SYSTEM\\CurrentControlSet\\Control\\ServiceGroupOrder\",\"List\",0x00010000,\"Other\"",
			"HKLM,\"SYSTEM\\CurrentControlSet\\Services\\Tcpip\",\"Start\",0x00010001,1" }, Lines( Resources.HiveSysLines ) );
		Assert.False( File.Exists( Path.Combine( i386, "eventvwr.exe" ) ) );
		// EventLogFiles is expected to leave no working lines behind in the shared scratch
		// collection.
		Assert.Empty( Resources.ScratchLines );
	}

	[Fact]
	public void LocaleFilesTakesOutTheFilesOfUnusedLanguageGroups()
	{
		// Every file listed under the two westerneurope sections is expected to be deleted, and
		// the comment line is skipped. Text after ',' or ';' is cut from a name, as in
		// "kbdbe.dll,1", "c_437.nls;dos" and "c_28591.nls ; latin". c_1250.nls, under
		// centraleurope, stays.
		Fill( Resources.IntlLines, "[Locale_List_1]", "0x00010407 ;German phone book", "[Locale_List_2]", "0x00000405", "[Locale_List_7]", "[nls.lgfiles.install.westerneurope]", "c_1252.nls", "; a comment", "c_28591.nls ; latin", "[kbd.lgfiles.westerneurope]", "kbdfr.dll", "kbdbe.dll,1", "c_437.nls;dos", "[nls.lgfiles.install.centraleurope]", "c_1250.nls", "[Strings]" );
		foreach( string file in new[] { "c_1252.nls", "c_28591.nls", "kbdfr.dll", "kbdbe.dll", "c_437.nls", "c_1250.nls", "lang/JPN/ime.dic" } )
			Write( file, "" );

		ComponentInstaller.LocaleFiles();

		Assert.Equal( new[] { "c_1250.nls" }, Files().Where( n => n != "LANG" ) );
		// The lang/JPN folder written for ime.dic must be gone as well.
		Assert.False( Directory.Exists( Path.Combine( i386, "lang/JPN" ) ) );
	}

	[Fact]
	public void MultimediaInfFilesEditsACopyAndPutsItBack()
	{
		Write( "MULTIMED.INF", "[Files]", "mplay32.exe", "rec.exe", "CDPlayer.exe", "sndvol32.exe" );

		ComponentInstaller.MultimediaInfFiles();

		// Names are expected to match regardless of case, since "CDPlayer.exe" goes with the
		// others. sndvol32.exe stays.
		Assert.Equal( new[] { "[Files]", "sndvol32.exe" }, Read( "MULTIMED.INF" ) );
		// The source root must hold only I386 afterwards, so the working copy named in the test
		// must not be left beside it.
		Assert.Equal( new[] { "I386" }, Directory.GetFileSystemEntries( root ).Select( Path.GetFileName ) );
	}

	[Fact]
	public void MediaPlayerCoreFilesTakesOutTheSkinsSysfilesNames()
	{
		// Only the .wmz files are expected to be deleted, and "classic.wmz,,,1" is matched once
		// its extra fields are cut off. notepad.exe is also listed but stays, and SYSFILES.INF
		// itself is kept.
		Write( "SYSFILES.INF", "[Files]", "classic.wmz,,,1", "revert.wmz", "notepad.exe" );
		foreach( string file in new[] { "classic.wmz", "revert.wmz", "notepad.exe" } )
			Write( file, "" );

		ComponentInstaller.MediaPlayerCoreFiles();

		Assert.Equal( new[] { "SYSFILES.INF", "notepad.exe" }, Files() );
	}

	[Fact]
	public void ScsiDriverFilesKeepsOnlyTheGenericManufacturer()
	{
		Write( "PNPSCSI.INF", "[Version]", "[Manufacturer]", "%Adaptec%=Adaptec", "%Generic%=Generic", "[Adaptec]", "x=y" );
		Fill( Resources.HiveSysLines, "HKLM,\"SYSTEM\\CurrentControlSet\\Services\\aic78xx\"", "HKLM,\"SYSTEM\\CurrentControlSet\\Services\\Tcpip\"" );
		Fill( Resources.TxtSetupLines, "aic78xx.sys = 1,,,,,,,4,1,1", "tcpip.sys = 1,,,,,,,4,1,1" );

		ComponentInstaller.ScsiDriverFiles();

		// Only the non-Generic manufacturer line is dropped; the section it pointed to stays in
		// the file. That driver's service key and txtsetup entry are removed from the shared
		// lists, while the Tcpip ones stay.
		Assert.Equal( new[] { "[Version]", "[Manufacturer]", "%Generic%=Generic", "[Adaptec]", "x=y" }, Read( "PNPSCSI.INF" ) );
		Assert.Equal( new[] { "HKLM,\"SYSTEM\\CurrentControlSet\\Services\\Tcpip\"" }, Lines( Resources.HiveSysLines ) );
		Assert.Equal( new[] { "tcpip.sys = 1,,,,,,,4,1,1" }, Lines( Resources.TxtSetupLines ) );
	}

	[Fact]
	public void InternetExplorerFilesConfiguresTheBrowserOnlyWhenItIsChosen()
	{
		Write( "SYSOC.INF", "ieaccess=ocgen.dll,OcEntry,ieaccess.inf,,7", "games=ocgen.dll,OcEntry,games.inf,,7" );
		Fill( Resources.HiveSftLines, "HKLM,\"SOFTWARE\\Clients\",\"iexplore.exe\"", "HKLM,\"SOFTWARE\\Other\"" );

		// The component is not yet in ChosenComponents, so this call must change nothing:
		// SYSOC.INF keeps both lines and no registry lines are added.
		ComponentInstaller.InternetExplorerFiles();
		Assert.Equal( 2, Read( "SYSOC.INF" ).Length );
		Assert.Empty( Resources.AddRegLines );

		// Choosing the component makes the same call edit SYSOC.INF, blank the matching HiveSft
		// line to "" in place, and add the registry line checked below.
		Resources.ChosenComponents.Add( Resources.InternetExplorerId );
		ComponentInstaller.InternetExplorerFiles();
		Assert.Equal( new[] { "games=ocgen.dll,OcEntry,games.inf,,7" }, Read( "SYSOC.INF" ) );
		Assert.Equal( new[] { "", "HKLM,\"SOFTWARE\\Other\"" }, Lines( Resources.HiveSftLines ) );
		Assert.Contains( "HKLM,\"%SMI%\",\"IntegratedBrowser\",%D%,0", Lines( Resources.AddRegLines ) );
	}
}
