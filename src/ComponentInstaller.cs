/*
 * Strips optional components out of a setup source tree by running one static method per
 * component, each of which hands fixed file names, INF names and search texts to helper calls and,
 * where no helper fits, edits the shared line lists on Resources in place. The edits written out
 * here mostly blank a line by setting it to an empty string instead of deleting it, so indexes
 * stay valid while a loop runs; ScsiDriverFiles compacts afterwards with Resources.DropBlankLines.
 * EventLogFiles, TimeServiceFiles and WmiFiles instead rebuild HiveSysLines through
 * Resources.ScratchLines and copy it back. Other INF files go through a ReadInf, change, WriteInf
 * sequence on that same ScratchLines list, and several methods call others depending on what
 * Resources.ChosenComponents holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace App.Dialogs {
    public partial class ComponentInstaller {
        /// <summary>
        /// Scratch text shared by the methods below that scan lines: each loop stores a lowercased
        /// copy of the line it is testing here, and some then cut it down to a file name, so its
        /// value only means something inside the loop that just set it and no method may rely on it
        /// holding anything on entry.
        /// </summary>
        private static string current;
        /// <summary>
        /// Holds the raw line while MultimediaInfFiles streams multimed.inf; it is null once that
        /// read loop ends, because the loop stops when ReadLine returns null.
        /// </summary>
        private static string line;
        private static TextWriter writer;

        /// <summary>
        /// Removes the media center component's INF and its setup lines, its cmpnents subfolder if
        /// present, its catalog line and its DLL, then blanks its entries in Resources.DosNetLines.
        /// </summary>
        public static void ConfigureMediaCenter()
        {
            Resources.RemoveInf("medctroc");
            Resources.RemoveSysOcLines("medctroc.inf");

            // The folder is checked first so DeleteFolder is only asked for a folder that exists
            // under Resources.SourceFolder; the path is built by plain string concatenation.
            if (Directory.Exists(Resources.SourceFolder + "\\cmpnents\\mediactr")) {
                Resources.DeleteFolder(Resources.SourceFolder + "\\cmpnents\\mediactr");
            }
            RemoveSysSetupLines("mediactr.cat");
            RemoveFile("medctroc.dll");

            // Finds the first line that starts with "d3" and names the \cmpnents\mediactr\I386
            // folder, blanks it, then blanks every line starting "d3,"; the break ends the outer
            // scan, so this pass runs at most once. For example, lines "d3 =
            // \cmpnents\mediactr\I386" and "d3,medctroc.dll" both end up empty. The path test is
            // case-sensitive, so I386 must appear in that case.
            for (int i = 0; i < Resources.DosNetLines.Count; i++) {
                if (Resources.DosNetLines[i].StartsWith("d3") && Resources.DosNetLines[i].IndexOf("\\cmpnents\\mediactr\\I386") > -1) {
                    Resources.DosNetLines[i] = "";
                    // The inner scan starts again at index 0, so "d3," lines before the matched
                    // line are cleared too; the matched line is already blank and is not hit
                    // again.
                    for (int j = 0; j < Resources.DosNetLines.Count; j++) {
                        if (Resources.DosNetLines[j].StartsWith("d3,")) {
                            Resources.DosNetLines[j] = "";
                        }
                    }
                    break;
                }
            }
        }


        /// <summary>
        /// Runs the same sequence as ConfigureMediaCenter for the tabletpc component, with "d2" as
        /// the DosNetLines prefix and tabletoc.dll as the DLL.
        /// </summary>
        public static void ConfigureTabletPc()
        {
            Resources.RemoveInf("tabletpc");
            Resources.RemoveSysOcLines("tabletpc.inf");
            if (Directory.Exists(Resources.SourceFolder + "\\cmpnents\\tabletpc")) {
                Resources.DeleteFolder(Resources.SourceFolder + "\\cmpnents\\tabletpc");
            }
            
            RemoveSysSetupLines("tabletpc.cat");
            RemoveFile("tabletoc.dll");
            
            // Only the first "d2" line naming \cmpnents\tabletpc\I386 starts the pass; if no such
            // line exists, no "d2," line is touched at all.
            for (int i = 0; i < Resources.DosNetLines.Count; i++) {
                if (Resources.DosNetLines[i].StartsWith("d2") && Resources.DosNetLines[i].IndexOf("\\cmpnents\\tabletpc\\I386") > -1) {
                    Resources.DosNetLines[i] = "";
                    for (int j = 0; j < Resources.DosNetLines.Count; j++) {
                        if (Resources.DosNetLines[j].StartsWith("d2,")) {
                            Resources.DosNetLines[j] = "";
                        }
                    }
                    break;
                }
            }
        }


        /// <summary>
        /// Drops the ups.exe entries, the control panel applet and the vendor DLL, then the UPS
        /// lines in Resources.HiveSysLines. The two RemoveLines calls pass different texts and
        /// different flags, so keep each text paired with its own flag when changing them.
        /// </summary>
        public static void UpsFiles() {
            Resources.RemoveFileEntries("ups.exe");
            RemoveFile("ups.cpl");
            RemoveFile("apcups.dll");

            RemoveLines(ref Resources.HiveSysLines, "\\ups", false);
            RemoveLines(ref Resources.HiveSysLines, "ups_", true);
        }


        public static void NetworkWizardFiles()
        {
            RemoveFile("netwzc.inf");
            RemoveHiveSftLines("");
            RemoveHiveSysLines("");
        }


        /// <summary>
        /// Handles webvw.dll through RemoveSysSetupLines, while the three help files go to
        /// RemoveFile; keep that split when adding entries.
        /// </summary>
        public static void WebViewFiles()
        {
            RemoveSysSetupLines("webvw.dll");
            RemoveFile("filefold.chm");
            RemoveFile("filefold.hlp");
            RemoveFile("folderop.chm");
        }


        /// <summary>
        /// Removes the smart-card provider and driver files, then each file named by a
        /// TxtSetupLines entry starting with scard or scc, then the scardsvr service lines, three
        /// card-reader INFs and the sccertprop software-hive lines.
        /// </summary>
        public static void SmartCardFiles()
        {
            RemoveFile("scp11.scp");
            RemoveFile("slbiop.dll");
            
            Resources.RemoveFileEntries("CompaqM500.scp");
            Resources.RemoveFileEntries("slbcom.dll");
            RemoveFile("scredir.dll");
            RemoveFile("sccbase.dll");
            
            RemoveFile("GemplusGPK64K.scp");
            RemoveFile("slbkygen.dll");
            
            RemoveFile("scookie.scp");
            RemoveFile("smclib.sys");
            RemoveFile("sc.chm");
            
            RemoveSysSetupLines("smclib.sys");

            // Each TxtSetupLines entry is lowercased before the prefix test, so SCard and scard
            // match alike; only lines starting with scard or scc are parsed, and the file name is
            // taken as the text before the first '='.
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                if (current.StartsWith("scard") || current.StartsWith("scc")) {
                    if (current.IndexOf("=") > -1) {
                        // The cut stops one character before '=', which drops the space written
                        // before it: for "scardsvr.exe = 1" IndexOf gives 13 and Substring(0, 12)
                        // yields "scardsvr.exe". The format relies on that space being there.
                        // Surrounding quotes and spaces are trimmed before the name is passed on.
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                    // This second test runs on current after the '=' cut above, so on lines that
                    // had '=' it only fires when the cut name still holds a comma; on lines
                    // without '=' it takes the text before the first comma, again stopping one
                    // character short of it.
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }

            RemoveLines(ref Resources.HiveSysLines, "scardsvr", false);

            Resources.RemoveInf("sczip791");
            Resources.RemoveInf("eiccard");
            Resources.RemoveInf("eicpcard");

            RemoveHiveSftLines("sccertprop");
        }


        /// <summary>
        /// Removes wlnotify.dll, three notification entries from the software hive and the
        /// notify\schedule line from MSTASK.INF. It passes "sccertprop" just as SmartCardFiles
        /// does, so both methods act on that entry.
        /// </summary>
        public static void WinlogonNotifyFiles()
        {
            RemoveFile("wlnotify.dll");
            RemoveHiveSftLines("sccertprop");
            RemoveHiveSftLines("senslogn");
            RemoveHiveSftLines("wlballoon");
            RemoveInfLines("MSTASK.INF", "notify\\schedule");
        }


        /// <summary>
        /// Removes only the diagnostic tool and its help file; no hive or setup lines are touched
        /// here.
        /// </summary>
        public static void DirectXDiagnosticFiles() {
            RemoveFile("dxdiag.chm");
            RemoveFile("dxdiag.exe");
        }


        /// <summary>
        /// Removes each font file and, right after it, the software-hive lines found by its search
        /// text, so a font and its registration are handled as a pair. The palab, palabi and palai
        /// files are not followed by a search of their own; only "pala" is searched. script.fon and
        /// symbol.ttf each get two searches.
        /// </summary>
        public static void FontFiles()
        {
            RemoveFile("ariblk.ttf");
            RemoveHiveSftLines("ariel_black");
            RemoveFile("comic.ttf");
            RemoveHiveSftLines("comic_sans");
            RemoveFile("comicbd.ttf");
            RemoveHiveSftLines("comic_sans_bold");
            RemoveFile("estre.ttf");
            RemoveHiveSftLines("estrangelo");
            RemoveFile("gautami.ttf");
            RemoveHiveSftLines("gautami");
            RemoveFile("georgia.ttf");
            RemoveHiveSftLines("georgia");
            RemoveFile("georgiab.ttf");
            RemoveHiveSftLines("georgia_bold");
            RemoveFile("georgiai.ttf");
            RemoveHiveSftLines("georgia_italic");
            RemoveFile("georgiaz.ttf");
            RemoveHiveSftLines("georgia_bold_italic");
            RemoveFile("impact.ttf");
            RemoveHiveSftLines("impact");
            RemoveFile("latha.ttf");
            RemoveHiveSftLines("latha");
            RemoveFile("mangal.ttf");
            RemoveHiveSftLines("mangal");
            RemoveFile("mvboli.ttf");
            RemoveHiveSftLines("mvboli");
            RemoveFile("pala.ttf");
            RemoveHiveSftLines("pala");
            RemoveFile("palab.ttf");
            RemoveFile("palabi.ttf");
            RemoveFile("palai.ttf");
            RemoveFile("raavi.ttf");
            RemoveHiveSftLines("raavi");
            RemoveFile("script.fon");
            RemoveHiveSftLines("%script%");
            // This search keeps two trailing spaces, so it is a different text from "script"
            // alone; changing the spacing can change which lines it hits, and the same holds for
            // "symbol   " below.
            RemoveHiveSftLines("script  ");
            RemoveFile("shruti.ttf");
            RemoveHiveSftLines("shruti");
            RemoveFile("sylfaen.ttf");
            RemoveHiveSftLines("sylfaen");
            RemoveFile("symbol.ttf");
            RemoveHiveSftLines("symbol.ttf");
            RemoveHiveSftLines("symbol   ");
            RemoveFile("tunga.ttf");
            RemoveHiveSftLines("tunga");
            RemoveFile("webdings.ttf");
            RemoveHiveSftLines("webdings");
            RemoveFile("wst_czec.fon");
            RemoveHiveSftLines("wst_czec");
            RemoveFile("wst_engl.fon");
            RemoveHiveSftLines("wst_engl");
            RemoveFile("wst_fren.fon");
            RemoveHiveSftLines("wst_fren");
            RemoveFile("wst_germ.fon");
            RemoveHiveSftLines("wst_germ");
            RemoveFile("wst_ital.fon");
            RemoveHiveSftLines("wst_ital");
            RemoveFile("wst_span.fon");
            RemoveHiveSftLines("wst_span");
            RemoveFile("wst_swed.fon");
            RemoveHiveSftLines("wst_swed");
        }


        /// <summary>
        /// Clears the entries for four debugger files through Resources.RemoveFileEntries, then the
        /// drwatson lines from both the system and the software hives.
        /// </summary>
        public static void DrWatsonFiles()
        {
            Resources.RemoveFileEntries("drwatson.exe");
            Resources.RemoveFileEntries("drwtsn32.exe");
            Resources.RemoveFileEntries("drwtsn32.ico");

            Resources.RemoveFileEntries("drwtsn32.tip");
            RemoveHiveSysLines("drwatson");
            RemoveHiveSftLines("drwatson");
        }


        /// <summary>
        /// Only the setup lines for shmedia.dll are removed; no file or hive entry is touched.
        /// </summary>
        public static void SharedMediaFiles()
        {
            RemoveSysSetupLines("shmedia.dll");
        }


        /// <summary>
        /// Removes the two quota DLLs from the setup lines, the quota help files and proquota.exe,
        /// then the matching lines in the system, classes and software hives; "disk_quota" is
        /// searched in both the classes and the software hives.
        /// </summary>
        public static void DiskQuotaFiles() {
            RemoveSysSetupLines("dskquota.dll");
            RemoveSysSetupLines("dskquoui.dll");
            RemoveFile("dskquoui.chm");

            RemoveFile("dskquos.hlp");
            RemoveFile("dskquoui.hlp");
            RemoveFile("dskquos.chm");
            RemoveFile("dskquop.chm");

            RemoveFile("proquota.exe");
            RemoveHiveSysLines("quota management");
            RemoveHiveClsLines("disk_management");

            RemoveHiveClsLines("disk_quota");
            RemoveHiveSftLines("disk_quota");
        }


        /// <summary>
        /// Removes the character editor, its two help files and its software-hive lines.
        /// </summary>
        public static void EudcEditFiles()
        {
            RemoveFile("eudcedit.exe");
            RemoveFile("eudcedit.hlp");
            RemoveFile("eudcedit.chm");
            RemoveHiveSftLines("eudcedit");
        }


        /// <summary>
        /// Removes the reporting service and its helper binaries, queues two registry lines
        /// carrying the value 0 for DoReport and ShowUI under the ErrorReporting key, and drops the
        /// ersvc service lines and the winerr and ersvc software entries.
        /// </summary>
        public static void ErrorReportingFiles() {
            RemoveFile("ersvc.dll");

            RemoveFile("dumprep.exe");
            RemoveFile("dwil1033.dll");
            RemoveFile("dwwin.exe");
            RemoveFile("faultrep.dll");

            Resources.QueueRegistryLine("HKLM,\"SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting\",\"DoReport\",%D%,0", true);
            Resources.QueueRegistryLine("HKLM,\"SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting\",\"ShowUI\",%D%,0", true);
            RemoveLines(ref Resources.HiveSysLines, "ersvc", false);
            
            RemoveHiveSftLines("winerr");
            RemoveHiveSftLines("ersvc");
        }


        /// <summary>
        /// Runs ConfigureInternetExplorer first when Resources.ChosenComponents holds
        /// InternetExplorerId, then removes the flash INF, queues a CLSID key line and drops the
        /// control panel applet and the shared browser libraries. Every removal after the check
        /// runs whether or not that id was chosen.
        /// </summary>
        public static void InternetExplorerFiles() {
            if (Resources.ChosenComponents.Contains(Resources.InternetExplorerId))
            {
                ConfigureInternetExplorer();
            }
            
            Resources.RemoveInf("swflash");
            Resources.QueueRegistryLine("HKCR,\"CLSID\\{B708457E-DB61-4C55-A92F-0D4B5E9B1224}\"", false);
            
            RemoveFile("inetcpl.cpl");
            RemoveSysSetupLines("inetcpl.cpl");
            RemoveFile("shdoclc.dll");
            RemoveSysSetupLines("");
            RemoveFile("");
            RemoveSysSetupLines("");

            RemoveSysSetupLines("imgutil.dll");
            RemoveSysSetupLines("pngfilt.dll");
            RemoveSysSetupLines("dispex.dll");
            RemoveSysSetupLines("iesetup.dll");
            RemoveSysSetupLines("inseng.dll");

            RemoveSysSetupLines("mobsync.dll");
            RemoveSysSetupLines("mapi32.dll");

            RemoveSysSetupLines("wupdmgr.exe");

            RemoveFile("shdoclc.dll");

            Resources.RemoveFileEntries("hh.exe");
            RemoveSysSetupLines("msscript.ocx");
            RemoveSysSetupLines("wshom.ocx");
            RemoveFile("hhctrl.ocx");
            RemoveSysSetupLines("updspapi.dll");
            RemoveSysSetupLines("dxtrans.dll");
            RemoveFile("xenroll.dll");
        }


        /// <summary>
        /// Removes the codec files and, in MMDRIVER.INF and MPLAYER2.INF, the first line tied to
        /// them; each INF is edited only if Resources.HasFile finds it.
        /// </summary>
        public static void CodecFiles()
        {
            RemoveSysSetupLines("iac25_32.ax");

            RemoveFile("ir32_32.dll");
            string inf = "MMDRIVER.INF";
            // ReadInf loads the INF into the shared ScratchLines list and WriteInf writes that
            // list back, so nothing may change ScratchLines between the two calls.
            if (Resources.HasFile(inf)) {
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    // The test is case-sensitive and the break stops at the first line starting
                    // with "Indeo"; any later line with that prefix stays.
                    if (Resources.ScratchLines[i].StartsWith("Indeo")) {
                        Resources.ScratchLines[i] = "";
                        break;
                    }
                }
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }
            RemoveHiveSftLines("ir32_32.dll");


            RemoveSysSetupLines("ir41_32.ax");
            RemoveFile("ir41_qc.dll");
            RemoveFile("ir41_qcx.dll");

            RemoveSysSetupLines("ir50_32.dll");
            RemoveFile("ir50_qc.dll");
            RemoveFile("ir50_qcx.dll");

            RemoveFile("ivfsrc.ax");

            // The same variable is reused for the second INF, and again only the first line that
            // holds ivfsrc.ax is blanked.
            inf = "MPLAYER2.INF";
            if (Resources.HasFile(inf)) {
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    if (Resources.ScratchLines[i].IndexOf("ivfsrc.ax") > -1) {
                        Resources.ScratchLines[i] = "";
                        break;
                    }
                }
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }
        }


        /// <summary>
        /// Removes each file named by a TxtSetupLines entry that mentions .adm, then clears the
        /// template lines from WMP.INF and AU.INF, each only when Resources.IsKept returns true for
        /// the matching id and the INF exists.
        /// </summary>
        public static void AdminTemplateFiles()
        {
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                // .adm is searched anywhere in the lowercased line, and the name is parsed the
                // same way as in SmartCardFiles.
                if (current.IndexOf(".adm") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }

            // IsKept takes the id by ref; unlike CodecFiles there is no break, so every line
            // starting with wmplayer.adm is blanked, not only the first.
            if (Resources.IsKept(ref Resources.MediaPlayerId)) {
                string inf = "WMP.INF";
                if (Resources.HasFile(inf)) {
                    Resources.ReadInf(inf, ref Resources.ScratchLines);
                    for (int j = 0; j < Resources.ScratchLines.Count; j++) {
                        current = Resources.ScratchLines[j].ToLower(Resources.Culture);
                        if (current.StartsWith("wmplayer.adm")) {
                            Resources.ScratchLines[j] = "";
                        }
                    }
                    Resources.WriteInf(inf, ref Resources.ScratchLines);
                }
            }
            // Applies the same pattern to AU.INF, blanking each line whose lowercased text starts
            // with wuau.adm.
            if (Resources.IsKept(ref Resources.AutomaticUpdatesId)) {
                string inf = "AU.INF";
                if (Resources.HasFile(inf)) {
                    Resources.ReadInf(inf, ref Resources.ScratchLines);
                    for (int j = 0; j < Resources.ScratchLines.Count; j++) {
                        current = Resources.ScratchLines[j].ToLower(Resources.Culture);
                        if (current.StartsWith("wuau.adm")) {
                            Resources.ScratchLines[j] = "";
                        }
                    }
                    Resources.WriteInf(inf, ref Resources.ScratchLines);
                }
            }
        }


        /// <summary>
        /// Removes the filter manager INF, its library, command-line tool and driver, then the
        /// fsfilter lines of the system hive.
        /// </summary>
        public static void FilterManagerFiles()
        {
            Resources.RemoveInf("foldfilt");
            RemoveFile("fltlib.dll");
            RemoveFile("fltmc.exe");
            RemoveFile("fltmgr.sys");
            RemoveHiveSysLines("fsfilter");
        }


        /// <summary>
        /// Removes browser components in bulk: it runs the optional sub-steps for components found
        /// in Resources.ChosenComponents, queues registry lines, removes setup lines and files,
        /// blanks update lines in SysSetupLines and finally drops browser entries from the software
        /// and user-data hives. WebFoldersFiles, called here, checks InternetExplorerId again
        /// before it edits IE.INF.
        /// </summary>
        public static void ConfigureInternetExplorer()
        {
            RemoveSysSetupLines("msieftp.dll");
            Resources.RemoveInf("axant5");
            
            // The sub-steps run in this order: ada, WebFoldersFiles and aak, each only when its id
            // is in ChosenComponents.
            if (Resources.ChosenComponents.Contains(Resources.bln))
            {
                ada();
            }

            if (Resources.ChosenComponents.Contains(Resources.WebFoldersId))
            {
                WebFoldersFiles();
            }

            if (Resources.ChosenComponents.Contains(Resources.bth))
            {
                aak();
            }

            // Quotes inside a quoted value are doubled in these lines, as the INF format expects,
            // for example in the md commands below; keep that doubling when editing them.
            Resources.QueueRegistryLine("HKCU,\"%SMWC%\\Explorer\\StartPage\",\"Favorites\",%B%,\"ff\"", true);

            
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\\Explorer\\HideDesktopIcons\\ClassicStartMenu\",\"{871C5380-42A0-1069-A2EA-08002B30309D}\",%D%,1", true);
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\\Explorer\\HideDesktopIcons\\NewStartPanel\",\"{871C5380-42A0-1069-A2EA-08002B30309D}\",%D%,1", true);
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\",\"WallPaperDir\",0x00020002,\"%SystemRoot%\\Web\\Wallpaper\"", true);
            // These RunOnceEx lines share the nlQl key and use the value names 9, 1 and, further
            // down, 2, each holding a cmd.exe md command that creates a folder.
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\\RunOnceEx\\nlQl\",9,,\"cmd.exe /c md \"\"%SystemRoot%\\Web\\Wallpaper\"\"\"", true);
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\\RunOnceEx\\nlQl\",1,,\"cmd.exe /c md \"\"%16410%\\Microsoft\\Internet Explorer\\Quick Launch\"\"\"", true);
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\\Explorer\\NewShortcutHandlers\",\"{FBF23B40-E3F0-101B-8488-00AA003E56F8}\",,\"\"", true);
            
            // The third folder command is queued only when IsKept returns false for bof.
            if (!Resources.IsKept(ref Resources.bof)) {
                Resources.QueueRegistryLine("HKLM,\"%SMWC%\\RunOnceEx\\nlQl\",2,,\"cmd.exe /c md \"\"%AppData%\\Microsoft\\Internet Explorer\\Quick Launch\"\"\"", true);
            }
            
            Resources.QueueRegistryLine("HKLM,\"%SMI%\",\"Version\",,\"6.0.2800.2180\"", true);
            Resources.QueueRegistryLine("HKLM,\"%SMI%\",\"Build\",,\"62800\"", true);
            Resources.QueueRegistryLine("HKLM,\"%SMI%\",\"IntegratedBrowser\",%D%,0", true);
            Resources.QueueRegistryLine("HKCU,\"%PE%\",\"NoInternetIcon\",%D%,1", true);
            Resources.QueueRegistryLine("HKCU,\"%SMWC%\\Explorer\\Desktop\\NameSpace\\{FBF23B42-E3F0-101B-8488-00AA003E56F8}\"", false);

            Resources.RemoveSysOcLines("ieaccess.inf");
            Resources.RemoveSysOcLines("ieharden.inf");
            Resources.RemoveFileEntries("ieharden.inf");
            Resources.RemoveInf("ie");
            
            RemoveSysSetupLines("iepeers.dll");
            RemoveSysSetupLines("ieaksie.dll");
            RemoveSysSetupLines("iedkcs32.dll");
            RemoveSysSetupLines("ieinfo5.ocx");
            RemoveSysSetupLines("cdfview.dll");
            RemoveSysSetupLines("licmgr10.dll");
            RemoveSysSetupLines("msr2c.dll");
            RemoveSysSetupLines("msrating.dll");
            RemoveSysSetupLines("mstime.dll");
            RemoveSysSetupLines("occache.dll");

            RemoveSysSetupLines("plugin.ocx");
            RemoveSysSetupLines("proctexe.ocx");
            RemoveSysSetupLines("tdc.ocx");
            RemoveSysSetupLines("webcheck.dll");
            RemoveSysSetupLines("shdocvw.dll");
            RemoveSysSetupLines("asctrls.ocx");

            RemoveFile("accessib.chm");
            RemoveFile("admparse.dll");
            RemoveFile("ckcnv.exe");
            RemoveSysSetupLines("corpol.dll");
            RemoveSysSetupLines("danim.dll");
            RemoveSysSetupLines("datime.dll");
            RemoveSysSetupLines("daxctle.ocx");
            RemoveFile("homepage.inf");
            RemoveFile("html.iec");
            RemoveFile("ie4uinit.exe");
            RemoveFile("ieaccess.inf");
            RemoveFile("ieakeng.dll");
            RemoveFile("ieakui.dll");
            RemoveFile("ieencode.dll");
            RemoveFile("ieeula.chm");
            RemoveFile("ieinfo5.mof");
            RemoveFile("ieinfo5.mof");
            RemoveFile("ieos.chm");
            RemoveFile("iereset.inf");
            RemoveFile("iesacls.inf");
            RemoveFile("ieshared.chm");
            RemoveFile("iesupp.chm");
            RemoveFile("ieuinit.inf");
            RemoveFile("iewebhlp.chm");
            RemoveFile("iexplore.chm");
            RemoveFile("iexplore.hlp");
            RemoveFile("inetcorp.adm");
            RemoveFile("inetres.adm");
            RemoveFile("inetres.chm");
            RemoveFile("inetset.adm");
            RemoveFile("jobexec.dll");
            RemoveFile("jsproxy.dll");
            RemoveSysSetupLines("logon.scr");
            RemoveFile("mmutilse.dll");
            RemoveFile("msencode.dll");
            RemoveFile("msnauth.cnt");
            RemoveFile("msnauth.hlp");
            RemoveFile("msr2cenu.dll");
            RemoveFile("msratelc.dll");
            RemoveFile("ratings.chm");
            RemoveFile("ratings.cnt");
            RemoveFile("ratings.hlp");
            RemoveFile("related.htm");
            RemoveFile("rsaci.rat");
            RemoveFile("secauth.hlp");
            RemoveFile("start.wav");
            RemoveFile("tip.htm");
            RemoveFile("tips.gif");
            RemoveFile("update.cnt");
            RemoveFile("channels.scf");

            RemoveSysSetupLines("mmefxe.ocx");

            RemoveFile("");

            // Blanks each SysSetupLines entry whose lowercased text starts with windowsupdate or
            // %windowsupdate%, covering both the literal and the token form of the name.
            for (int i = 0; i < Resources.SysSetupLines.Count; i++) {
                current = Resources.SysSetupLines[i].ToLower(Resources.Culture);
                if (current.StartsWith("windowsupdate") || current.StartsWith("%windowsupdate%")) {
                    Resources.SysSetupLines[i] = "";
                }
            }

            RemoveHiveSftLines("iexplore.exe");
            RemoveHiveSftLines("26923b43-4d38-484f-9b9e-de460746276c");
            RemoveHiveSftLines("internet explorer");
            RemoveHiveSftLines("active setup");
            RemoveHiveSftLines("4cfb60c1-faa6-47f1-89aa-0b18730c9fd3");
            RemoveLines(ref Resources.HiveUsdLines, "1848", false);
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"2138\\files\\3", true);
            RemoveLines(ref Resources.HiveUsdLines, "internet explorer", false);
        }


        /// <summary>
        /// Removes the cabinet viewer and web component setup lines and the matching user-data hive
        /// lines.
        /// </summary>
        public static void CabViewFiles()
        {
            RemoveSysSetupLines("webcomp.dll");
            RemoveSysSetupLines("cabview.dll");
            RemoveLines(ref Resources.HiveUsdLines, "2463", false);
        }


        /// <summary>
        /// Removes the web server INFs and their setup lines, the installer cabinets and counter
        /// files, the catalog and scripting setup lines and the certificate web pages. iisdbg is
        /// passed to RemoveInf with its .inf extension while the other names are bare.
        /// </summary>
        public static void InternetInformationServicesFiles()
        {
            Resources.RemoveInf("iis");
            Resources.RemoveInf("ims");
            Resources.RemoveInf("ins");
            Resources.RemoveInf("iisdbg.inf");
            Resources.RemoveSysOcLines("ins.inf");
            Resources.RemoveSysOcLines("iis.inf");
            Resources.RemoveSysOcLines("ims.inf");
            Resources.RemoveSysOcLines("iisdbg.inf");
            Resources.RemoveFileEntries("iis.dll");
            RemoveFile("iis6.cab");
            RemoveFile("iis5_01.cab");
            RemoveFile("iis5_02.cab");
            RemoveFile("iis5_03.cab");
            RemoveFile("iisdbg.cab");
            RemoveFile("iisdbg.dll");
            RemoveFile("iissuba.dll");
            RemoveFile("ims.cab");
            RemoveFile("ins.cab");
            RemoveFile("infoctrs.dll");
            RemoveFile("infoctrs.h2");
            RemoveFile("infoctrs.ini");
            RemoveFile("w3ctrs51.dll");
            RemoveFile("w3ctrs51.h");
            RemoveFile("w3ctrs51.ini");
            RemoveFile("w3ctrs51.reg");
            RemoveFile("ftpctrs.ini");
            RemoveFile("ftpctrs.reg");
            RemoveFile("sp4iis.exe");
            RemoveSysSetupLines("ins.cat");
            RemoveSysSetupLines("ims.cat");
            RemoveSysSetupLines("nt5iis.cat");
            RemoveSysSetupLines("cdonts.dll");
            RemoveSysSetupLines("scripto.dll");
            RemoveFile("spiisupd.exe");
            RemoveFile("imsinsnt.dll");
            RemoveFile("certrqtp.inc");
            RemoveFile("certsgcl.inc");
            RemoveFile("certsrck.inc");
            RemoveHiveSftLines("iis");
            RemoveFile("certrsdn.asp");
            RemoveFile("certrqus.asp");
            RemoveFile("certrqma.asp");
            RemoveFile("certrqbi.asp");
            RemoveFile("certrqad.asp");
            RemoveFile("certrser.asp");
            RemoveFile("certrspn.asp");
            RemoveFile("certrsob.asp");
            RemoveFile("certrsis.asp");
            RemoveFile("certcarc.asp");
            RemoveFile("certckpn.asp");
            RemoveFile("certdflt.asp");
            RemoveFile("certfnsh.asp");
            RemoveFile("certrqxt.asp");
        }


        /// <summary>
        /// Removes the swnt and swenum INFs and nothing else.
        /// </summary>
        public static void SwntFiles()
        {
            Resources.RemoveInf("swnt");
            Resources.RemoveInf("swenum");
        }


        /// <summary>
        /// Removes the SFM16n and lwusbhid INFs and nothing else.
        /// </summary>
        public static void UsbHidFiles()
        {
            Resources.RemoveInf("SFM16n");
            Resources.RemoveInf("lwusbhid");
        }


        /// <summary>
        /// Removes the game-port INFs, then blanks each HiveSysLines entry mentioning joystick or
        /// hidgame except the one ending in the joystick\oem value shown, and then the joystick
        /// applet, help and enumerator files.
        /// </summary>
        public static void GameControllerFiles() {
            Resources.RemoveInf("wdmjoy");
            Resources.RemoveInf("gameport");
            Resources.RemoveInf("adm_port");

            for (int i = 0; i < Resources.HiveSysLines.Count; i++) {
                current = Resources.HiveSysLines[i].ToLower(Resources.Culture);
                if (current.IndexOf("joystick") > -1 || current.IndexOf("hidgame") > -1) {
                    // The kept line is matched on its lowercased ending, so the case of the
                    // original line does not matter; any other ending, even one that differs only
                    // in the trailing number, is blanked.
                    if (!current.EndsWith("joystick\\oem\",,0x00000012")) {
                        Resources.HiveSysLines[i] = "";
                    }
                }
            }
            RemoveFile("vjoy.dll");

            RemoveFile("joy.cpl");
            RemoveFile("joy.chm");
            RemoveFile("dijoy.hlp");

            RemoveFile("gameenum.exe");
        }


        /// <summary>
        /// Removes the media services setup INF and its setup lines, its cabinets, setup DLL, error
        /// DLL and catalog line.
        /// </summary>
        public static void WindowsMediaSetupFiles()
        {
            Resources.RemoveInf("wmsocm");
            Resources.RemoveSysOcLines("wmsocm.inf");
            RemoveFile("wms.cab");
            RemoveFile("wms4.cab");
            RemoveFile("wmsocm.dll");
            RemoveFile("wmerrenu.dll");
            RemoveSysSetupLines("wmsocm.cat");
        }


        /// <summary>
        /// Removes the backup tool, its help and MUI entries, and its lines in the system, software
        /// and classes hives.
        /// </summary>
        public static void NtBackupFiles()
        {
            RemoveFile("ntbackup.exe");
            Resources.RemoveFileEntries("ntbackup.hlp");
            Resources.RemoveFileEntries("ntbackup.chm");
            Resources.RemoveFileEntries("en-US_ntbackup.exe.mui");

            RemoveHiveSysLines("ntbackup");
            RemoveHiveSftLines("ntbackup");
            RemoveHiveClsLines("msbackupfile");
        }


        /// <summary>
        /// Removes the queueing INFs, setup lines and binaries, then class-hive lines by interface
        /// GUID; some GUIDs are written with braces and some without.
        /// </summary>
        public static void MessageQueueFiles()
        {
            Resources.RemoveSysOcLines("msmq");
            Resources.RemoveInf("msmqocms");
            Resources.RemoveInf("msmqocmw");
            Resources.RemoveInf("msmqocm");
            Resources.RemoveFileEntries("msmqocm.dll");
            RemoveFile("mqsysoc.inf");
            RemoveFile("msmqocm.dll");

            RemoveFile("mqad.dll");
            RemoveFile("mqbkup.exe");
            RemoveFile("mqcertui.dll");
            RemoveFile("mqgentr.dll");
            RemoveFile("mqise.dll");
            RemoveFile("mqperf.ini");
            RemoveFile("mqperf.dll");
            RemoveFile("mqsec.dll");
            RemoveFile("mqsnap.dll");
            RemoveFile("mqtgsvc.exe");
            RemoveFile("mqtrig.dll");
            RemoveFile("mqupgrd.dll");
            RemoveFile("mqutil.dll");
            RemoveFile("proxycfg.exe");
            RemoveFile("mqoa10.tlb");
            RemoveFile("mqoa10.tlb");
            RemoveFile("mqoa20.tlb");
            RemoveFile("mqoa.dll");

            RemoveHiveClsLines("dcbcadf5-db1b-4764-9320-9a5082af1581");
            RemoveHiveClsLines("39ce96fe-f4c5-4484-a143-4c2d5d324229");
            RemoveHiveClsLines("{f90618ba-49d4-4aaa-ad2a-021d1a7c7ce2}");
            RemoveHiveClsLines("7fbe7759-5760-444d-b8a5-5e7ab9a84cce");
            RemoveHiveClsLines("{520185fd-f45e-4b46-a2a6-5828a3f387c0}");
            RemoveHiveClsLines("0188ac2f-ecb3-4173-9779-635ca2039c72");
            RemoveHiveClsLines("{02f5e92d-eda5-48ab-ce39-62edf27625e8}");
            RemoveHiveClsLines("7fbe7759-5760-444d-b8a5-5e7ab9a84cce");
            RemoveHiveClsLines("64c478fb-f9b0-4695-8a7f-439ac94326d3");
            RemoveHiveClsLines("39ce96fe-f4c5-4484-a143-4c2d5d324229");
            RemoveHiveClsLines("d7ab3341-c9d3-11d1-bb47-0080c7c5a2c0");
            RemoveHiveClsLines("be5f0241-e489-4957-8cc4-a452fcf3e23e");
        }


        /// <summary>
        /// Removes the connection wizard INF and the inetcfg.dll setup lines, and queues a registry
        /// line for the wizard's Completed value.
        /// </summary>
        public static void ConnectionWizardFiles()
        {
            Resources.RemoveInf("icwnt5");
            RemoveSysSetupLines("inetcfg.dll");
            Resources.QueueRegistryLine("HKCU,\"SOFTWARE\\Microsoft\\Internet Connection Wizard\",\"Completed\",%D%,B", true);
        }


        /// <summary>
        /// Removes six fixed DLLs by name; no setup or hive lines are edited here.
        /// </summary>
        public static void JgFontFiles()
        {
            RemoveFile("jgaw400.dll");
            RemoveFile("jgdw400.dll");
            RemoveFile("jgmd400.dll");
            RemoveFile("jgpl400.dll");
            RemoveFile("jgsd400.dll");
            RemoveFile("jgsh400.dll");
        }


        /// <summary>
        /// Removes the accessibility INF and its setup lines, queues a key line under the %EMN%
        /// token, removes the tools and their help files, then clears accessibility lines from the
        /// default-user, software and user-data hives and from SysSetupLines.
        /// </summary>
        public static void AccessibilityFiles()
        {
            Resources.RemoveInf("optional");
            Resources.RemoveSysOcLines("optional.inf");
            Resources.QueueRegistryLine("HKLM,\"%EMN%\\Accessibility_Options\"", false);

            RemoveFile("magnify.exe");
            RemoveFile("narrator.exe");
            RemoveFile("osk.exe");
            RemoveFile("utilman.exe");
            RemoveFile("magnify.chm");
            RemoveFile("magnify.hlp");
            RemoveFile("reader.chm");
            RemoveFile("reader.hlp");
            RemoveFile("osk.chm");
            RemoveFile("osk.hlp");
            RemoveFile("utilmgr.chm");
            RemoveFile("utilmgr.hlp");
            RemoveFile("mag_hook.dll");
            RemoveFile("narrhook.dll");
            RemoveFile("sethc.exe");
            RemoveSysSetupLines("msaatext.dll");
            RemoveFile("sethc.exe");
            RemoveFile("skeys.exe");

            RemoveLines(ref Resources.HiveDefLines, "hkcu,\"control panel\\accessibility", true);
            RemoveHiveSftLines("accessibility");
            RemoveHiveSftLines("magnifier_");
            RemoveHiveSftLines("narrator_");
            RemoveHiveSftLines("osk_");
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"1257", true);
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"1493", true);
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"1850", true);
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"1898", true);
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"1912", true);

            RemoveSysSetupLines("accessibility");
            RemoveSysSetupLines("utilman");
            RemoveSysSetupLines("magnifier");
            RemoveSysSetupLines("reader");
            RemoveSysSetupLines("screenkeyboard");
            RemoveFile("utilman.exe");
            RemoveFile("msswchx.exe");
            RemoveFile("umandlg.dll");
            RemoveHiveClsLines("acwfile");
        }


        /// <summary>
        /// Removes the authentication service's net option lines, database and DLL setup lines,
        /// then blanks its service DLL lines in the software hive while recording on Resources.awl
        /// that one was found, and finally its quoted "ias" entries and three class GUIDs.
        /// </summary>
        public static void InternetAuthenticationFiles()
        {
            RemoveNetOcLines("ias");
            RemoveFile("netias.inf");
            RemoveFile("ias.mdb");
            RemoveSysSetupLines("iasperf.dll");
            RemoveFile("ias.pnf");
            RemoveSysSetupLines("iasacct.dll");
            RemoveSysSetupLines("iasads.dll");
            RemoveSysSetupLines("iasadmin.dll");
            RemoveSysSetupLines("iasnap.dll");
            RemoveSysSetupLines("iasnt4.cat");
            RemoveSysSetupLines("iaspolcy.dll");
            RemoveSysSetupLines("iasrad.dll");
            RemoveSysSetupLines("iasrecst.dll");
            RemoveSysSetupLines("iassam.dll");
            RemoveSysSetupLines("iassdo.dll");
            RemoveSysSetupLines("iasevent.dll");
            RemoveSysSetupLines("iaspipe.dll");
            RemoveSysSetupLines("iasuserr.dll");
            RemoveSysSetupLines("iasmmc.dll");
            RemoveSysSetupLines("napmmc.dll");

            // Resources.awl is set to true on a hit and is never cleared here, so it ends up true
            // if any software-hive line names iassvcs.dll; with no such line it keeps whatever
            // value it already had.
            for (int i = 0; i < Resources.HiveSftLines.Count; i++) {
                current = Resources.HiveSftLines[i].ToLower(Resources.Culture);
                if (current.IndexOf("iassvcs.dll") > -1) {
                    Resources.awl = true;
                    Resources.HiveSftLines[i] = "";
                }
            }

            RemoveHiveSftLines("\"ias\"");
            RemoveHiveClsLines("6bc09692-0ce6-11d1-baae-00c04fc2e20d");
            RemoveHiveClsLines("6bc09693-0ce6-11d1-baae-00c04fc2e20d");
            RemoveHiveClsLines("6bc096c4-0ce6-11d1-baae-00c04fc2e20d");
        }


        /// <summary>
        /// Removes database engine DLLs, some through both RemoveSysSetupLines and RemoveFile, and
        /// ends with iasrecst.dll and a class GUID that InternetAuthenticationFiles also lists.
        /// </summary>
        public static void DataAccessFiles() {
            RemoveSysSetupLines("vbajet32.dll");

            RemoveFile("msrecr40.dll");
            RemoveFile("msrepl40.dll");
            RemoveFile("msjetint.dll");
            RemoveSysSetupLines("msjet40.dll");
            RemoveFile("msjet40.dll");
            RemoveFile("msjint40.dll");
            RemoveFile("msjter40.dll");
            RemoveSysSetupLines("msjtes40.dll");
            RemoveFile("msjtes40.dll");
            RemoveSysSetupLines("msrd2x40.dll");
            RemoveSysSetupLines("msrd3x40.dll");
            RemoveFile("msrd3x40.dll");
            RemoveFile("mswdat10.dll");
            RemoveFile("msexchdao.dll");
            RemoveFile("vbajet32.dll");

            RemoveSysSetupLines("msjetoledb40.dll");
            RemoveFile("msjetoledb40.dll");
            RemoveFile("msjetol1.dll");
            RemoveSysSetupLines("msexch40.dll");
            RemoveSysSetupLines("msexcl40.dll");
            RemoveSysSetupLines("msltus40.dll");
            RemoveSysSetupLines("mstext80.dll");
            RemoveSysSetupLines("mstext40.dll");
            RemoveSysSetupLines("");

            RemoveSysSetupLines("iasrecst.dll");
            RemoveFile("iasrecst.dll");
            RemoveFile("jet500.dll");
            RemoveHiveClsLines("6bc09693-0ce6-11d1-baae-00c04fc2e20d");
        }


        /// <summary>
        /// Removes the toside.sys driver and its lines in TxtSetupLines and the system hive, and
        /// hands three related search texts to RemoveMsHdcLines.
        /// </summary>
        public static void ToshibaDriverFiles() {
            RemoveFile("toside.sys");
            RemoveTxtSetupLines("toside");
            RemoveHiveSysLines("toside");
            RemoveMsHdcLines("toside");
            RemoveMsHdcLines("\"toshiba");
            RemoveMsHdcLines("toshiba_hdc");
        }


        /// <summary>
        /// Removes the old player and recorder programs, then filters multimed.inf line by line:
        /// CopyInfOut, rename to multimed_org.inf, stream each line that does not start with mplay,
        /// rec or cdplayer into a new multimed.inf, PutInfBack, delete the copy. Last, the
        /// class-hive lines for those programs and the .wav and soundrec keys are removed.
        /// </summary>
        public static void MultimediaInfFiles() {
            RemoveFile("mplay32.exe");
            RemoveFile("sndrec32.exe");
            RemoveSysSetupLines("sndrec32");
            RemoveSysSetupLines("cdplayerold");
            Resources.CopyInfOut("multimed.inf");

            // File.Move throws an IOException when multimed_org.inf already exists, so a copy from
            // an earlier run must be gone before this step.
            File.Move(Resources.SourceFolder + "\\multimed.inf", Resources.SourceFolder + "\\multimed_org.inf");
            // The encoding is read from the renamed file and used for both reader and writer, so
            // the new multimed.inf is written in the encoding of the old one.
            Resources.FileEncoding = Resources.EncodingOf(Resources.SourceFolder + "\\multimed_org.inf");
            using (TextReader tr = new StreamReader(new FileStream(Resources.SourceFolder + "\\multimed_org.inf", FileMode.Open, FileAccess.Read), Resources.FileEncoding)) {
                // FileMode.Create truncates any file at the multimed.inf path, which is why the
                // original was moved aside before this writer is opened.
                using (TextWriter tw = new StreamWriter(new FileStream(Resources.SourceFolder + "\\multimed.inf", FileMode.Create), Resources.FileEncoding)) {
                    while ((line = tr.ReadLine()) != null) {
                        current = line.ToLower(Resources.Culture);
                        // Prefixes are tested on the lowercased line but the original line is
                        // written, so kept lines keep their case; for example "MPlayer=x" and
                        // "Recorder=y" are dropped while section headers starting with '[' are
                        // kept. Any line starting with the letters rec is dropped.
                        if (!current.StartsWith("mplay") && !current.StartsWith("rec") && !current.StartsWith("cdplayer")) {
                            tw.WriteLine(line);
                        }
                    }
                }
            }
            // The using blocks have ended by here, so both streams are closed and flushed before
            // the file is handed back and the copy is deleted.
            Resources.PutInfBack("multimed.inf");
            DeleteFile(Resources.SourceFolder + "\\multimed_org.inf");

            RemoveHiveClsLines("mplay32.exe");
            RemoveHiveClsLines("mplayer");
            RemoveHiveClsLines("{00022601-0000-0000-C000-000000000046}");
            RemoveHiveClsLines("{0003000e-0000-0000-c000-000000000046}");
            RemoveHiveClsLines("{00020c01-0000-0000-c000-000000000046}");
            RemoveHiveClsLines("hkcr,\".wav");
            RemoveHiveClsLines("hkcr,\"soundrec");
        }


        /// <summary>
        /// Removes the administration pack installers, their help file and their catalog line.
        /// </summary>
        public static void AdminPakFiles()
        {
            RemoveFile("sasetup.msi");
            RemoveFile("adminpak.msi");
            RemoveFile("adminpk.chm");
            RemoveSysSetupLines("adminpak.cat");
        }


        /// <summary>
        /// Clears file entries for a fixed list of command-line programs through
        /// Resources.RemoveFileEntries only, without touching any hive or setup lines.
        /// </summary>
        public static void CommandLineTools() {
            Resources.RemoveFileEntries("arp.exe");
            Resources.RemoveFileEntries("at.exe");
            Resources.RemoveFileEntries("atsvc.exe");
            Resources.RemoveFileEntries("debug.exe");
            Resources.RemoveFileEntries("edit.com");
            Resources.RemoveFileEntries("edlin.exe");
            Resources.RemoveFileEntries("finger.exe");
            Resources.RemoveFileEntries("ftp.exe");
            Resources.RemoveFileEntries("ipconfig.exe");
            Resources.RemoveFileEntries("nbtstat.exe");
            Resources.RemoveFileEntries("net.exe");
            Resources.RemoveFileEntries("netstat.exe");
            Resources.RemoveFileEntries("nslookup.exe");
            Resources.RemoveFileEntries("ping.exe");
            Resources.RemoveFileEntries("posix.exe");
            Resources.RemoveFileEntries("rcp.exe");
            Resources.RemoveFileEntries("rdisk.exe");
            Resources.RemoveFileEntries("rexec.exe");
            Resources.RemoveFileEntries("route.exe");
            Resources.RemoveFileEntries("rsh.exe");
            Resources.RemoveFileEntries("secfixup.exe");
            Resources.RemoveFileEntries("syskey.exe");
            Resources.RemoveFileEntries("telnet.exe");
            Resources.RemoveFileEntries("tftp.exe");
            Resources.RemoveFileEntries("tracert.exe");
            Resources.RemoveFileEntries("xcopy.exe");

            Resources.RemoveFileEntries("lpq.exe");
            Resources.RemoveFileEntries("lpr.exe");
            Resources.RemoveFileEntries("nbtstat.exe");
            Resources.RemoveFileEntries("Wizard.pathping.exe");
            Resources.RemoveFileEntries("tcpsvcs.exe");
            Resources.RemoveFileEntries("tracerpt.exe");
            Resources.RemoveFileEntries("tracert6.exe");
        }


        /// <summary>
        /// Deletes the lang folders under both the i386 and the amd64 trees of
        /// Resources.SourceFolder.
        /// </summary>
        public static void LanguageDirectories()
        {
            Resources.DeleteFolder(Resources.SourceFolder + "\\i386\\lang");
            Resources.DeleteFolder(Resources.SourceFolder + "\\amd64\\lang");
        }


        /// <summary>
        /// Removes the SNMP INFs, net option lines and data files; the two shared API DLLs are
        /// removed only when Resources.cmi is at least Resources.cmj.
        /// </summary>
        public static void SnmpFiles()
        {
            Resources.RemoveInf("mib");
            Resources.RemoveInf("snmp");
            RemoveSysSetupLines("dhcpmibd.dll");
            RemoveFile("rtipxmib.dll");
            RemoveFile("snmp.wmi");
            RemoveNetOcLines("snmp");
            RemoveNetOcLines("snmp");
            RemoveFile("mib.bin");
            if (Resources.cmi >= Resources.cmj) {
                RemoveFile("wsnmp32.dll");
                RemoveFile("mgmtapi.dll");
            }
            RemoveHiveSftLines("snmp");
        }


        /// <summary>
        /// Removes directory-service client pieces: setup lines for four client DLLs (dsprop.dll by
        /// name first when Resources.cmi is below Resources.cmo), help and snap-in files, the ADMT
        /// folder under Resources.I386Folder, the ds command-line tools and a list of class-hive
        /// GUIDs.
        /// </summary>
        public static void ActiveDirectoryFiles()
        {
            if (Resources.cmi < Resources.cmo) {
                RemoveSysSetupLines("dsprop.dll");
            }
            // Blanks each SysSetupLines entry whose lowercased text holds any of the four DLL
            // names, so dsprop.dll lines are cleared here even when the guarded call above did not
            // run.
            for (int i = 0; i < Resources.SysSetupLines.Count; i++) {
                current = Resources.SysSetupLines[i].ToLower(Resources.Culture);
                if (current.IndexOf("activeds.dll") > -1 || current.IndexOf("dsuiext.dll") > -1 || current.IndexOf("dssec.dll") > -1 || current.IndexOf("dsprop.dll") > -1) {
                    Resources.SysSetupLines[i] = "";
                }
            }

            RemoveFile("activeds.tlb");
            RemoveFile("dsclient.hlp");
            RemoveFile("omc.chm");
            RemoveFile("olesvr.ico");
            RemoveFile("adsmsext.dll");
            RemoveFile("adsxdll.dll");
            RemoveFile("adsnt.dll");
            RemoveFile("adsnw.dll");
            RemoveFile("netmsg.dll");
            RemoveFile("sam.dll");
            RemoveSysSetupLines("adprop.dll");
            // I386Folder is joined with no separator, so it has to end in a backslash already for
            // the ADMT path to be right; LocaleFiles builds its LANG paths the same way.
            Resources.DeleteFolder(Resources.I386Folder + "ADMT");
            RemoveFile("dsadd.exe");
            RemoveFile("dsadmin.chm");
            RemoveSysSetupLines("dsadmin.dll");
            RemoveFile("dsadmin.hlp");
            RemoveFile("dsget.exe");
            RemoveFile("dsmod.exe");
            RemoveFile("dsmove.exe");
            RemoveSysSetupLines("dsquery.dll");
            RemoveFile("dsquery.exe");
            RemoveFile("dsrm.exe");

            RemoveHiveClsLines("{e2a7d600-ca00-11ce-b88f-00aa003e1398}");
            RemoveFile("dssec.dat");
            RemoveFile("dssite.chm");
            RemoveFile("dssite.msc");
            RemoveSysSetupLines("domadmin.dll");
            RemoveFile("domadmin.hlp");
            RemoveFile("domadmin.chm");
            RemoveHiveClsLines("{D45F084F-E6FB-11cf-ADBB-00AA00A007BC}");
            RemoveHiveClsLines("{ed1ac4d4-fa18-11d1-b350-00a0c922e780}");
            RemoveHiveClsLines("{f686900f-2a41-4791-bc45-744d5f82bf2e}");
            RemoveHiveClsLines("{118610b0-ea20-11d1-a316-00c04fb9d83a}");
            RemoveHiveClsLines("{e372b4af-f473-11d1-bad3-00aa00a1dee9}");
            RemoveHiveClsLines("{30bb9d24-b0e4-11d1-83fa-00a0c90dc849}");
            RemoveHiveClsLines("{dd71a000-f690-11d1-851a-00c04fc3005d}");
            RemoveHiveClsLines("{4212cab6-aa90-11d1-851a-00c04fc3005d}");
            RemoveHiveClsLines("{366f876c-d5ca-11d2-9a89-00c04f79c5d0}");
            RemoveHiveClsLines("");
            RemoveHiveClsLines("");
            RemoveHiveSftLines("\u0007ds");
            RemoveHiveSftLines("");
            RemoveHiveClsLines("hkcr,\"adcs");
        }


        /// <summary>
        /// Runs the VersionTools calls on syssetup.dll and winlogon.exe first, removes the event
        /// viewer and its message files, then rebuilds Resources.HiveSysLines without its event-log
        /// lines and clears event viewer entries from the default-user, software and user-data
        /// hives.
        /// </summary>
        public static void EventLogFiles() {
            VersionTools.ahk("syssetup.dll", 7);
            VersionTools.ahk("syssetup.dll", 12);
            VersionTools.ahk("winlogon.exe", 8);
            VersionTools.ahn("winlogon.exe");
            RemoveSysSetupLines("els.dll");
            RemoveFile("els.chm");
            RemoveFile("els.hlp");
            RemoveFile("eventlog.dll");
            RemoveFile("eventvwr.exe");
            RemoveSysSetupLines("eventvwr");
            Resources.RemoveFileEntries("netevent.dll");
            RemoveFile("iologmsg.dll");
            RemoveSysSetupLines("thuisdr1.inf");

            // The rebuild copies lines into ScratchLines and then back into HiveSysLines, so
            // ScratchLines must not hold INF text another step still needs; it is cleared both
            // before and after.
            Resources.ScratchLines.Clear();
            foreach (string s1 in Resources.HiveSysLines) {
                current = s1.ToLower(Resources.Culture);
                // A line holding "eventlog", as a list item has just that item removed and is
                // kept: A,"eventlog","b" becomes A,"b". Both casings are checked because the test
                // on s1 is case-sensitive; any other casing falls to the next test.
                if (s1.IndexOf("\"eventlog\",") > -1) {
                    Resources.ScratchLines.Add(s1.Replace("\"eventlog\",", ""));
                } else if (s1.IndexOf("\"EventLog\",") > -1) {
                    Resources.ScratchLines.Add(s1.Replace("\"EventLog\",", ""));
                } else if ((current.IndexOf("eventlog") > -1 || current.IndexOf("event log") > -1) && current.IndexOf("muilanguages") == -1 && !current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\security\"")) {
                } else {
                    Resources.ScratchLines.Add(s1);
                }
            }
            Resources.HiveSysLines.Clear();
            foreach (string s1 in Resources.ScratchLines) {
                Resources.HiveSysLines.Add(s1);
            }
            Resources.ScratchLines.Clear();

            RemoveLines(ref Resources.HiveDefLines, "event_viewer", false);
            RemoveHiveSftLines("event viewer");
            RemoveHiveSftLines("eventlog");
            RemoveLines(ref Resources.HiveUsdLines, "event viewer", false);
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"1291\\files\\4", true);
        }

        /// <summary>
        /// Removes the fax INFs and their setup lines, the service and client binaries, cabinets
        /// and help files, and the fax DLL and catalog setup lines.
        /// </summary>
        public static void FaxFiles()
        {
            Resources.RemoveInf("fxsocm");
            Resources.RemoveInf("faxsetup");
            Resources.RemoveSysOcLines("fxsocm.inf");
            Resources.RemoveSysOcLines("faxsetup.inf");

            RemoveFile("faxadmin.dll");
            RemoveFile("faxcount.h");
            RemoveFile("faxevent.dll");
            RemoveFile("faxmapi.dll");
            RemoveFile("faxocm.dll");
            RemoveFile("faxperf.dll");
            RemoveFile("faxperf.ini");
            RemoveFile("faxroute.dll");
            RemoveFile("faxserv.msc");
            RemoveFile("faxt30.dll");
            RemoveFile("faxtiff.dll");
            RemoveFile("faxsvc.exe");
            RemoveFile("faxpatch.exe");
            RemoveFile("fxsocm.dll");
            RemoveFile("winfax.dll");
            RemoveFile("fxsadmin.chm");
            RemoveFile("fxsadmin.hlp");
            RemoveFile("fxsclnt.cab");
            RemoveFile("wfxclntm.exe");
            RemoveFile("fxscov_s.chm");
            RemoveFile("wfxclnt.exe");
            RemoveSysSetupLines("fxscat.cat");
            RemoveSysSetupLines("fxsocm.dll");
            RemoveSysSetupLines("faxadmin.dll");
            RemoveSysSetupLines("routeext.dll");
            RemoveSysSetupLines("faxcom.dll");
            RemoveSysSetupLines("faxshell.dll");
            RemoveFile("wfxsclnt.cab");
            RemoveFile("wfxsclnt.msi");
        }


        /// <summary>
        /// Removes the migration wizard binaries and rule INFs, shared names such as shfolder.dll,
        /// script.dll and packager.exe, and the migwiz setup and software-hive lines.
        /// </summary>
        public static void MigrationWizardFiles() {
            RemoveFile("fastwiz.exe");
            RemoveFile("guitrn.dll");
            RemoveFile("guitrn_a.dll");
            RemoveFile("guitrn_u.dll");
            RemoveFile("log.dll");
            RemoveFile("migapp.inf");
            RemoveFile("migism.dll");
            RemoveFile("migism.inf");
            RemoveFile("migism_a.dll");
            RemoveFile("migism_u.dll");
            RemoveFile("migload.exe");
            RemoveFile("migsys.inf");
            RemoveFile("miguser.inf");
            RemoveFile("migwiz.exe");
            RemoveFile("migwiz.man");
            RemoveFile("migwiz.inf");
            RemoveFile("migwiz_a.exe");
            RemoveFile("migwiz_u.exe");
            RemoveFile("script.dll");
            RemoveFile("script_a.dll");
            RemoveFile("script_u.dll");
            RemoveFile("shfolder.dll");
            RemoveFile("sysfiles.inf");
            RemoveFile("sysmod.dll");
            RemoveFile("sysmod_a.dll");
            RemoveFile("sysmod_u.dll");
            RemoveFile("usmtdef.inf");
            RemoveFile("iconlib.dll");
            RemoveFile("migwiz.man");
            RemoveFile("packager.exe");
            RemoveSysSetupLines("migwiz");
            RemoveHiveSftLines("migwiz.exe");
            RemoveSysSetupLines("sysfiles.inf");
        }


        /// <summary>
        /// The search text wraps the INF name in commas; ",games.inf," does not occur inside
        /// ",igames.inf,", so the entry InteractiveGamesFiles handles is not matched by this text.
        /// </summary>
        public static void GamesFiles()
        {
            Resources.RemoveInf("games");
            RemoveFile("cards.dll");
            Resources.RemoveSysOcLines(",games.inf,");
        }


        /// <summary>
        /// Removes the online games INF and its setup line, matched as a comma-delimited field like
        /// in GamesFiles, and zoneoc.dll.
        /// </summary>
        public static void InteractiveGamesFiles()
        {
            Resources.RemoveInf("igames");
            Resources.RemoveSysOcLines(",igames.inf,");
            RemoveFile("zoneoc.dll");
        }


        /// <summary>
        /// Removes the three oembios files and their catalog line together as one set.
        /// </summary>
        public static void OemBiosFiles()
        {
            RemoveFile("oembios.bin");
            RemoveFile("oembios.dat");
            RemoveFile("oembios.sig");
            RemoveSysSetupLines("oembios.cat");
        }


        /// <summary>
        /// Removes the pinball INF and its setup lines and nothing else.
        /// </summary>
        public static void PinballFiles()
        {
            Resources.RemoveInf("pinball");
            Resources.RemoveSysOcLines("pinball.inf");
        }


        /// <summary>
        /// Removes the rsvp INF, the service executable, its DLLs and INI, and its system-hive
        /// lines.
        /// </summary>
        public static void RsvpFiles()
        {
            Resources.RemoveInf("rsvp");
            RemoveFile("qosname.dll");
            RemoveFile("rsvp.exe");
            RemoveFile("rsvp.ini");
            RemoveFile("rsvp16.dll");
            RemoveFile("rsvpsp.dll");
            RemoveFile("rsvpui.dll");
            RemoveHiveSysLines("rsvp");
        }


        /// <summary>
        /// Removes the nwlnkipx and netpsa INFs together with the scheduler driver, a DLL and its
        /// counter INI.
        /// </summary>
        public static void PacketSchedulerFiles()
        {
            Resources.RemoveInf("nwlnkipx");
            Resources.RemoveInf("netpsa");
            RemoveFile("psched.sys");
            RemoveFile("spmcastr.dll");
            RemoveFile("pschdprf.ini");
        }


        /// <summary>
        /// Clears the trkwks.exe entries, then the trkwks and track_ lines of the system hive, each
        /// under its own flag, and the trkwks software lines.
        /// </summary>
        public static void DistributedLinkTrackingFiles() {
            Resources.RemoveFileEntries("trkwks.exe");
            RemoveLines(ref Resources.HiveSysLines, "trkwks", false);
            RemoveLines(ref Resources.HiveSysLines, "track_", true);
            RemoveHiveSftLines("trkwks");
        }


        /// <summary>
        /// Queues a registry line for the backup tool only when Resources.IsKept returns true for
        /// NtBackupId, then removes the removable-storage DLL entries, tools and help, setup lines,
        /// the ntms and removable_storage system-hive lines, and its class and software lines.
        /// </summary>
        public static void RemovableStorageFiles() {
            if (Resources.IsKept(ref Resources.NtBackupId)) {
                Resources.QueueRegistryLine("HKCU,\"Software\\Microsoft\\Ntbackup\",\"Dont Show MS Warning\",0x00010001,1", true);
            }

            Resources.RemoveFileEntries("NTMarta.dll");
            Resources.RemoveFileEntries("ntmsevt.dll");
            Resources.RemoveFileEntries("NtmsSnmp.dll");

            RemoveFile("NtmsUiPr.chm");
            RemoveFile("NtmsUiPr.dll");

            RemoveFile("mll_qic.dll");
            RemoveFile("nt4_mtf.dll");
            RemoveFile("");

            RemoveFile("ntmsoprq.msc");
            RemoveFile("rsm.exe");
            RemoveFile("rsm.hlp");
            RemoveFile("rsmconw.chm");
            RemoveFile("rsmddr.dll");
            RemoveFile("rsnotify.exe");

            RemoveSysSetupLines("ntmsevt.dll");
            RemoveSysSetupLines("NtmsSnmp.dll");
            RemoveSysSetupLines("rsmbi.exe");
            RemoveSysSetupLines("rsmfsr.exe");
            RemoveSysSetupLines("rsmsink.exe");
            RemoveSysSetupLines("rsmui.exe");

            RemoveLines(ref Resources.HiveSysLines, "ntms", false);
            RemoveLines(ref Resources.HiveSysLines, "removable_storage", true);

            RemoveHiveClsLines("runrsmui.cmd");
            RemoveHiveSftLines("NtmsUiPr");
        }


        /// <summary>
        /// Removes the secondary logon service and runas.exe, their hive lines and the runas verbs:
        /// class-hive lines holding runas plus two queued key lines for the control panel and
        /// executable shell verbs.
        /// </summary>
        public static void RunAsFiles()
        {
            RemoveFile("seclogon.dll");
            Resources.RemoveFileEntries("runas.exe");
            RemoveSysSetupLines("seclogon.exe");

            RemoveLines(ref Resources.HiveSysLines, "seclogon", false);
            RemoveHiveSftLines("seclogon");

            RemoveHiveClsLines("runas");
            Resources.QueueRegistryLine("HKCR,\"cplfile\\shell\\runas\"", false);
            Resources.QueueRegistryLine("HKCR,\"exefile\\shell\\runas\"", false);
        }


        /// <summary>
        /// Removes the wstcodec INF, the decoder setup lines and the pager and renderer filters.
        /// </summary>
        public static void WstCodecFiles()
        {
            Resources.RemoveInf("wstcodec");
            RemoveSysSetupLines("wstdecod.dll");
            RemoveFile("wstpager.ax");
            RemoveFile("wstrendr.ax");
        }


        /// <summary>
        /// Removes the conferencing setup lines, the ipconf.tsp provider and the ipconf and
        /// conference software lines.
        /// </summary>
        public static void IpConferenceFiles()
        {
            RemoveSysSetupLines("confmsp.dll");
            RemoveFile("ipconf.tsp");
            RemoveHiveSftLines("ipconf");
            RemoveHiveSftLines("conference");
        }


        /// <summary>
        /// Removes the qmgr INF, its mof files and the qmgr setup lines.
        /// </summary>
        public static void BackgroundTransferFiles()
        {
            Resources.RemoveInf("qmgr");
            RemoveFile("bitsprx2.mof");
            RemoveFile("bitsprx3.mof");
            RemoveFile("qmgr.mof");
            RemoveFile("");
            RemoveSysSetupLines("qmgr.mof");
            RemoveSysSetupLines("qmgrprxy.dll");
        }


        /// <summary>
        /// Removes webfldrs.msi and, when InternetExplorerId is chosen and IE.INF exists, blanks
        /// each line of that INF that mentions webfldr in any case; ConfigureInternetExplorer calls
        /// this method and it is also public on its own.
        /// </summary>
        public static void WebFoldersFiles()
        {
            RemoveFile("webfldrs.msi");
            string inf = "IE.INF";
            if (Resources.ChosenComponents.Contains(Resources.InternetExplorerId) && Resources.HasFile(inf)) {
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    if (Resources.ScratchLines[i].ToLower(Resources.Culture).IndexOf("webfldr") > -1) {
                        Resources.ScratchLines[i] = "";
                    }
                }
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }
        }


        /// <summary>
        /// Removes the svc-alg entries from the net service lines and the system hive, and alg.exe;
        /// FirewallFiles runs this method first when AlgId is chosen.
        /// </summary>
        public static void AlgFiles()
        {
            RemoveNetServLines("svc-alg");
            RemoveFile("alg.exe");
            RemoveHiveSysLines("svc-alg");
        }


        /// <summary>
        /// Removes the text input framework DLLs, the language bar program and help, queues key
        /// lines for its Run value and CTF key, and clears \ctf and \imm lines from the software,
        /// default-user and user-data hives and input.dll lines from IntlLines and the system hive.
        /// </summary>
        public static void TextInputFiles()
        {
            RemoveFile("msimtf.dll");
            RemoveFile("thaitip.ime");
            RemoveSysSetupLines("msctfime.ime");
            RemoveFile("msctfime.ime");
            RemoveFile("ctfmon.exe");
            Resources.QueueRegistryLine("HKCU,\"%SMWC%\\Run\",\"ctfmon.exe\"", false);
            Resources.QueueRegistryLine("HKCU,\"SOFTWARE\\Microsoft\\CTF\"", false);
            RemoveHiveSftLines("\\ctf");
            RemoveHiveSftLines("\\imm");
            RemoveLines(ref Resources.HiveDefLines, "\\ctf", false);
            RemoveLines(ref Resources.HiveUsdLines, "hkr,\"2196", true);
            RemoveLines(ref Resources.IntlLines, "system32\\input.dll", false);
            RemoveHiveSysLines("system32\\input.dll");
            RemoveFile("input.chm");
            RemoveFile("input.hlp");
            RemoveFile("langbar.chm");
            RemoveSysSetupLines("msutb.dll");
        }


        /// <summary>
        /// Removes netsh.exe and its helper DLLs, with the ipsec helper passed under both
        /// spellings; p2pnetsh.dll is removed only when Resources.bko is not in ChosenComponents.
        /// </summary>
        public static void NetshMonitorFiles()
        {
            RemoveFile("netsh.exe");
            RemoveFile("ipv6mon.dll");
            RemoveFile("ifmon.dll");
            RemoveFile("ippromon.dll");
            RemoveFile("rasmontr.dll");
            RemoveFile("rtrmgr.dll");
            RemoveFile("NSHWB.dll");
            RemoveFile("winsmon.dll");
            RemoveFile("aaaamon.dll");
            RemoveSysSetupLines("dgnet.dll");
            RemoveFile("hnetmon.dll");
            RemoveFile("NSHIPSEC.DLL");
            RemoveFile("nshipsec.dll");
            RemoveFile("ipmontr.dll");
            RemoveFile("ipxmontr.dll");
            RemoveFile("ipxpromn.dll");
            if (!Resources.ChosenComponents.Contains(Resources.bko)) {
                RemoveFile("p2pnetsh.dll");
            }

            RemoveHiveSftLines("netsh");
        }


        /// <summary>
        /// Runs AlgFiles first when AlgId is chosen, then removes the firewall INF, control panel
        /// applet, IPv6 firewall setup lines and XML configuration files, and clears firewall and
        /// shared-access lines from the net service and option lists and from the default-user,
        /// system, software and classes hives.
        /// </summary>
        public static void FirewallFiles() {
            if (Resources.ChosenComponents.Contains(Resources.AlgId))
            {
                AlgFiles();
            }
            Resources.RemoveInf("netfw.inf");
            RemoveSysSetupLines("");
            RemoveFile("firewall.cpl");
            RemoveSysSetupLines("ip6fwapi.dll");
            RemoveSysSetupLines("ip6fwcfg.dll");
            RemoveSysSetupLines("ip6fwhlp.dll");
            RemoveSysSetupLines("ip6fw.inf");
            RemoveFile("ip6fw.sys");
            RemoveFile("cmnicfg.xml");
            RemoveFile("ipcfg.xml");
            RemoveFile("osinfo.xml");

            RemoveFile("routinglinks.xml");
            RemoveFile("upnphostconfig.xml");

            RemoveNetServLines("svc-sharedaccess");
            RemoveNetOcLines("icfv6");
            RemoveNetServLines("no icf/w nat");
            RemoveHiveDefLines("firewall");
            RemoveHiveSysLines("firewall");
            RemoveHiveSysLines("sharedaccess");
            RemoveHiveSftLines("firewall");
            RemoveHiveSftLines("");
            RemoveHiveSftLines("sharedaccess");
            RemoveHiveClsLines("firewall");
            RemoveHiveClsLines("ip6fwapi");
            RemoveHiveClsLines("0ca545c6-37ad-4a6c-bf92-9f7610067ef5");
            RemoveHiveClsLines("304ce942-6e39-40d8-943a-b913c40c9cd4");
            RemoveHiveClsLines("ec9846b3-2762-4a6b-a214-6acb603462d2");
            RemoveHiveClsLines("hkcr,\"hnetcfg.fw");
        }


        /// <summary>
        /// Removes the security center INF and setup lines, the wscsvc, securitycenter and
        /// security_center system-hive lines, its software entries and its four files.
        /// </summary>
        public static void SecurityCenterFiles() {
            Resources.RemoveInf("seccntr");
            Resources.RemoveSysOcLines("seccntr.inf");
            RemoveSysSetupLines("seccenter");
            RemoveLines(ref Resources.HiveSysLines, "wscsvc", false);
            RemoveLines(ref Resources.HiveSysLines, "securitycenter", false);
            RemoveLines(ref Resources.HiveSysLines, "security_center", true);
            RemoveHiveSftLines("wscui");
            RemoveHiveSftLines("security center");
            RemoveHiveSftLines("3116f0fd-a8d7-46a7-83da-d13c8e2ba836");
            RemoveFile("wscui.cpl");
            RemoveFile("wscsvc.dll");
            RemoveFile("wscntfy.exe");
            RemoveFile("wscenter.mof");
        }


        /// <summary>
        /// Removes the remote assistance setup lines, host programs and help, and its two incident
        /// class lines.
        /// </summary>
        public static void RemoteAssistanceFiles()
        {
            RemoveSysSetupLines("remote_assistance");
            RemoveSysSetupLines("rcimlby.exe");
            RemoveSysSetupLines("rcbdyctl.dll");
            RemoveFile("rdchost.dll");
            RemoveFile("rdsaddin.exe");
            RemoveFile("rdshost.exe");
            RemoveFile("remasst.chm");
            RemoveFile("sessmgr.exe");
            RemoveHiveClsLines("msrcincident");
            RemoveHiveClsLines("ms_rcincident");
        }


        /// <summary>
        /// Clears the remote install entries, deletes the extractfromcabs section from REMINST.INF
        /// while that INF can still be read, then calls RemoveInf for reminst and ocmri; usetup.exe
        /// and osloader.exe entries go only when Resources.IsKept is false for blg.
        /// </summary>
        public static void RemoteInstallFiles()
        {
            Resources.RemoveFileEntries("reminst.inf");
            Resources.RemoveFileEntries("risstndrd.sif");
            Resources.RemoveFileEntries("ristndrd.sif");
            Resources.RemoveFileEntries("osc.cab");
            Resources.RemoveFileEntries("welcome.osc");
            Resources.RemoveFileEntries("oschoice.exe");
            Resources.RemoveFileEntries("startrom.com");
            Resources.RemoveFileEntries("startrom.n12");
            string inf = "REMINST.INF";
            if (Resources.HasFile(inf)) {
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                RemoveSection(ref Resources.ScratchLines, "extractfromcabs");
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }
            Resources.RemoveInf("reminst");
            Resources.RemoveInf("ocmri");
            Resources.RemoveSysOcLines("ocmri.inf");
            if (!Resources.IsKept(ref Resources.blg)) {
                Resources.RemoveFileEntries("usetup.exe");
                Resources.RemoveFileEntries("osloader.exe");
            }
        }


        /// <summary>
        /// Removes the remote desktop client and its help file by name only.
        /// </summary>
        public static void RemoteDesktopFiles() {
            RemoveFile("mstsc.exe");
            RemoveFile("rdesktop.exe");
            RemoveFile("rdesktop.chm");
        }


        /// <summary>
        /// Removes the pchealth INF and its software lines, and the pchealth folder setup lines
        /// with "13" only when Resources.IsChosen returns true for bmj.
        /// </summary>
        public static void PcHealthFiles() {
            Resources.RemoveInf("pchealth");
            RemoveHiveSftLines("pchealth");
            RemoveHiveSftLines("event viewer");
            if (Resources.IsChosen(ref Resources.bmj)) {
                RemoveSysSetupLines("%SystemRoot%\\pchealth", "13");
            }
        }


        /// <summary>
        /// Removes the time service files, then rebuilds HiveSysLines without its w32time lines by
        /// the same copy-out, clear and copy-back pattern as EventLogFiles, and clears the w32time
        /// software lines.
        /// </summary>
        public static void TimeServiceFiles() {
            RemoveFile("w32time.dll");

            RemoveFile("w32tm.exe");
            RemoveFile("timesrv.chm");
            // skip marks that the last dropped line ended with a backslash continuation, so the
            // lines after it belong to the same entry and are dropped as well.
            bool skip = false;

            Resources.ScratchLines.Clear();
            foreach (string s1 in Resources.HiveSysLines) {
                current = s1.ToLower(Resources.Culture);
                // A line starting with h after lowercasing, or with '[', begins a new entry or
                // section and ends any skip; a continuation line starts with neither.
                if (current.StartsWith("h") || s1.StartsWith("[")) {
                    skip = false;
                }
                if (!skip) {
                    // A line ending with ,"w32time" as its last list item keeps the rest of its
                    // text, and Replace takes out every occurrence: A,"b","w32time" becomes A,"b".
                    if (s1.Trim().EndsWith(",\"w32time\"")) {
                        Resources.ScratchLines.Add(s1.Replace(",\"w32time\"", ""));
                    } else if (current.IndexOf("w32time") > -1 && current.IndexOf("ntsvcs") == -1) {
                        if (current.Trim().EndsWith(",\\") || current.Trim().EndsWith(", \\")) {
                            skip = true;
                        }
                    } else if (current.StartsWith("windows_time")) {
                    } else {
                        Resources.ScratchLines.Add(s1);
                    }
                }
            }

            Resources.HiveSysLines.Clear();
            foreach (string s1 in Resources.ScratchLines) {
                Resources.HiveSysLines.Add(s1);
            }

            Resources.ScratchLines.Clear();

            RemoveHiveSftLines("w32time");
        }


        /// <summary>
        /// Removes the log service executable, blanks each SysSetupLines entry mentioning pdh.dll
        /// in any case, and drops the sysmonlog system-hive lines.
        /// </summary>
        public static void PerformanceLogFiles() {
            RemoveFile("smlogsvc.exe");
            for (int i = 0; i < Resources.SysSetupLines.Count; i++) {
                if (Resources.SysSetupLines[i].ToLower(Resources.Culture).IndexOf("pdh.dll") > -1) {
                    Resources.SysSetupLines[i] = "";
                }
            }
            RemoveLines(ref Resources.HiveSysLines, "sysmonlog", false);
        }

        /// <summary>
        /// Removes the monitor console, help, control and counter DLLs, the trace and log
        /// command-line tools and the diskperf.exe entries, then the perf service, perffile and
        /// performance monitor file hive lines.
        /// </summary>
        public static void PerformanceMonitorFiles() {
            RemoveSysSetupLines("smlogcfg.dll");

            RemoveFile("mpconcepts.chm");
            RemoveFile("smlogcfg.chm");
            RemoveFile("mpconcepts.chm");
            RemoveFile("perfmon.exe");
            RemoveFile("perfmon.msc");
            RemoveFile("sysmon.chm");
            RemoveFile("sysmon.hlp");
            RemoveSysSetupLines("sysmon.ocx");
            RemoveSysSetupLines("sysmon");
            RemoveSysSetupLines("wbemperf.dll");
            RemoveFile("perfos.dll");
            RemoveFile("perfproc.dll");
            RemoveFile("perfdisk.dll");
            RemoveFile("logman.exe");
            RemoveFile("relog.exe");
            RemoveFile("tracerpt.exe");
            RemoveFile("typeperf.exe");

            Resources.RemoveFileEntries("diskperf.exe");

            RemoveHiveSysLines("hklm,\"system\\currentcontrolset\\services\\perf");
            RemoveHiveClsLines("perffile");
            RemoveHiveClsLines("performance_monitor_file");
        }

        /// <summary>
        /// Removes the policy agent binaries and help, and hands the install.addservice.policyagent
        /// section to RemoveNetTcpIpSection.
        /// </summary>
        public static void IpSecPolicyFiles() {
            RemoveFile("ipseconw.chm");
            RemoveFile("ipsecsnp.hlp");
            RemoveFile("ipsecw.chm");
            RemoveFile("polagent.dll");
            RemoveFile("polagent.exe");
            RemoveNetTcpIpSection("install.addservice.policyagent");
        }


        /// <summary>
        /// Removes the srservice software lines, the sr INF and its mof file.
        /// </summary>
        public static void SystemRestoreFiles()
        {
            RemoveHiveSftLines("srservice");
            Resources.RemoveInf("sr");
            RemoveFile("sr.mof");
        }


        /// <summary>
        /// Removes each file named by a TxtSetupLines entry that mentions .vbs, passing over lines
        /// that also mention iis or start with adsutil so those scripts stay; names are parsed the
        /// same way as in SmartCardFiles.
        /// </summary>
        public static void ScriptFiles() {
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                if (current.IndexOf(".vbs") > -1 && current.IndexOf("iis") == -1 && !current.StartsWith("adsutil")) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }
        }


        /// <summary>
        /// Removes the tour setup lines, queues a RunCount value of 0, removes each file whose
        /// TxtSetupLines entry holds a ,91, or ,92, field, adds tourstart.exe to Resources.ayk,
        /// removes the start and welcome programs and cuts two text fragments from the setup lines.
        /// </summary>
        public static void WindowsTourFiles() {
            RemoveSysSetupLines("windowstour");
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\\Applets\\Tour\",\"RunCount\",%D%,0", true);
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                // The values are matched with commas on both sides, so ,91, does not hit a longer
                // field such as ,910,.
                if (current.IndexOf(",91,") > -1 || current.IndexOf(",92,") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }
            Resources.ayk.Add("tourstart.exe");
            RemoveFile("tourstrt.exe");
            RemoveFile("welcome.exe");
            RemoveFile("welcome.ini");
            CutSysSetupText(",WelcomeAdd");
            CutSysSetupText(",WelcomeDel");
        }


        /// <summary>
        /// Removes three SCSI INFs, blanks the driver lines in HiveSysLines and TxtSetupLines by a
        /// long list of driver-name fragments and compacts both lists with DropBlankLines, and
        /// finally blanks the lines under [Manufacturer] in SCSI.INF and PNPSCSI.INF except those
        /// starting %unsup% or %generic%.
        /// </summary>
        public static void ScsiDriverFiles() {
            Resources.RemoveInf("epstw2k");
            Resources.RemoveInf("ldmxfws");
            Resources.RemoveInf("scsi");

            RemoveFile("hpt3xx.sys");

            for (int i = 0; i < Resources.HiveSysLines.Count; i++) {
                current = Resources.HiveSysLines[i].ToLower(Resources.Culture);
                // The scan stops at the first rcv2 MUI language line, so no HiveSysLines entry
                // from that point on is tested or blanked, even one that contains a driver name.
                if (current.StartsWith("hklm,\"system\\currentcontrolset\\control\\nls\\muilanguages\\rcv2")) {
                    break;
                }

                // Fragments are matched anywhere in the lowercased line, so a short one such as
                // asc matches any line containing those three letters; the TxtSetupLines test
                // below uses a stricter form for asc and arc.
                if (current.IndexOf("abp480n5") > -1 || current.IndexOf("adpu160m") > -1 || current.IndexOf("aha154x") > -1 || current.IndexOf("aic78u2") > -1 || current.IndexOf("aic78xx") > -1 || current.IndexOf("amsint") > -1 || current.IndexOf("asc") > -1 || current.IndexOf("cbidf2k") > -1 || current.IndexOf("cd20xrnt") > -1 || current.IndexOf("cpqarray") > -1 || current.IndexOf("dac2w2k") > -1 || current.IndexOf("dac960nt") > -1 || current.IndexOf("dpti2o") > -1 || current.IndexOf("i2omp") > -1 || current.IndexOf("i2omgmt") > -1 || current.IndexOf("hpn") > -1 || current.IndexOf("ini910u") > -1 || current.IndexOf("mraid35x") > -1 || current.IndexOf("perc2") > -1 || current.IndexOf("ql1080") > -1 || current.IndexOf("ql10wnt") > -1 || current.IndexOf("ql12160") > -1 || current.IndexOf("ql1240") > -1 || current.IndexOf("ql1280") > -1 || current.IndexOf("sparrow") > -1 || current.IndexOf("symc810") > -1 || current.IndexOf("symc8xx") > -1 || current.IndexOf("sym_hi") > -1 || current.IndexOf("sym_u3") > -1 || current.IndexOf("ultra") > -1 || current.IndexOf("tffsport") > -1 || current.IndexOf("hpt3xx") > -1 || current.IndexOf("ncrc710") > -1 || current.IndexOf("fd16_700") > -1 || current.IndexOf("buslogic") > -1 || current.IndexOf("flashpnt") > -1 || current.IndexOf("cpqfws2e") > -1 || current.IndexOf("lp6nds35") > -1 || current.IndexOf("ql2100") > -1 || current.IndexOf("cpqfcalm") > -1 || current.IndexOf("fireport") > -1 || current.IndexOf("aic116x") > -1 || current.IndexOf("ipsraidn") > -1 || current.IndexOf("cpqarry2") > -1 || current.IndexOf("iirsp") > -1 || current.IndexOf("ql2200") > -1 || current.IndexOf("ql2300") > -1 || current.IndexOf("nfrd960") > -1 || current.IndexOf("adpu320") > -1 || current.IndexOf("symmpi") > -1 || current.IndexOf("dellcerc") > -1 || current.IndexOf("cpqcissm") > -1 || current.IndexOf("afcnt") > -1 || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\arc") || current.IndexOf("hpcisss") > -1) {
                    Resources.HiveSysLines[i] = "";
                }
            }
            // Blank lines are dropped after the loop instead of removed inside it, so indexes stay
            // valid while the loop runs.
            Resources.DropBlankLines(ref Resources.HiveSysLines);

            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                // Here asc and arc are matched only at the line start followed by a space (or a
                // tab for arc) or inside quotes, asc3350 and asc3550 are listed on their own, and
                // afc9xxx appears only in this list.
                if (current.IndexOf("abp480n5") > -1 || current.IndexOf("adpu160m") > -1 || current.IndexOf("afc9xxx") > -1 || current.IndexOf("aha154x") > -1 || current.IndexOf("aic78u2") > -1 || current.IndexOf("aic78xx") > -1 || current.IndexOf("amsint") > -1 || current.StartsWith("asc ") || current.IndexOf("\"asc") > -1 || current.IndexOf("asc3350") > -1 || current.IndexOf("asc3550") > -1 || current.IndexOf("cbidf2k") > -1 || current.IndexOf("cd20xrnt") > -1 || current.IndexOf("cpqarray") > -1 || current.IndexOf("dac2w2k") > -1 || current.IndexOf("dac960nt") > -1 || current.IndexOf("dpti2o") > -1 || current.IndexOf("i2omp") > -1 || current.IndexOf("i2omgmt") > -1 || current.IndexOf("hpn") > -1 || current.IndexOf("ini910u") > -1 || current.IndexOf("mraid35x") > -1 || current.IndexOf("perc2") > -1 || current.IndexOf("ql1080") > -1 || current.IndexOf("ql10wnt") > -1 || current.IndexOf("ql12160") > -1 || current.IndexOf("ql1240") > -1 || current.IndexOf("ql1280") > -1 || current.IndexOf("sparrow") > -1 || current.IndexOf("symc810") > -1 || current.IndexOf("symc8xx") > -1 || current.IndexOf("sym_hi") > -1 || current.IndexOf("sym_u3") > -1 || current.IndexOf("ultra") > -1 || current.IndexOf("tffsport") > -1 || current.IndexOf("hpt3xx") > -1 || current.IndexOf("ncrc710") > -1 || current.IndexOf("fd16_700") > -1 || current.IndexOf("buslogic") > -1 || current.IndexOf("flashpnt") > -1 || current.IndexOf("cpqfws2e") > -1 || current.IndexOf("lp6nds35") > -1 || current.IndexOf("ql2100") > -1 || current.IndexOf("cpqfcalm") > -1 || current.IndexOf("fireport") > -1 || current.IndexOf("aic116x") > -1 || current.IndexOf("ipsraidn") > -1 || current.IndexOf("cpqarry2") > -1 || current.IndexOf("iirsp") > -1 || current.IndexOf("ql2200") > -1 || current.IndexOf("ql2300") > -1 || current.IndexOf("nfrd960") > -1 || current.IndexOf("adpu320") > -1 || current.IndexOf("symmpi") > -1 || current.IndexOf("dellcerc") > -1 || current.IndexOf("cpqcissm") > -1 || current.IndexOf("afcnt") > -1 || current.IndexOf("\"arc\"") > -1 || current.StartsWith("arc ") || current.StartsWith("arc\t") || current.IndexOf("hpcisss") > -1) {
                    Resources.TxtSetupLines[i] = "";
                }
            }
            Resources.DropBlankLines(ref Resources.TxtSetupLines);

            string inf = "SCSI.INF";
            if (Resources.HasFile(inf)) {
                // skip is set after the [Manufacturer] header itself is tested, so the header
                // stays; each later line up to the next section is blanked unless it starts with
                // %unsup%. For example [Manufacturer], %unsup%=x, %abc%=y, [x] leaves only %abc%=y
                // blank.
                bool skip = false;
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    current = Resources.ScratchLines[i].ToLower(Resources.Culture);
                    // The section test runs before the blanking step, so the next header resets
                    // skip and is itself kept.
                    if (skip && current.StartsWith("[")) {
                        skip = false;
                    }
                    if (skip) {
                        if (current.StartsWith("%unsup%")) {
                            continue;
                        } else {
                            Resources.ScratchLines[i] = "";
                        }
                    }
                    if (current.StartsWith("[manufacturer]")) {
                        skip = true;
                    }
                }
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }

            // The same walk for PNPSCSI.INF, keeping lines that start with %generic% instead.
            inf = "PNPSCSI.INF";
            if (Resources.HasFile(inf)) {
                bool skip = false;
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    current = Resources.ScratchLines[i].ToLower(Resources.Culture);
                    if (skip && current.StartsWith("[")) {
                        skip = false;
                    }
                    if (skip) {
                        if (current.StartsWith("%generic%")) {
                            continue;
                        } else {
                            Resources.ScratchLines[i] = "";
                        }
                    }
                    if (current.StartsWith("[manufacturer]")) {
                        skip = true;
                    }
                }
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }
        }


        /// <summary>
        /// Removes the VM INF, runtime and tool binaries, help files and logs, the setup lines of
        /// its six registered DLLs and its msjavavm and desc_java software lines.
        /// </summary>
        public static void JavaVmFiles()
        {
            Resources.RemoveInf("nt5java");
            RemoveFile("clspack.exe");
            RemoveFile("dx3j.dll");
            RemoveFile("javacypt.dll");
            RemoveFile("javaee.dll");
            RemoveFile("javaperm.hlp");
            RemoveFile("javaprxy.dll");
            RemoveFile("javart.dll");
            RemoveFile("javasec.hlp");
            RemoveFile("javasup.vxd");
            RemoveFile("jdbgmgr.exe");
            RemoveFile("jit.dll");
            RemoveFile("jview.exe");
            RemoveFile("msawt.dll");
            RemoveFile("msjava.dll");
            RemoveFile("msjava.exe");

            RemoveFile("setdebug.exe");
            RemoveFile("vmhelper.dll");
            RemoveFile("wjview.exe");
            RemoveFile("zonedoff.reg");
            RemoveFile("zonedon.reg");
            RemoveFile("jautoexp.dat");
            RemoveFile("javasntx.dll");
            RemoveFile("jview.exe");
            RemoveFile("runvm.exe");
            RemoveFile("setdebug.exe");
            RemoveFile("vminst.log");
            RemoveFile("wjview.exe");
            RemoveFile("javaperm.hlp");
            RemoveFile("javasec.hlp");
            RemoveFile("javalog.txt");
            RemoveFile("afcr.exe");
            RemoveFile("cabr.exe");
            RemoveFile("classd.exe");
            RemoveFile("classr.exe");
            RemoveFile("dx3r.exe");
            RemoveFile("dxar.exe");
            RemoveSysSetupLines("msjava.dll");
            RemoveSysSetupLines("vmhelper.dll");
            RemoveSysSetupLines("javaprxy.dll");
            RemoveSysSetupLines("javacypt.dll");
            RemoveSysSetupLines("msawt.dll");
            RemoveSysSetupLines("dx3j.dll");
            RemoveHiveSftLines("msjavavm");
            RemoveHiveSftLines("desc_java");
        }


        /// <summary>
        /// Strips the ,DefaultMyMusic.CopyFiles item from the first SHL_IMG.INF line that has it,
        /// then removes the sample files and the mymusic INF. For example
        /// CopyFiles=A,DefaultMyMusic.CopyFiles,B becomes CopyFiles=A,B. The test is case-sensitive
        /// and the break leaves any later line untouched.
        /// </summary>
        public static void MyMusicFiles()
        {
            string inf = "SHL_IMG.INF";
            if (Resources.HasFile(inf)) {
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    current = Resources.ScratchLines[i];
                    if (current.IndexOf(",DefaultMyMusic.CopyFiles") > -1) {
                        Resources.ScratchLines[i] = current.Replace(",DefaultMyMusic.CopyFiles", "");
                        break;
                    }
                }
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }
            RemoveFile("beethov9.wma");
            RemoveFile("newstrys.wma");
            Resources.RemoveInf("mymusic");
            RemoveFile("music.wma");
            RemoveFile("music.bmp");
            RemoveFile("music.asx");
        }


        /// <summary>
        /// Runs MediaPlayerCoreFiles first when MediaPlayerId is chosen, then removes the player
        /// INFs, setup lines and remaining codec and network files; these later steps run whether
        /// or not that id was chosen.
        /// </summary>
        public static void MediaPlayerFiles()
        {
            if (Resources.ChosenComponents.Contains(Resources.MediaPlayerId))
            {
                MediaPlayerCoreFiles();
            }
            Resources.RemoveInf("netrevnt");
            Resources.RemoveInf("mplayer2");
            Resources.RemoveInf("drm");
            RemoveSysSetupLines("media player");
            RemoveSysSetupLines("encdec.dll");
            Resources.RemoveSysOcLines("wmpocm.inf");
            RemoveSysSetupLines("wmpocm.inf");
            RemoveFile("wmpocm.exe");
            RemoveSysSetupLines("asfsipc.dll");
            RemoveSysSetupLines("acelpdec.ax");
            RemoveSysSetupLines("msadds32.ax");
            RemoveSysSetupLines("dxmasf.dll");
            RemoveSysSetupLines("iac25_32.ax");
            RemoveSysSetupLines("ir41_32.ax");
            RemoveFile("msscds32.ax");
            RemoveFile("nl_anetdw.acm");
            RemoveFile("");
            RemoveFile("unregmp2.exe");
            RemoveFile("dcache.bin");
            RemoveFile("mssap.dll");
        }


        /// <summary>
        /// Removes the player core, its skins and codec DLLs, the inclusion-list lines queued when
        /// Resources.aww is true, each .wmz skin named in SYSFILES.INF and the player hive lines;
        /// MyMusicFiles runs part way through when MyMusicId is chosen.
        /// </summary>
        public static void MediaPlayerCoreFiles()
        {
            Resources.RemoveInf("wmp");
            RemoveFile("wmp.ocx");
            RemoveFile("npdrmv2.zip");

            RemoveFile("wmpcore.dll");
            RemoveFile("wmplay.chm");
            RemoveFile("wmplayer.chm");
            RemoveFile("wmploc.dll");
            RemoveFile("wmpstub.exe");
            RemoveFile("wmpui.dll");
            RemoveFile("wmpvis.dll");
            // The four ShimInclusionList key lines are queued only when Resources.aww is true.
            if (Resources.aww) {
                Resources.QueueRegistryLine("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\MOZILLA.EXE\"", true);
                Resources.QueueRegistryLine("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\PHOENIX.EXE\"", true);
                Resources.QueueRegistryLine("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\MOZILLAFIREBIRD.EXE\"", true);
                Resources.QueueRegistryLine("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\FIREFOX.EXE\"", true);
            }
            // SYSFILES.INF is only read here and never written back; for each line mentioning .wmz
            // the first comma field, untrimmed, is handed to RemoveFile, so "atomic.wmz,x" passes
            // "atomic.wmz".
            string inf = "SYSFILES.INF";
            if (Resources.HasFile(inf)) {
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    current = Resources.ScratchLines[i];
                    if (current.IndexOf(".wmz") > -1) {
                        RemoveFile(current.Split(',')[0]);
                    }
                }
            }

            // MyMusicFiles loads SHL_IMG.INF into ScratchLines, so it has to run after the
            // SYSFILES.INF scan is done with that list.
            if (Resources.ChosenComponents.Contains(Resources.MyMusicId))
            {
                MyMusicFiles();
            }

            Resources.RemoveInf("skins");
            Resources.RemoveInf("wmdm");
            Resources.RemoveInf("wmp");
            Resources.RemoveInf("wmtour");
            RemoveSysSetupLines("wmerrenu.cat");
            RemoveSysSetupLines("thunks.cat");
            RemoveFile("npdrmv2.zip");
            RemoveFile("npdrmv2.zip");
            RemoveFile("npds.zip");
            RemoveFile("npds.zip");
            RemoveFile("mindex.dll");
            RemoveFile("wmerror.dll");
            RemoveFile("asferror.dll");
            RemoveFile("atomic.wmz");
            RemoveFile("bluesky.wmz");
            RemoveFile("goo.wmz");
            RemoveFile("iconic.wmz");
            RemoveFile("personal.wmz");
            RemoveFile("pro.wmz");
            RemoveFile("radio.wmz");

            Resources.RemoveSysOcLines("wmpocm.inf");
            RemoveSysSetupLines("wmpocm.inf");
            RemoveFile("wmpocm.exe");
            RemoveFile("custsat.dll");
            RemoveFile("wmerrenu.dll");
            RemoveFile("wmerrdeu.dll ");
            RemoveFile("acelpdec.ax");
            RemoveSysSetupLines("acelpdec.ax");
            RemoveSysSetupLines("blackbox.dll");
            RemoveSysSetupLines("msnetobj.dll");
            RemoveFile("");
            RemoveFile("sl_anet.acm");
            RemoveFile("mp43dmod.dll");
            RemoveFile("mp4sdmod.dll");
            RemoveFile("mpg4dmod.dll");
            RemoveFile("msaud32.acm");
            RemoveFile("msisam11.dll");
            RemoveFile("mslbn32.dll");
            RemoveFile("msuni11.dll");
            RemoveFile("wmadmod.dll");
            RemoveFile("wmadmoe.dll");
            RemoveFile("wmasf.dll");
            RemoveFile("wmidx.dll");
            RemoveFile("wmnetmgr.dll");
            RemoveFile("wmnim.dll");
            RemoveFile("wmudrmpk.dll");
            RemoveFile("wmv776.dll");
            RemoveFile("wmv815.dll");
            RemoveFile("wmv976.dll");
            RemoveFile("wvc1dmod.dll");
            RemoveFile("wmv8dmod.dll");
            RemoveHiveSftLines("cd burning");
            RemoveHiveClsLines("media_player");
            RemoveHiveClsLines("00022601-0000-0000-c000-000000000046");
            RemoveHiveClsLines("hkcr,\"mplayer");
            RemoveLines(ref Resources.HiveDefLines, "media_player", false);
            RemoveLines(ref Resources.HiveUsdLines, "accessories_multimedia_media_player_lnk", true);

            Resources.RemoveInf("MigApp");
            RemoveFile("wmp10.cab");
            Resources.RemoveSysOcLines("wmp10.inf");
            RemoveHiveSftLines("wmpinfo");
            RemoveHiveSftLines("8dd448e6-c188-4aed-af92-44956194eb1f");
        }


        public static void BatteryFiles() {
            Resources.RemoveInf("battery");
            RemoveFile("compbatt.sys");
        }


        /// <summary>
        /// Blanks appearance scheme entries in HiveDefLines whose data line does not start with
        /// either of two fixed byte prefixes, along with their continuation lines, then does the
        /// same for HKR,"1989\Hive entries in HiveUsdLines other than those under Hive\31 and
        /// Hive\34.
        /// </summary>
        public static void ClearInvalidSchemes() {
            for (int i = 0; i < Resources.HiveDefLines.Count; i++) {
                // The test reads HiveDefLines[i + 1], the line after the key, so the decision
                // rests on the first data line of the entry; the key prefix test is
                // case-sensitive.
                if (Resources.HiveDefLines[i].StartsWith("HKCU,\"Control Panel\\Appearance\\Schemes") && !Resources.HiveDefLines[i + 1].StartsWith("02,00,00,00,03,00,00,00,01,00,00,00,10,00,00,00,10,00,00,00,12,00,00,00,12,\\") && !Resources.HiveDefLines[i + 1].StartsWith("02,00,00,00,f4,01,00,00,01,00,00,00,10,00,00,00,10,00,00,00,12,00,00,00,12,\\")) {
                    
                    Resources.HiveDefLines[i] = "";
                    // Following lines are blanked until one starts with '[', 'H' or a quote, which
                    // begins the next section, key or value; i advances with them so the outer
                    // loop resumes after the blanked run, and the break stops the walk once the
                    // next index would pass the end of the list.
                    while (!Resources.HiveDefLines[i + 1].StartsWith("[") && !Resources.HiveDefLines[i + 1].StartsWith("H") && !Resources.HiveDefLines[i + 1].StartsWith("\"")) {
                        Resources.HiveDefLines[i + 1] = "";
                        i++;
                        if (Resources.HiveDefLines.Count <= i + 1) {
                            break;
                        }
                    }
                }
            }
            
            // Keys starting with Hive\31 or Hive\34 are kept; any other HKR,"1989\Hive key line
            // and its continuation lines are blanked by the same walk as above.
            for (int i = 0; i < Resources.HiveUsdLines.Count; i++) {
                if (Resources.HiveUsdLines[i].StartsWith("HKR,\"1989\\Hive") && !Resources.HiveUsdLines[i].StartsWith("HKR,\"1989\\Hive\\31") && !Resources.HiveUsdLines[i].StartsWith("HKR,\"1989\\Hive\\34")) {
                    Resources.HiveUsdLines[i] = "";
                    while (!Resources.HiveUsdLines[i + 1].StartsWith("[") && !Resources.HiveUsdLines[i + 1].StartsWith("H") && !Resources.HiveUsdLines[i + 1].StartsWith("\"")) {
                        Resources.HiveUsdLines[i + 1] = "";
                        i++;
                        if (Resources.HiveUsdLines.Count <= i + 1) {
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Removes seven network adapter INFs by name and nothing else.
        /// </summary>
        public static void NetworkAdapterFiles()
        {
            Resources.RemoveInf("netfore");
            Resources.RemoveInf("netforeh");
            Resources.RemoveInf("net5515n");
            Resources.RemoveInf("nettb155");
            Resources.RemoveInf("netoca1p");
            Resources.RemoveInf("netoca2p");
            Resources.RemoveInf("neteni25");
        }


        /// <summary>
        /// Removes the tape INFs and tape.sys; mstape is also passed by Ieee1394Files.
        /// </summary>
        public static void TapeDriveFiles()
        {
            Resources.RemoveInf("tape");
            Resources.RemoveInf("mstape");
            RemoveFile("tape.sys");
        }


        /// <summary>
        /// Removes the 1394-related INFs, two files and the ohci1394, ohcil1394 and sbp2port lines
        /// in TxtSetupLines.
        /// </summary>
        public static void Ieee1394Files() {
            Resources.RemoveInf("1394");
            Resources.RemoveInf("1394vdbg");
            Resources.RemoveInf("enum1394");
            Resources.RemoveInf("mstape");
            Resources.RemoveInf("net1394");
            Resources.RemoveInf("msdv");
            Resources.RemoveInf("sbp2");
            Resources.RemoveInf("avc");
            Resources.RemoveInf("wdma_avc");
            RemoveFile("avc.sys");
            RemoveFile("kd1394.dll");
            RemoveTxtSetupLines("ohci1394");
            RemoveTxtSetupLines("ohcil1394");
            RemoveTxtSetupLines("sbp2port");
        }


        /// <summary>
        /// Removes the ATM INFs, tools and help, and hands the atmarpc service section to
        /// RemoveNetTcpIpSection before removing its driver file.
        /// </summary>
        public static void AtmFiles() {
            Resources.RemoveInf("netepvcm");
            Resources.RemoveInf("netepvcp");
            Resources.RemoveInf("netlanem");
            Resources.RemoveInf("netlanep");
            Resources.RemoveInf("netaarps");
            Resources.RemoveInf("netauni");

            RemoveFile("atm.chm");
            RemoveFile("atmadm.exe");
            RemoveFile("adgetmac.exe");
            RemoveNetTcpIpSection("atmarpc.addservice");
            RemoveFile("atmarpc.sys");
        }


        /// <summary>
        /// Removes each file named with .mof or .mfl in TxtSetupLines, the WMI INFs, help and XSL
        /// files and provider setup lines, then rebuilds HiveSysLines without its WMI, winmgmt and
        /// userenv lines, blanks userenv.dll setup lines and drops the wmiadapter class lines.
        /// </summary>
        public static void WmiFiles() {
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                if (current.IndexOf(".mof") > -1 || current.IndexOf(".mfl") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }
            Resources.RemoveInf("wbemoc");
            Resources.RemoveInf("nm");
            Resources.RemoveInf("wbemnt5");
            Resources.RemoveSysOcLines("wbem");
            Resources.RemoveInf("winmgmt");
            Resources.RemoveInf("wbemmsi");
            Resources.RemoveInf("");
            RemoveFile("newfeat1.chm");
            RemoveFile("newfeat1.hlp");
            RemoveFile("wmifltr.chm");
            RemoveFile("wmicmoff.xsl");
            RemoveFile("Wbemessp.dll");
            RemoveFile("Wbemevt.mof");
            RemoveFile("wmicvalu.xsl");
            RemoveFile("wminfo.chc");
            RemoveFile("Wmimsevt.dll");
            RemoveFile("Wmipero.dll");
            RemoveFile("textvalu.xsl");
            RemoveSysSetupLines("servdeps.dll");
            RemoveSysSetupLines("cimwin32.dll");
            RemoveSysSetupLines("cimw32ex.dll");
            RemoveSysSetupLines("cmprops.dll");
            RemoveSysSetupLines("fastprox.dll");
            RemoveSysSetupLines("mofd.dll");
            RemoveSysSetupLines("ntevt.dll");
            RemoveSysSetupLines("secrcw32.dll");
            RemoveSysSetupLines("stdprov.dll");
            RemoveSysSetupLines("");
            RemoveSysSetupLines("wbemads.dll");
            RemoveSysSetupLines("wbemads.mof");
            RemoveSysSetupLines("wbemcomn.dll");
            RemoveSysSetupLines("wbemcore.dll");
            RemoveSysSetupLines("wbemdisp.dll");
            RemoveSysSetupLines("wbemess.dll");
            RemoveSysSetupLines("wbemprox.dll");
            RemoveSysSetupLines("wbemsvc.dll");
            RemoveSysSetupLines("wmiprov.dll");
            RemoveSysSetupLines("wbemperf.dll");
            RemoveSysSetupLines("mofcomp.exe");
            RemoveSysSetupLines("logdrive.dll");
            RemoveFile("cluswmi.mof");
            RemoveFile("wbemupgd.dll");
            RemoveSysSetupLines("Krashuks.wbm");
            RemoveFile("wmiacpi.sys");
            RemoveFile("");
            RemoveSysSetupLines("Woodm.mof");
            RemoveFile("");
            RemoveSysSetupLines("%SystemRoot%\\System32\\Wbem", "12");
            RemoveFile("tscfgwmi.mof");
            RemoveFile("cimomlw9.sys");
            RemoveFile("");
            RemoveFile("");
            RemoveFile("tscfgwmi.mof");
            RemoveFile("tscfgwmi.mof");
            RemoveHiveSftLines("wbem");
            RemoveHiveSftLines("wmi");

            Resources.ScratchLines.Clear();
            bool skip = false;
            // Uses the same skip logic as TimeServiceFiles: a dropped line that ends with a
            // backslash continuation also drops the lines after it until one starts with h or '['.
            foreach (string s1 in Resources.HiveSysLines) {
                current = s1.ToLower(Resources.Culture);
                if (current.StartsWith("h") || s1.StartsWith("[")) {
                    skip = false;
                }
                if (!skip) {
                    // The WinMgmt and Wbem tests are case-sensitive on s1; a path list such as
                    // %SystemRoot%\System32;%SystemRoot%\System32\Wbem becomes
                    // %SystemRoot%\System32.
                    if (s1.IndexOf(",\"WinMgmt\"") > -1 && current.IndexOf("muilanguages") == -1) {
                        Resources.ScratchLines.Add(s1.Replace(",\"WinMgmt\"", ""));
                    } else if (s1.IndexOf(";%SystemRoot%\\System32\\Wbem") > -1) {
                        Resources.ScratchLines.Add(s1.Replace(";%SystemRoot%\\System32\\Wbem", ""));
                    } else if (current.StartsWith("hklm,\"system\\currentcontrolset\\services\\sharedaccess\",\"start")) {
                        Resources.ScratchLines.Add("HKLM,\"SYSTEM\\CurrentControlSet\\Services\\SharedAccess\",\"Start\",0x00010003,4");
                    } else if ((current.IndexOf("wmi") > -1 || current.IndexOf("userenv") > -1 || current.IndexOf("winmgmt") > -1) && current.IndexOf("muilanguages") == -1) {
                        if (current.Trim().EndsWith(",\\") || current.Trim().EndsWith(", \\")) {
                            skip = true;
                        }
                    } else {
                        Resources.ScratchLines.Add(s1);
                    }
                }
            }

            Resources.HiveSysLines.Clear();
            foreach (string s1 in Resources.ScratchLines) {
                Resources.HiveSysLines.Add(s1);
            }
            Resources.ScratchLines.Clear();
            for (int i = 0; i < Resources.SysSetupLines.Count; i++) {
                if (Resources.SysSetupLines[i].ToLower(Resources.Culture).IndexOf("userenv.dll") > -1) {
                    Resources.SysSetupLines[i] = "";
                }
            }
            RemoveHiveClsLines("wmiadapter");
        }


        /// <summary>
        /// Deletes two source files through Resources.DeleteSourceFile, then removes the messenger
        /// INFs, catalog, installer cabinet and programs, and the rtcshare.exe setup lines.
        /// </summary>
        public static void MessengerFiles()
        {
            Resources.DeleteSourceFile("SoftboundInfo.BFC");

            Resources.DeleteSourceFile("msmsgs.ins");
            Resources.RemoveInf("SoftboundInfo.BFC");
            Resources.RemoveInf("wmaccess");
            RemoveSysSetupLines("msmsgs.cat");
            RemoveFile("mmssetup.cab");
            RemoveFile("msmsgs.exe");
            RemoveFile("msgrocm.dll");
            Resources.RemoveSysOcLines("msmsgs.inf");
            Resources.RemoveSysOcLines("wmaccess.inf");
            RemoveSysSetupLines("rtcshare.exe");
        }


        /// <summary>
        /// Removes one file, the messenger_service_inst setup section and the messenger software
        /// lines, then strips the "msgsvc", item from the first system-hive line that has it and
        /// keeps the rest, so A,"msgsvc","b" becomes A,"b".
        /// </summary>
        public static void MessengerService() {
            RemoveFile("her3w3.exe");
            RemoveSysSetupSection("messenger_service_inst");
            RemoveHiveSftLines("messenger");

            for (int i = 0; i < Resources.HiveSysLines.Count; i++) {
                if (Resources.HiveSysLines[i].IndexOf("\"msgsvc\",") > -1) {
                    Resources.HiveSysLines[i] = Resources.HiveSysLines[i].Replace("\"msgsvc\",", "");
                    break;
                }
            }
        }


        /// <summary>
        /// Removes the movie maker software and setup lines, its INF, DLL setup lines, filters,
        /// resources and sample file.
        /// </summary>
        public static void MovieMakerFiles()
        {
            RemoveHiveSftLines("movie maker");
            Resources.RemoveInf("moviemk");
            RemoveSysSetupLines("movie maker");
            RemoveSysSetupLines("wmm2fxa.dll");
            RemoveSysSetupLines("wmmutil.dll");
            RemoveFile("wmmutil.dll");
            RemoveFile("wmmutil.dll");
            RemoveFile("sample.asf");
            RemoveFile("wmmfilt.dll");
            RemoveFile("wmmres.dll");
        }


        /// <summary>
        /// Removes the provisioning DLLs and class GUIDs, each xmlp_ file named in TxtSetupLines,
        /// the "xmlprov" name from the first matching line in DefltWkLines and in DefltSvLines, and
        /// the Provisioning folder setup lines.
        /// </summary>
        public static void XmlProvisioningFiles() {
            RemoveFile("msxml3r.dll");
            RemoveFile("urlmon.dll");

            RemoveHiveClsLines("{BDC87E85-662A-11d2-A09E-00C04F6BEAFD}");
            RemoveHiveClsLines("{06C41860-4680-11D2-9426-0060B067B858}");
            RemoveHiveClsLines("{3051E500-4680-11D2-9426-0060B067B858}");
            RemoveHiveClsLines("{06C67C52-BCBD-11d2-9800-00C04FB92EFD}");
            RemoveHiveClsLines("{a3b4a85a-57ff-453f-bad8-0216dfcf536e}");
            RemoveHiveSysLines("khronos_provisioning_repositories_xmlprov._.khronos");

            int i;
            for (i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                // Only lines with both the xmlp_ prefix and an '=' are parsed; unlike the other
                // scans there is no comma step, so a line without '=' is passed over.
                if (current.StartsWith("xmlp_") && current.IndexOf("=") > -1) {
                    current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                    RemoveFile(current.Trim('"').Trim());
                }
            }

            for (i = 0; i < Resources.DefltWkLines.Count; i++) {
                // The quoted name is replaced by an empty quoted string instead of removed, so the
                // line keeps its field count: "a","xmlprov","b" becomes "a","","b". Only the first
                // matching line is changed.
                if (Resources.DefltWkLines[i].IndexOf("\"xmlprov\"") > -1) {
                    Resources.DefltWkLines[i] = Resources.DefltWkLines[i].Replace("\"xmlprov\"", "\"\"");
                    break;
                }
            }

            for (i = 0; i < Resources.DefltSvLines.Count; i++) {
                if (Resources.DefltSvLines[i].IndexOf("\"xmlprov\"") > -1) {
                    Resources.DefltSvLines[i] = Resources.DefltSvLines[i].Replace("\"xmlprov\"", "\"\"");
                    break;
                }
            }
            RemoveSysSetupLines("%SystemRoot%\\Provisioning", "15");
        }


        /// <summary>
        /// Removes sixteen multiport serial board INFs by name; several of them are also passed by
        /// SerialPortFiles.
        /// </summary>
        public static void AsyncPortFiles() {
            Resources.RemoveInf("asynceqn");
            Resources.RemoveInf("eqnport");
            Resources.RemoveInf("cyclom-y");
            Resources.RemoveInf("cyyport");
            Resources.RemoveInf("cyclad-z");
            Resources.RemoveInf("cyzport");
            Resources.RemoveInf("dgasync");
            Resources.RemoveInf("digimps");
            Resources.RemoveInf("digirp");
            Resources.RemoveInf("dgdrect");
            Resources.RemoveInf("mxboard");
            Resources.RemoveInf("mxc101");

            Resources.RemoveInf("spx");
            Resources.RemoveInf("spxports");
            Resources.RemoveInf("star28");
            Resources.RemoveInf("multiprt");
        }



        /// <summary>
        /// Removes serial and multiport INFs, blanks the system-hive lines for the serial, parport
        /// and parvdm services and their event-log sources, removes the port drivers and tools, and
        /// blanks the serial and serenum lines in TxtSetupLines.
        /// </summary>
        public static void SerialPortFiles() {
            Resources.RemoveInf("comx");
            Resources.RemoveInf("ctmaport");
            Resources.RemoveInf("cyclom-y");
            Resources.RemoveInf("cyyport");
            Resources.RemoveInf("cyzport");
            Resources.RemoveInf("dgaport");
            Resources.RemoveInf("digiasyn");
            Resources.RemoveInf("digirprt");
            Resources.RemoveInf("eqnport");
            Resources.RemoveInf("msports");
            Resources.RemoveInf("mxport");
            Resources.RemoveInf("spxports");
            Resources.RemoveInf("stalport");
            Resources.RemoveInf("epcfw2k");
            for (int i = 0; i < Resources.HiveSysLines.Count; i++) {
                current = Resources.HiveSysLines[i].ToLower(Resources.Culture);
                // Each key is tested as a lowercased prefix, so subkeys of these service keys go
                // too, as does any service whose name starts with serial, parport or parvdm.
                if (current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\system\\serial")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\serial")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\system\\parport")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\parport")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\system\\parvdm")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\parvdm")) {
                    Resources.HiveSysLines[i] = "";
                }
            }
            Resources.RemoveFileEntries("serial.sys");
            RemoveFile("parvdm.sys");
            RemoveFile("parport.sys");
            Resources.RemoveFileEntries("serenum.sys");
            RemoveFile("sermouse.sys");
            RemoveFile("dgdrect.inf");
            RemoveFile("portmon.exe");
            RemoveFile("spxports.dll");
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                // A name counts only at the line start followed by a space or as a quoted value,
                // so a name that merely starts with serial, such as serialx, is not matched.
                if (current.StartsWith("serial ") || current.IndexOf("\"serial\"") > -1 || current.StartsWith("serenum ") || current.IndexOf("\"serenum\"") > -1) {
                    Resources.TxtSetupLines[i] = "";
                }
            }
        }


        /// <summary>
        /// Removes the scheduler software lines and DLL entries, queues five key lines for its
        /// folder GUID, cuts the SchedDel and SchedAdd texts from the setup lines, blanks mstask
        /// and schedulingagent lines in IE.INF when InternetExplorerId is chosen, then removes the
        /// mstask INF and the tools.
        /// </summary>
        public static void ScheduledTasksFiles()
        {
            RemoveHiveSftLines("schedule");

            Resources.RemoveFileEntries("schedsvc.dll");
            Resources.QueueRegistryLine("HKCR,\"%EMN%\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.QueueRegistryLine("HKCR,\"%SMWC%\\Explorer\\RemoteComputer\\NameSpace\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.QueueRegistryLine("HKLM,\"%SMWC%\\Explorer\\ControlPanel\\NameSpace\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.QueueRegistryLine("HKLM,\"%SC%\\CLSID\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.QueueRegistryLine("HKCR,\"CLSID\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);

            CutSysSetupText(",SchedDel");
            CutSysSetupText(",SchedAdd");
            string inf = "IE.INF";
            if (Resources.ChosenComponents.Contains(Resources.InternetExplorerId) && Resources.HasFile(inf)) {
                Resources.ReadInf(inf, ref Resources.ScratchLines);
                for (int i = 0; i < Resources.ScratchLines.Count; i++) {
                    current = Resources.ScratchLines[i].ToLower(Resources.Culture);
                    if (current.IndexOf("mstask") > -1 || current.IndexOf("schedulingagent") > -1) {
                        Resources.ScratchLines[i] = "";
                    }
                }
                Resources.WriteInf(inf, ref Resources.ScratchLines);
            }
            Resources.RemoveInf("mstask");

            RemoveFile("at.exe");
            RemoveFile("mstask.exe");
            RemoveFile("sctasks.exe");
        }


        /// <summary>
        /// Removes each .scr file named in TxtSetupLines, then the screen saver settings in the
        /// default-user hive and the screen saver software lines.
        /// </summary>
        public static void ScreenSaverFiles() {
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                // .script is ruled out first because .scr is a prefix of it; without that test a
                // line naming a .script file would be taken as a screen saver.
                if (current.IndexOf(".script") == -1 && current.IndexOf(".scr") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim().Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }
            RemoveLines(ref Resources.HiveDefLines, "control panel\\screen saver", false);
            RemoveLines(ref Resources.HiveDefLines, "hkcu,\"control panel\\desktop\",\"scrnsave.exe", true);
            RemoveLines(ref Resources.HiveDefLines, "screen_saver", true);
            RemoveHiveSftLines("screen saver.");
        }


        /// <summary>
        /// Removes the wordpad INF and setup lines, and the .doc and winword class lines.
        /// </summary>
        public static void WordPadFiles() {
            Resources.RemoveInf("wordpad");
            Resources.RemoveSysOcLines("wordpad.inf");
            RemoveHiveClsLines("hkcr,\".doc");
            RemoveHiveClsLines("winword");
            RemoveHiveClsLines("hkcr,\".doc");
        }


        /// <summary>
        /// Removes the files of each [locale_list_N] group in IntlLines that holds no entry line
        /// other than its excepted ids. A first pass walks IntlLines with one flag per group: a
        /// flag goes up at its header and comes down on the first counting entry, and a group whose
        /// flag is still up at the next header queues its setup section names in setups, some
        /// groups also deleting their LANG folder. A second pass opens each queued section and
        /// removes the file named on each non-comment line.
        /// </summary>
        public static void LocaleFiles() {
            bool weu = false;
            bool cee = false;
            bool bte = false;
            bool grk = false;
            bool rus = false;
            bool tur = false;
            bool jpn = false;
            bool kor = false;
            bool cht = false;
            bool chs = false;
            bool tha = false;
            bool heb = false;
            bool arb = false;
            bool vit = false;
            bool ind = false;
            bool geo = false;
            bool hye = false;
            StringCollection setups = new StringCollection();
            foreach (string s1 in Resources.IntlLines) {
                current = s1.ToLower(Resources.Culture);
                // The while loop is only a block for one line: break moves on to the next line,
                // while continue re-tests the same line after a flag was cleared, so the header
                // that closed one group is still checked as the opening of the next.
                while (true) {
                    // A line containing ;x is passed over before any test, so it neither opens a
                    // group nor counts as an entry that keeps one.
                    if (current.IndexOf(";x") > -1) {
                        break;
                    } else if (current.StartsWith("[locale_list_1]")) {
                        weu = true;
                        break;
                    }
                    if (weu) {
                        // For this first group an entry must start with 0x to count, while the
                        // other groups accept any line starting with 0; an entry starting with
                        // 0x00010407 does not count, so a group holding only that id is still
                        // queued.
                        if (current.StartsWith("0x") && !current.StartsWith("0x00010407")) {
                            weu = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.westerneurope", "kbd.lgfiles.westerneurope", "westerneurope_fonts_remove", "agt.dll.lgfiles.westerneurope", "agt.hlp.lgfiles.westerneurope" });
                            weu = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_2]")) {
                        cee = true;
                        break;
                    }
                    if (cee) {
                        if (current.StartsWith("0") && !current.StartsWith("0x0001040e")) {
                            cee = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.centraleurope", "kbd.lgfiles.centraleurope", "centraleurope_fonts_remove", "agt.dll.lgfiles.centraleurope", "agt.hlp.lgfiles.centraleurope" });
                            cee = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_3]")) {
                        bte = true;
                        break;
                    }
                    // For example [locale_list_3] followed by one ;x line and then [locale_list_4]
                    // queues the three baltic sections and then opens group 4 on that same header.
                    if (bte) {
                        if (current.StartsWith("0")) {
                            bte = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.baltic", "kbd.lgfiles.baltic", "baltic_fonts_remove" });
                            bte = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_4]")) {
                        grk = true;
                        break;
                    }
                    if (grk) {
                        if (current.StartsWith("0")) {
                            grk = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.greek", "kbd.lgfiles.greek", "greek_fonts_remove", "agt.dll.lgfiles.greek", "agt.hlp.lgfiles.greek" });
                            grk = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_5]")) {
                        rus = true;
                        break;
                    }
                    if (rus) {
                        if (current.StartsWith("0")) {
                            rus = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.cyrillic", "kbd.lgfiles.cyrillic", "cyrillic_fonts_remove", "agt.dll.lgfiles.cyrillic", "agt.hlp.lgfiles.cyrillic" });
                            rus = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_6]")) {
                        tur = true;
                        break;
                    }
                    if (tur) {
                        if (current.StartsWith("0")) {
                            tur = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.turkish", "kbd.lgfiles.turkish", "turkish_fonts_remove", "agt.dll.lgfiles.turkish", "agt.hlp.lgfiles.turkish" });
                            tur = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_7]")) {
                        jpn = true;
                        break;
                    }
                    if (jpn) {
                        if (current.StartsWith("0") && !current.StartsWith("0x00010411")) {
                            jpn = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.japanese", "jpn_fonts_remove", "jpn_ime_dicts", "jpn_ime", "jpn_ime_shared_rc", "nls.lgfiles.remove.japanese", "jpn_ime_applets", "jpn_ime_help", "jpn_ime_dic", "jpn_ime_usrdic", "jpn_ime_applet", "jpn_ime_system_install", "agt.dll.lgfiles.japanese", "agt.hlp.lgfiles.japanese" });
                            // This group, like kor, cht, chs, tha, heb, arb and ind, also deletes
                            // its folder under Resources.I386Folder plus LANG when it is queued.
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\jpn");
                            jpn = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_8]")) {
                        kor = true;
                        break;
                    }
                    if (kor) {
                        if (current.StartsWith("0") && !current.StartsWith("0x00010412")) {
                            kor = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.korean", "ime.lgfiles.install.korean", "kor_fonts_remove", "agt.dll.lgfiles.korean", "agt.hlp.lgfiles.korean", "kor_ime", "kor_ime_dicts", "kor_ime_applet", "kor_ime_shared_rc", "kor_ime_system_install", "kor_ime_help" });
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\kor");

                            kor = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_9]")) {
                        cht = true;
                        break;
                    }
                    if (cht) {
                        // Six ids are excepted for this group; a line starting with any of them
                        // leaves the flag up.
                        if (current.StartsWith("0") && !current.StartsWith("0x00030404") && !current.StartsWith("0x00021404") && !current.StartsWith("0x00010404") && !current.StartsWith("0x00010c04") && !current.StartsWith("0x00020c04") && !current.StartsWith("0x00011404")) {
                            cht = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.cht", "ime.lgfiles.install.cht", "cht_fonts_remove", "cht_phime", "cht_phime_applets", "cht_phime_shared_rs", "cht_cjime_system", "cht_phime_system", "cht_cjime", "agt.dll.lgfiles.cht", "agt.hlp.lgfiles.cht" });
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\cht");
                            cht = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_10]")) {
                        chs = true;
                        break;
                    }
                    if (chs) {
                        if (current.StartsWith("0") && !current.StartsWith("0x00021004") && !current.StartsWith("0x00020804") && !current.StartsWith("0x00010804") && !current.StartsWith("0x00011004")) {
                            chs = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.chs", "ime.lgfiles.install.chs", "chs_ime_help", "chs_fonts_remove", "chs_pyime", "chs_pyime_system", "chs_pyime_help", "chs_pyime_applets", "chs_pyime_shared_rs", "agt.dll.lgfiles.chs", "agt.hlp.lgfiles.chs" });
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\chs");
                            chs = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_11]")) {
                        tha = true;
                        break;
                    }
                    if (tha) {
                        if (current.StartsWith("0")) {
                            tha = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.thai", "kbd.lgfiles.install.thai", "thai_fonts_remove", "agt.dll.lgfiles.thai", "agt.hlp.lgfiles.thai" });
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\tha");
                            tha = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_12]")) {
                        heb = true;
                        break;
                    }
                    if (heb) {
                        if (current.StartsWith("0")) {
                            heb = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.hebrew", "kbd.lgfiles.install.hebrew", "hebrew_fonts_remove", "agt.dll.lgfiles.hebrew", "agt.hlp.lgfiles.hebrew" });
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\heb");
                            heb = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_13]")) {
                        arb = true;
                        break;
                    }
                    if (arb) {
                        if (current.StartsWith("0")) {
                            arb = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.arabic", "kbd.lgfiles.install.arabic", "arabic_fonts_remove", "agt.dll.lgfiles.arabic", "agt.hlp.lgfiles.arabic" });
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\ARA");
                            arb = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_14]")) {
                        vit = true;
                        break;
                    }
                    if (vit) {
                        if (current.StartsWith("0")) {
                            vit = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "kbd.lgfiles.vietnamese", "vietnamese_fonts_remove" });
                            vit = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_15]")) {
                        ind = true;
                        break;
                    }
                    if (ind) {
                        if (current.StartsWith("0")) {
                            ind = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.indian", "kbd.lgfiles.indian", "indian_fonts_remove" });
                            Resources.DeleteFolder(Resources.I386Folder + "LANG\\ind");
                            ind = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_16]")) {
                        geo = true;
                        break;
                    }
                    if (geo) {
                        if (current.StartsWith("0") && !current.StartsWith("0x00010437")) {
                            geo = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "kbd.lgfiles.georgian", "georgian_fonts_remove" });
                            geo = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_17]")) {
                        hye = true;
                        break;
                    }
                    if (hye) {
                        if (current.StartsWith("0")) {
                            hye = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "kbd.lgfiles.armenian", "armenian_fonts_remove" });
                            hye = false;
                            continue;
                        }
                    }
                    // No header or open flag applied to this line, so it is done.
                    break;
                }
            }
            // For each queued name, scans IntlLines for its [name] header, then passes the file
            // name from each following non-comment line to RemoveFile until the next header, where
            // the break ends that scan. Text after ';' and then after the first ',' is cut, so
            // "abc.nls,,,3 ;note" yields "abc.nls"; lines are lowercased, so header match and
            // names are case-insensitive.
            foreach (string s1 in setups) {
                bool install = false;
                foreach (string s2 in Resources.IntlLines) {
                    current = s2.ToLower(Resources.Culture);
                    if (current.StartsWith("[" + s1 + "]")) {
                        install = true;
                    } else if (install) {
                        if (current.StartsWith("[")) {
                            install = false;
                            break;
                        } else if (!current.StartsWith(";")) {
                            if (current.IndexOf(";") > -1) {
                                current = current.Substring(0, current.IndexOf(";"));
                            }
                            if (current.IndexOf(",") > -1) {
                                current = current.Substring(0, current.IndexOf(","));
                            }
                            RemoveFile(current.Trim());
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Removes both server extension versions: their cabinets and DLL, INFs and setup lines,
        /// catalogs and the fp_extensions software lines.
        /// </summary>
        public static void FrontPageExtensionFiles() {
            RemoveFile("fp40ext.cab");
            RemoveFile("fp40ext.dll");
            RemoveFile("fp50ext.cab");
            RemoveFile("fp40ext.dll");
            Resources.RemoveInf("fp40ext");
            Resources.RemoveInf("fp50ext");
            Resources.RemoveSysOcLines("fp40ext.inf");
            Resources.RemoveSysOcLines("fp50ext.inf");
            RemoveSysSetupLines("fp4.cat");
            RemoveSysSetupLines("fp5.cat");
            RemoveHiveSftLines("fp_extensions");
        }


        /// <summary>
        /// Removes the LPD and IPP printing INFs and setup lines, the LPR tools, TCP port monitor
        /// files, printer web-view files and separator pages, one class GUID, and each ipp_ file
        /// listed in TxtSetupLines.
        /// </summary>
        public static void PrintingFiles()
        {
            Resources.RemoveInf("netlpd");
            Resources.RemoveInf("ippocm");
            Resources.RemoveSysOcLines("ippocm.inf");
            RemoveFile("lpq.exe");
            RemoveFile("lpr.exe");
            RemoveFile("lprhelp.dll");
            RemoveFile("lprmonui.dll");
            RemoveSysSetupLines("bidispl.dll");
            RemoveFile("inetpp.dll");
            RemoveFile("inetppui.dll");
            RemoveFile("my.gif");
            RemoveFile("page1.asp");
            RemoveFile("pcl.sep");
            RemoveFile("prtwebvw.css");
            RemoveFile("pscript.sep");
            RemoveFile("sysprint.sep");
            RemoveFile("sysprtj.sep");
            RemoveFile("tcpmib.dll");
            RemoveFile("tcpmon.dll");
            RemoveFile("tcpmon.hlp");
            RemoveFile("tcpmon.ini");
            RemoveFile("tcpmonui.dll");
            RemoveFile("printmon.inf");
            RemoveSysSetupLines("oleprn.dll");
            RemoveFile("printupg.inf");
            RemoveFile("prtupg9x.inf");
            RemoveFile("wpnpinst.exe");
            RemoveHiveClsLines("{2A3A8155-7BB3-440b-A802-84F5080FB510}");
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                if (current.StartsWith("ipp_")) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }
        }


        /// <summary>
        /// Removes the sound scheme INF, blanks each default-user hive line that mentions .wav,
        /// rewrites the current and default app-event values to an empty string, and removes each
        /// file whose TxtSetupLines entry holds ,26.
        /// </summary>
        public static void SoundSchemeFiles() {
            Resources.RemoveSysOcLines("mmopt.inf");
            Resources.RemoveInf("mmopt");
            for (int i = 0; i < Resources.HiveDefLines.Count; i++) {
                // s1 keeps the original text, so the rewrite below still works on a line the .wav
                // test just blanked, and the rewrite is what remains.
                string s1 = Resources.HiveDefLines[i];
                current = s1.ToLower(Resources.Culture).Trim();
                if (current.IndexOf(".wav") > -1) {
                    Resources.HiveDefLines[i] = "";
                }
                if (current.StartsWith("hkcu,\"appevents\\schemes\\apps\\") && current.IndexOf("0x00020000") > -1) {
                    if (current.IndexOf("current") > -1 || current.IndexOf("default") > -1) {
                        // The line is cut right after the type marker and given an empty value:
                        // for A,,0x00020000,"x.wav" IndexOf gives 3, plus 10 is 13, and the result
                        // is A,,0x00020000,"".
                        Resources.HiveDefLines[i] = s1.Substring(0, s1.IndexOf("0x00020000") + 10) + ",\"\"";
                    }
                }
            }
            for (int i = 0; i < Resources.TxtSetupLines.Count; i++) {
                current = Resources.TxtSetupLines[i].ToLower(Resources.Culture);
                // ,26 is found anywhere in the line, so it also matches a longer field such as
                // ,260.
                if (current.IndexOf(",26") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        RemoveFile(current.Trim('"').Trim());
                    }
                }
            }
        }
    }
}
