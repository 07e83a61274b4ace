using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace App.Dialogs {
    public partial class ComponentInstaller {
        private static string current;
        private static string line;
        private static TextWriter writer;

        public static void ConfigureMediaCenter()
        {
            Resources.ctf("medctroc");
            Resources.csz("medctroc.inf");

            if (Directory.Exists(Resources.bcj + "\\cmpnents\\mediactr")) {
                Resources.csq(Resources.bcj + "\\cmpnents\\mediactr");
            }
            RemoveSysSetupLines("mediactr.cat");
            RemoveFile("medctroc.dll");

            for (int i = 0; i < Resources.axx.Count; i++) {
                if (Resources.axx[i].StartsWith("d3") && Resources.axx[i].IndexOf("\\cmpnents\\mediactr\\I386") > -1) {
                    Resources.axx[i] = "";
                    for (int j = 0; j < Resources.axx.Count; j++) {
                        if (Resources.axx[j].StartsWith("d3,")) {
                            Resources.axx[j] = "";
                        }
                    }
                    break;
                }
            }
        }


        public static void ConfigureTabletPc()
        {
            Resources.ctf("tabletpc");
            Resources.csz("tabletpc.inf");
            if (Directory.Exists(Resources.bcj + "\\cmpnents\\tabletpc")) {
                Resources.csq(Resources.bcj + "\\cmpnents\\tabletpc");
            }
            
            RemoveSysSetupLines("tabletpc.cat");
            RemoveFile("tabletoc.dll");
            
            for (int i = 0; i < Resources.axx.Count; i++) {
                if (Resources.axx[i].StartsWith("d2") && Resources.axx[i].IndexOf("\\cmpnents\\tabletpc\\I386") > -1) {
                    Resources.axx[i] = "";
                    for (int j = 0; j < Resources.axx.Count; j++) {
                        if (Resources.axx[j].StartsWith("d2,")) {
                            Resources.axx[j] = "";
                        }
                    }
                    break;
                }
            }
        }


        public static void UpsFiles() {
            Resources.ctb("ups.exe");
            RemoveFile("ups.cpl");
            RemoveFile("apcups.dll");

            RemoveLines(ref Resources.aye, "\\ups", false);
            RemoveLines(ref Resources.aye, "ups_", true);
        }


        public static void NetworkWizardFiles()
        {
            RemoveFile("netwzc.inf");
            RemoveHiveSftLines("");
            RemoveHiveSysLines("");
        }


        public static void WebViewFiles()
        {
            RemoveSysSetupLines("webvw.dll");
            RemoveFile("filefold.chm");
            RemoveFile("filefold.hlp");
            RemoveFile("folderop.chm");
        }


        public static void SmartCardFiles()
        {
            RemoveFile("scp11.scp");
            RemoveFile("slbiop.dll");
            
            Resources.ctb("CompaqM500.scp");
            Resources.ctb("slbcom.dll");
            RemoveFile("scredir.dll");
            RemoveFile("sccbase.dll");
            
            RemoveFile("GemplusGPK64K.scp");
            RemoveFile("slbkygen.dll");
            
            RemoveFile("scookie.scp");
            RemoveFile("smclib.sys");
            RemoveFile("sc.chm");
            
            RemoveSysSetupLines("smclib.sys");

            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.StartsWith("scard") || current.StartsWith("scc")) {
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

            RemoveLines(ref Resources.aye, "scardsvr", false);

            Resources.ctf("sczip791");
            Resources.ctf("eiccard");
            Resources.ctf("eicpcard");

            RemoveHiveSftLines("sccertprop");
        }


        public static void WinlogonNotifyFiles()
        {
            RemoveFile("wlnotify.dll");
            RemoveHiveSftLines("sccertprop");
            RemoveHiveSftLines("senslogn");
            RemoveHiveSftLines("wlballoon");
            RemoveInfLines("MSTASK.INF", "notify\\schedule");
        }


        public static void DirectXDiagnosticFiles() {
            RemoveFile("dxdiag.chm");
            RemoveFile("dxdiag.exe");
        }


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


        public static void DrWatsonFiles()
        {
            Resources.ctb("drwatson.exe");
            Resources.ctb("drwtsn32.exe");
            Resources.ctb("drwtsn32.ico");

            Resources.ctb("drwtsn32.tip");
            RemoveHiveSysLines("drwatson");
            RemoveHiveSftLines("drwatson");
        }


        public static void SharedMediaFiles()
        {
            RemoveSysSetupLines("shmedia.dll");
        }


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


        public static void EudcEditFiles()
        {
            RemoveFile("eudcedit.exe");
            RemoveFile("eudcedit.hlp");
            RemoveFile("eudcedit.chm");
            RemoveHiveSftLines("eudcedit");
        }


        public static void ErrorReportingFiles() {
            RemoveFile("ersvc.dll");

            RemoveFile("dumprep.exe");
            RemoveFile("dwil1033.dll");
            RemoveFile("dwwin.exe");
            RemoveFile("faultrep.dll");

            Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting\",\"DoReport\",%D%,0", true);
            Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting\",\"ShowUI\",%D%,0", true);
            RemoveLines(ref Resources.aye, "ersvc", false);
            
            RemoveHiveSftLines("winerr");
            RemoveHiveSftLines("ersvc");
        }


        public static void InternetExplorerFiles() {
            if (Resources.ayo.Contains(Resources.bhr))
            {
                ConfigureInternetExplorer();
            }
            
            Resources.ctf("swflash");
            Resources.cmr("HKCR,\"CLSID\\{B708457E-DB61-4C55-A92F-0D4B5E9B1224}\"", false);
            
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

            Resources.ctb("hh.exe");
            RemoveSysSetupLines("msscript.ocx");
            RemoveSysSetupLines("wshom.ocx");
            RemoveFile("hhctrl.ocx");
            RemoveSysSetupLines("updspapi.dll");
            RemoveSysSetupLines("dxtrans.dll");
            RemoveFile("xenroll.dll");
        }


        public static void CodecFiles()
        {
            RemoveSysSetupLines("iac25_32.ax");

            RemoveFile("ir32_32.dll");
            string inf = "MMDRIVER.INF";
            if (Resources.csf(inf)) {
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    if (Resources.ayp[i].StartsWith("Indeo")) {
                        Resources.ayp[i] = "";
                        break;
                    }
                }
                Resources.cmv(inf, ref Resources.ayp);
            }
            RemoveHiveSftLines("ir32_32.dll");


            RemoveSysSetupLines("ir41_32.ax");
            RemoveFile("ir41_qc.dll");
            RemoveFile("ir41_qcx.dll");

            RemoveSysSetupLines("ir50_32.dll");
            RemoveFile("ir50_qc.dll");
            RemoveFile("ir50_qcx.dll");

            RemoveFile("ivfsrc.ax");

            inf = "MPLAYER2.INF";
            if (Resources.csf(inf)) {
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    if (Resources.ayp[i].IndexOf("ivfsrc.ax") > -1) {
                        Resources.ayp[i] = "";
                        break;
                    }
                }
                Resources.cmv(inf, ref Resources.ayp);
            }
        }


        public static void AdminTemplateFiles()
        {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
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

            if (Resources.csl(ref Resources.bmx)) {
                string inf = "WMP.INF";
                if (Resources.csf(inf)) {
                    Resources.cmr(inf, ref Resources.ayp);
                    for (int j = 0; j < Resources.ayp.Count; j++) {
                        current = Resources.ayp[j].ToLower(Resources.bbn);
                        if (current.StartsWith("wmplayer.adm")) {
                            Resources.ayp[j] = "";
                        }
                    }
                    Resources.cmv(inf, ref Resources.ayp);
                }
            }
            if (Resources.csl(ref Resources.bip)) {
                string inf = "AU.INF";
                if (Resources.csf(inf)) {
                    Resources.cmr(inf, ref Resources.ayp);
                    for (int j = 0; j < Resources.ayp.Count; j++) {
                        current = Resources.ayp[j].ToLower(Resources.bbn);
                        if (current.StartsWith("wuau.adm")) {
                            Resources.ayp[j] = "";
                        }
                    }
                    Resources.cmv(inf, ref Resources.ayp);
                }
            }
        }


        public static void FilterManagerFiles()
        {
            Resources.ctf("foldfilt");
            RemoveFile("fltlib.dll");
            RemoveFile("fltmc.exe");
            RemoveFile("fltmgr.sys");
            RemoveHiveSysLines("fsfilter");
        }


        public static void ConfigureInternetExplorer()
        {
            RemoveSysSetupLines("msieftp.dll");
            Resources.ctf("axant5");
            
            if (Resources.ayo.Contains(Resources.bln))
            {
                ada();
            }

            if (Resources.ayo.Contains(Resources.bjv))
            {
                WebFoldersFiles();
            }

            if (Resources.ayo.Contains(Resources.bth))
            {
                aak();
            }

            Resources.cmr("HKCU,\"%SMWC%\\Explorer\\StartPage\",\"Favorites\",%B%,\"ff\"", true);

            
            Resources.cmr("HKLM,\"%SMWC%\\Explorer\\HideDesktopIcons\\ClassicStartMenu\",\"{871C5380-42A0-1069-A2EA-08002B30309D}\",%D%,1", true);
            Resources.cmr("HKLM,\"%SMWC%\\Explorer\\HideDesktopIcons\\NewStartPanel\",\"{871C5380-42A0-1069-A2EA-08002B30309D}\",%D%,1", true);
            Resources.cmr("HKLM,\"%SMWC%\",\"WallPaperDir\",0x00020002,\"%SystemRoot%\\Web\\Wallpaper\"", true);
            Resources.cmr("HKLM,\"%SMWC%\\RunOnceEx\\nlQl\",9,,\"cmd.exe /c md \"\"%SystemRoot%\\Web\\Wallpaper\"\"\"", true);
            Resources.cmr("HKLM,\"%SMWC%\\RunOnceEx\\nlQl\",1,,\"cmd.exe /c md \"\"%16410%\\Microsoft\\Internet Explorer\\Quick Launch\"\"\"", true);
            Resources.cmr("HKLM,\"%SMWC%\\Explorer\\NewShortcutHandlers\",\"{FBF23B40-E3F0-101B-8488-00AA003E56F8}\",,\"\"", true);
            
            if (!Resources.csl(ref Resources.bof)) {
                Resources.cmr("HKLM,\"%SMWC%\\RunOnceEx\\nlQl\",2,,\"cmd.exe /c md \"\"%AppData%\\Microsoft\\Internet Explorer\\Quick Launch\"\"\"", true);
            }
            
            Resources.cmr("HKLM,\"%SMI%\",\"Version\",,\"6.0.2800.2180\"", true);
            Resources.cmr("HKLM,\"%SMI%\",\"Build\",,\"62800\"", true);
            Resources.cmr("HKLM,\"%SMI%\",\"IntegratedBrowser\",%D%,0", true);
            Resources.cmr("HKCU,\"%PE%\",\"NoInternetIcon\",%D%,1", true);
            Resources.cmr("HKCU,\"%SMWC%\\Explorer\\Desktop\\NameSpace\\{FBF23B42-E3F0-101B-8488-00AA003E56F8}\"", false);

            Resources.csz("ieaccess.inf");
            Resources.csz("ieharden.inf");
            Resources.ctb("ieharden.inf");
            Resources.ctf("ie");
            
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

            for (int i = 0; i < Resources.ayi.Count; i++) {
                current = Resources.ayi[i].ToLower(Resources.bbn);
                if (current.StartsWith("windowsupdate") || current.StartsWith("%windowsupdate%")) {
                    Resources.ayi[i] = "";
                }
            }

            RemoveHiveSftLines("iexplore.exe");
            RemoveHiveSftLines("26923b43-4d38-484f-9b9e-de460746276c");
            RemoveHiveSftLines("internet explorer");
            RemoveHiveSftLines("active setup");
            RemoveHiveSftLines("4cfb60c1-faa6-47f1-89aa-0b18730c9fd3");
            RemoveLines(ref Resources.ayf, "1848", false);
            RemoveLines(ref Resources.ayf, "hkr,\"2138\\files\\3", true);
            RemoveLines(ref Resources.ayf, "internet explorer", false);
        }


        public static void CabViewFiles()
        {
            RemoveSysSetupLines("webcomp.dll");
            RemoveSysSetupLines("cabview.dll");
            RemoveLines(ref Resources.ayf, "2463", false);
        }


        public static void InternetInformationServicesFiles()
        {
            Resources.ctf("iis");
            Resources.ctf("ims");
            Resources.ctf("ins");
            Resources.ctf("iisdbg.inf");
            Resources.csz("ins.inf");
            Resources.csz("iis.inf");
            Resources.csz("ims.inf");
            Resources.csz("iisdbg.inf");
            Resources.ctb("iis.dll");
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


        public static void SwntFiles()
        {
            Resources.ctf("swnt");
            Resources.ctf("swenum");
        }


        public static void UsbHidFiles()
        {
            Resources.ctf("SFM16n");
            Resources.ctf("lwusbhid");
        }


        public static void GameControllerFiles() {
            Resources.ctf("wdmjoy");
            Resources.ctf("gameport");
            Resources.ctf("adm_port");

            for (int i = 0; i < Resources.aye.Count; i++) {
                current = Resources.aye[i].ToLower(Resources.bbn);
                if (current.IndexOf("joystick") > -1 || current.IndexOf("hidgame") > -1) {
                    if (!current.EndsWith("joystick\\oem\",,0x00000012")) {
                        Resources.aye[i] = "";
                    }
                }
            }
            RemoveFile("vjoy.dll");

            RemoveFile("joy.cpl");
            RemoveFile("joy.chm");
            RemoveFile("dijoy.hlp");

            RemoveFile("gameenum.exe");
        }


        public static void WindowsMediaSetupFiles()
        {
            Resources.ctf("wmsocm");
            Resources.csz("wmsocm.inf");
            RemoveFile("wms.cab");
            RemoveFile("wms4.cab");
            RemoveFile("wmsocm.dll");
            RemoveFile("wmerrenu.dll");
            RemoveSysSetupLines("wmsocm.cat");
        }


        public static void NtBackupFiles()
        {
            RemoveFile("ntbackup.exe");
            Resources.ctb("ntbackup.hlp");
            Resources.ctb("ntbackup.chm");
            Resources.ctb("en-US_ntbackup.exe.mui");

            RemoveHiveSysLines("ntbackup");
            RemoveHiveSftLines("ntbackup");
            RemoveHiveClsLines("msbackupfile");
        }


        public static void MessageQueueFiles()
        {
            Resources.csz("msmq");
            Resources.ctf("msmqocms");
            Resources.ctf("msmqocmw");
            Resources.ctf("msmqocm");
            Resources.ctb("msmqocm.dll");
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


        public static void ConnectionWizardFiles()
        {
            Resources.ctf("icwnt5");
            RemoveSysSetupLines("inetcfg.dll");
            Resources.cmr("HKCU,\"SOFTWARE\\Microsoft\\Internet Connection Wizard\",\"Completed\",%D%,B", true);
        }


        public static void JgFontFiles()
        {
            RemoveFile("jgaw400.dll");
            RemoveFile("jgdw400.dll");
            RemoveFile("jgmd400.dll");
            RemoveFile("jgpl400.dll");
            RemoveFile("jgsd400.dll");
            RemoveFile("jgsh400.dll");
        }


        public static void AccessibilityFiles()
        {
            Resources.ctf("optional");
            Resources.csz("optional.inf");
            Resources.cmr("HKLM,\"%EMN%\\Accessibility_Options\"", false);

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

            RemoveLines(ref Resources.ayg, "hkcu,\"control panel\\accessibility", true);
            RemoveHiveSftLines("accessibility");
            RemoveHiveSftLines("magnifier_");
            RemoveHiveSftLines("narrator_");
            RemoveHiveSftLines("osk_");
            RemoveLines(ref Resources.ayf, "hkr,\"1257", true);
            RemoveLines(ref Resources.ayf, "hkr,\"1493", true);
            RemoveLines(ref Resources.ayf, "hkr,\"1850", true);
            RemoveLines(ref Resources.ayf, "hkr,\"1898", true);
            RemoveLines(ref Resources.ayf, "hkr,\"1912", true);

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

            for (int i = 0; i < Resources.ayt.Count; i++) {
                current = Resources.ayt[i].ToLower(Resources.bbn);
                if (current.IndexOf("iassvcs.dll") > -1) {
                    Resources.awl = true;
                    Resources.ayt[i] = "";
                }
            }

            RemoveHiveSftLines("\"ias\"");
            RemoveHiveClsLines("6bc09692-0ce6-11d1-baae-00c04fc2e20d");
            RemoveHiveClsLines("6bc09693-0ce6-11d1-baae-00c04fc2e20d");
            RemoveHiveClsLines("6bc096c4-0ce6-11d1-baae-00c04fc2e20d");
        }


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


        public static void ToshibaDriverFiles() {
            RemoveFile("toside.sys");
            RemoveTxtSetupLines("toside");
            RemoveHiveSysLines("toside");
            RemoveMsHdcLines("toside");
            RemoveMsHdcLines("\"toshiba");
            RemoveMsHdcLines("toshiba_hdc");
        }


        public static void MultimediaInfFiles() {
            RemoveFile("mplay32.exe");
            RemoveFile("sndrec32.exe");
            RemoveSysSetupLines("sndrec32");
            RemoveSysSetupLines("cdplayerold");
            Resources.cso("multimed.inf");

            File.Move(Resources.bcj + "\\multimed.inf", Resources.bcj + "\\multimed_org.inf");
            Resources.awh = Resources.csd(Resources.bcj + "\\multimed_org.inf");
            using (TextReader tr = new StreamReader(new FileStream(Resources.bcj + "\\multimed_org.inf", FileMode.Open, FileAccess.Read), Resources.awh)) {
                using (TextWriter tw = new StreamWriter(new FileStream(Resources.bcj + "\\multimed.inf", FileMode.Create), Resources.awh)) {
                    while ((line = tr.ReadLine()) != null) {
                        current = line.ToLower(Resources.bbn);
                        if (!current.StartsWith("mplay") && !current.StartsWith("rec") && !current.StartsWith("cdplayer")) {
                            tw.WriteLine(line);
                        }
                    }
                }
            }
            Resources.csx("multimed.inf");
            DeleteFile(Resources.bcj + "\\multimed_org.inf");

            RemoveHiveClsLines("mplay32.exe");
            RemoveHiveClsLines("mplayer");
            RemoveHiveClsLines("{00022601-0000-0000-C000-000000000046}");
            RemoveHiveClsLines("{0003000e-0000-0000-c000-000000000046}");
            RemoveHiveClsLines("{00020c01-0000-0000-c000-000000000046}");
            RemoveHiveClsLines("hkcr,\".wav");
            RemoveHiveClsLines("hkcr,\"soundrec");
        }


        public static void AdminPakFiles()
        {
            RemoveFile("sasetup.msi");
            RemoveFile("adminpak.msi");
            RemoveFile("adminpk.chm");
            RemoveSysSetupLines("adminpak.cat");
        }


        public static void CommandLineTools() {
            Resources.ctb("arp.exe");
            Resources.ctb("at.exe");
            Resources.ctb("atsvc.exe");
            Resources.ctb("debug.exe");
            Resources.ctb("edit.com");
            Resources.ctb("edlin.exe");
            Resources.ctb("finger.exe");
            Resources.ctb("ftp.exe");
            Resources.ctb("ipconfig.exe");
            Resources.ctb("nbtstat.exe");
            Resources.ctb("net.exe");
            Resources.ctb("netstat.exe");
            Resources.ctb("nslookup.exe");
            Resources.ctb("ping.exe");
            Resources.ctb("posix.exe");
            Resources.ctb("rcp.exe");
            Resources.ctb("rdisk.exe");
            Resources.ctb("rexec.exe");
            Resources.ctb("route.exe");
            Resources.ctb("rsh.exe");
            Resources.ctb("secfixup.exe");
            Resources.ctb("syskey.exe");
            Resources.ctb("telnet.exe");
            Resources.ctb("tftp.exe");
            Resources.ctb("tracert.exe");
            Resources.ctb("xcopy.exe");

            Resources.ctb("lpq.exe");
            Resources.ctb("lpr.exe");
            Resources.ctb("nbtstat.exe");
            Resources.ctb("Wizard.pathping.exe");
            Resources.ctb("tcpsvcs.exe");
            Resources.ctb("tracerpt.exe");
            Resources.ctb("tracert6.exe");
        }


        public static void LanguageDirectories()
        {
            Resources.csq(Resources.bcj + "\\i386\\lang");
            Resources.csq(Resources.bcj + "\\amd64\\lang");
        }


        public static void SnmpFiles()
        {
            Resources.ctf("mib");
            Resources.ctf("snmp");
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


        public static void ActiveDirectoryFiles()
        {
            if (Resources.cmi < Resources.cmo) {
                RemoveSysSetupLines("dsprop.dll");
            }
            for (int i = 0; i < Resources.ayi.Count; i++) {
                current = Resources.ayi[i].ToLower(Resources.bbn);
                if (current.IndexOf("activeds.dll") > -1 || current.IndexOf("dsuiext.dll") > -1 || current.IndexOf("dssec.dll") > -1 || current.IndexOf("dsprop.dll") > -1) {
                    Resources.ayi[i] = "";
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
            Resources.csq(Resources.bcc + "ADMT");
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
            Resources.ctb("netevent.dll");
            RemoveFile("iologmsg.dll");
            RemoveSysSetupLines("thuisdr1.inf");

            Resources.ayp.Clear();
            foreach (string s1 in Resources.aye) {
                current = s1.ToLower(Resources.bbn);
                if (s1.IndexOf("\"eventlog\",") > -1) {
                    Resources.ayp.Add(s1.Replace("\"eventlog\",", ""));
                } else if (s1.IndexOf("\"EventLog\",") > -1) {
                    Resources.ayp.Add(s1.Replace("\"EventLog\",", ""));
                } else if ((current.IndexOf("eventlog") > -1 || current.IndexOf("event log") > -1) && current.IndexOf("muilanguages") == -1 && !current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\security\"")) {
                } else {
                    Resources.ayp.Add(s1);
                }
            }
            Resources.aye.Clear();
            foreach (string s1 in Resources.ayp) {
                Resources.aye.Add(s1);
            }
            Resources.ayp.Clear();

            RemoveLines(ref Resources.ayg, "event_viewer", false);
            RemoveHiveSftLines("event viewer");
            RemoveHiveSftLines("eventlog");
            RemoveLines(ref Resources.ayf, "event viewer", false);
            RemoveLines(ref Resources.ayf, "hkr,\"1291\\files\\4", true);
        }

        public static void FaxFiles()
        {
            Resources.ctf("fxsocm");
            Resources.ctf("faxsetup");
            Resources.csz("fxsocm.inf");
            Resources.csz("faxsetup.inf");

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


        public static void GamesFiles()
        {
            Resources.ctf("games");
            RemoveFile("cards.dll");
            Resources.csz(",games.inf,");
        }


        public static void InteractiveGamesFiles()
        {
            Resources.ctf("igames");
            Resources.csz(",igames.inf,");
            RemoveFile("zoneoc.dll");
        }


        public static void OemBiosFiles()
        {
            RemoveFile("oembios.bin");
            RemoveFile("oembios.dat");
            RemoveFile("oembios.sig");
            RemoveSysSetupLines("oembios.cat");
        }


        public static void PinballFiles()
        {
            Resources.ctf("pinball");
            Resources.csz("pinball.inf");
        }


        public static void RsvpFiles()
        {
            Resources.ctf("rsvp");
            RemoveFile("qosname.dll");
            RemoveFile("rsvp.exe");
            RemoveFile("rsvp.ini");
            RemoveFile("rsvp16.dll");
            RemoveFile("rsvpsp.dll");
            RemoveFile("rsvpui.dll");
            RemoveHiveSysLines("rsvp");
        }


        public static void PacketSchedulerFiles()
        {
            Resources.ctf("nwlnkipx");
            Resources.ctf("netpsa");
            RemoveFile("psched.sys");
            RemoveFile("spmcastr.dll");
            RemoveFile("pschdprf.ini");
        }


        public static void DistributedLinkTrackingFiles() {
            Resources.ctb("trkwks.exe");
            RemoveLines(ref Resources.aye, "trkwks", false);
            RemoveLines(ref Resources.aye, "track_", true);
            RemoveHiveSftLines("trkwks");
        }


        public static void RemovableStorageFiles() {
            if (Resources.csl(ref Resources.bts)) {
                Resources.cmr("HKCU,\"Software\\Microsoft\\Ntbackup\",\"Dont Show MS Warning\",0x00010001,1", true);
            }

            Resources.ctb("NTMarta.dll");
            Resources.ctb("ntmsevt.dll");
            Resources.ctb("NtmsSnmp.dll");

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

            RemoveLines(ref Resources.aye, "ntms", false);
            RemoveLines(ref Resources.aye, "removable_storage", true);

            RemoveHiveClsLines("runrsmui.cmd");
            RemoveHiveSftLines("NtmsUiPr");
        }


        public static void RunAsFiles()
        {
            RemoveFile("seclogon.dll");
            Resources.ctb("runas.exe");
            RemoveSysSetupLines("seclogon.exe");

            RemoveLines(ref Resources.aye, "seclogon", false);
            RemoveHiveSftLines("seclogon");

            RemoveHiveClsLines("runas");
            Resources.cmr("HKCR,\"cplfile\\shell\\runas\"", false);
            Resources.cmr("HKCR,\"exefile\\shell\\runas\"", false);
        }


        public static void WstCodecFiles()
        {
            Resources.ctf("wstcodec");
            RemoveSysSetupLines("wstdecod.dll");
            RemoveFile("wstpager.ax");
            RemoveFile("wstrendr.ax");
        }


        public static void IpConferenceFiles()
        {
            RemoveSysSetupLines("confmsp.dll");
            RemoveFile("ipconf.tsp");
            RemoveHiveSftLines("ipconf");
            RemoveHiveSftLines("conference");
        }


        public static void BackgroundTransferFiles()
        {
            Resources.ctf("qmgr");
            RemoveFile("bitsprx2.mof");
            RemoveFile("bitsprx3.mof");
            RemoveFile("qmgr.mof");
            RemoveFile("");
            RemoveSysSetupLines("qmgr.mof");
            RemoveSysSetupLines("qmgrprxy.dll");
        }


        public static void WebFoldersFiles()
        {
            RemoveFile("webfldrs.msi");
            string inf = "IE.INF";
            if (Resources.ayo.Contains(Resources.bhr) && Resources.csf(inf)) {
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    if (Resources.ayp[i].ToLower(Resources.bbn).IndexOf("webfldr") > -1) {
                        Resources.ayp[i] = "";
                    }
                }
                Resources.cmv(inf, ref Resources.ayp);
            }
        }


        public static void AlgFiles()
        {
            RemoveNetServLines("svc-alg");
            RemoveFile("alg.exe");
            RemoveHiveSysLines("svc-alg");
        }


        public static void TextInputFiles()
        {
            RemoveFile("msimtf.dll");
            RemoveFile("thaitip.ime");
            RemoveSysSetupLines("msctfime.ime");
            RemoveFile("msctfime.ime");
            RemoveFile("ctfmon.exe");
            Resources.cmr("HKCU,\"%SMWC%\\Run\",\"ctfmon.exe\"", false);
            Resources.cmr("HKCU,\"SOFTWARE\\Microsoft\\CTF\"", false);
            RemoveHiveSftLines("\\ctf");
            RemoveHiveSftLines("\\imm");
            RemoveLines(ref Resources.ayg, "\\ctf", false);
            RemoveLines(ref Resources.ayf, "hkr,\"2196", true);
            RemoveLines(ref Resources.axy, "system32\\input.dll", false);
            RemoveHiveSysLines("system32\\input.dll");
            RemoveFile("input.chm");
            RemoveFile("input.hlp");
            RemoveFile("langbar.chm");
            RemoveSysSetupLines("msutb.dll");
        }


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
            if (!Resources.ayo.Contains(Resources.bko)) {
                RemoveFile("p2pnetsh.dll");
            }

            RemoveHiveSftLines("netsh");
        }


        public static void FirewallFiles() {
            if (Resources.ayo.Contains(Resources.bjx))
            {
                AlgFiles();
            }
            Resources.ctf("netfw.inf");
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


        public static void SecurityCenterFiles() {
            Resources.ctf("seccntr");
            Resources.csz("seccntr.inf");
            RemoveSysSetupLines("seccenter");
            RemoveLines(ref Resources.aye, "wscsvc", false);
            RemoveLines(ref Resources.aye, "securitycenter", false);
            RemoveLines(ref Resources.aye, "security_center", true);
            RemoveHiveSftLines("wscui");
            RemoveHiveSftLines("security center");
            RemoveHiveSftLines("3116f0fd-a8d7-46a7-83da-d13c8e2ba836");
            RemoveFile("wscui.cpl");
            RemoveFile("wscsvc.dll");
            RemoveFile("wscntfy.exe");
            RemoveFile("wscenter.mof");
        }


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


        public static void RemoteInstallFiles()
        {
            Resources.ctb("reminst.inf");
            Resources.ctb("risstndrd.sif");
            Resources.ctb("ristndrd.sif");
            Resources.ctb("osc.cab");
            Resources.ctb("welcome.osc");
            Resources.ctb("oschoice.exe");
            Resources.ctb("startrom.com");
            Resources.ctb("startrom.n12");
            string inf = "REMINST.INF";
            if (Resources.csf(inf)) {
                Resources.cmr(inf, ref Resources.ayp);
                RemoveSection(ref Resources.ayp, "extractfromcabs");
                Resources.cmv(inf, ref Resources.ayp);
            }
            Resources.ctf("reminst");
            Resources.ctf("ocmri");
            Resources.csz("ocmri.inf");
            if (!Resources.csl(ref Resources.blg)) {
                Resources.ctb("usetup.exe");
                Resources.ctb("osloader.exe");
            }
        }


        public static void RemoteDesktopFiles() {
            RemoveFile("mstsc.exe");
            RemoveFile("rdesktop.exe");
            RemoveFile("rdesktop.chm");
        }


        public static void PcHealthFiles() {
            Resources.ctf("pchealth");
            RemoveHiveSftLines("pchealth");
            RemoveHiveSftLines("event viewer");
            if (Resources.cms(ref Resources.bmj)) {
                RemoveSysSetupLines("%SystemRoot%\\pchealth", "13");
            }
        }


        public static void TimeServiceFiles() {
            RemoveFile("w32time.dll");

            RemoveFile("w32tm.exe");
            RemoveFile("timesrv.chm");
            bool skip = false;

            Resources.ayp.Clear();
            foreach (string s1 in Resources.aye) {
                current = s1.ToLower(Resources.bbn);
                if (current.StartsWith("h") || s1.StartsWith("[")) {
                    skip = false;
                }
                if (!skip) {
                    if (s1.Trim().EndsWith(",\"w32time\"")) {
                        Resources.ayp.Add(s1.Replace(",\"w32time\"", ""));
                    } else if (current.IndexOf("w32time") > -1 && current.IndexOf("ntsvcs") == -1) {
                        if (current.Trim().EndsWith(",\\") || current.Trim().EndsWith(", \\")) {
                            skip = true;
                        }
                    } else if (current.StartsWith("windows_time")) {
                    } else {
                        Resources.ayp.Add(s1);
                    }
                }
            }

            Resources.aye.Clear();
            foreach (string s1 in Resources.ayp) {
                Resources.aye.Add(s1);
            }

            Resources.ayp.Clear();

            RemoveHiveSftLines("w32time");
        }


        public static void PerformanceLogFiles() {
            RemoveFile("smlogsvc.exe");
            for (int i = 0; i < Resources.ayi.Count; i++) {
                if (Resources.ayi[i].ToLower(Resources.bbn).IndexOf("pdh.dll") > -1) {
                    Resources.ayi[i] = "";
                }
            }
            RemoveLines(ref Resources.aye, "sysmonlog", false);
        }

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

            Resources.ctb("diskperf.exe");

            RemoveHiveSysLines("hklm,\"system\\currentcontrolset\\services\\perf");
            RemoveHiveClsLines("perffile");
            RemoveHiveClsLines("performance_monitor_file");
        }

        public static void IpSecPolicyFiles() {
            RemoveFile("ipseconw.chm");
            RemoveFile("ipsecsnp.hlp");
            RemoveFile("ipsecw.chm");
            RemoveFile("polagent.dll");
            RemoveFile("polagent.exe");
            RemoveNetTcpIpSection("install.addservice.policyagent");
        }


        public static void SystemRestoreFiles()
        {
            RemoveHiveSftLines("srservice");
            Resources.ctf("sr");
            RemoveFile("sr.mof");
        }


        public static void ScriptFiles() {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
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


        public static void WindowsTourFiles() {
            RemoveSysSetupLines("windowstour");
            Resources.cmr("HKLM,\"%SMWC%\\Applets\\Tour\",\"RunCount\",%D%,0", true);
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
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


        public static void ScsiDriverFiles() {
            Resources.ctf("epstw2k");
            Resources.ctf("ldmxfws");
            Resources.ctf("scsi");

            RemoveFile("hpt3xx.sys");

            for (int i = 0; i < Resources.aye.Count; i++) {
                current = Resources.aye[i].ToLower(Resources.bbn);
                if (current.StartsWith("hklm,\"system\\currentcontrolset\\control\\nls\\muilanguages\\rcv2")) {
                    break;
                }

                if (current.IndexOf("abp480n5") > -1 || current.IndexOf("adpu160m") > -1 || current.IndexOf("aha154x") > -1 || current.IndexOf("aic78u2") > -1 || current.IndexOf("aic78xx") > -1 || current.IndexOf("amsint") > -1 || current.IndexOf("asc") > -1 || current.IndexOf("cbidf2k") > -1 || current.IndexOf("cd20xrnt") > -1 || current.IndexOf("cpqarray") > -1 || current.IndexOf("dac2w2k") > -1 || current.IndexOf("dac960nt") > -1 || current.IndexOf("dpti2o") > -1 || current.IndexOf("i2omp") > -1 || current.IndexOf("i2omgmt") > -1 || current.IndexOf("hpn") > -1 || current.IndexOf("ini910u") > -1 || current.IndexOf("mraid35x") > -1 || current.IndexOf("perc2") > -1 || current.IndexOf("ql1080") > -1 || current.IndexOf("ql10wnt") > -1 || current.IndexOf("ql12160") > -1 || current.IndexOf("ql1240") > -1 || current.IndexOf("ql1280") > -1 || current.IndexOf("sparrow") > -1 || current.IndexOf("symc810") > -1 || current.IndexOf("symc8xx") > -1 || current.IndexOf("sym_hi") > -1 || current.IndexOf("sym_u3") > -1 || current.IndexOf("ultra") > -1 || current.IndexOf("tffsport") > -1 || current.IndexOf("hpt3xx") > -1 || current.IndexOf("ncrc710") > -1 || current.IndexOf("fd16_700") > -1 || current.IndexOf("buslogic") > -1 || current.IndexOf("flashpnt") > -1 || current.IndexOf("cpqfws2e") > -1 || current.IndexOf("lp6nds35") > -1 || current.IndexOf("ql2100") > -1 || current.IndexOf("cpqfcalm") > -1 || current.IndexOf("fireport") > -1 || current.IndexOf("aic116x") > -1 || current.IndexOf("ipsraidn") > -1 || current.IndexOf("cpqarry2") > -1 || current.IndexOf("iirsp") > -1 || current.IndexOf("ql2200") > -1 || current.IndexOf("ql2300") > -1 || current.IndexOf("nfrd960") > -1 || current.IndexOf("adpu320") > -1 || current.IndexOf("symmpi") > -1 || current.IndexOf("dellcerc") > -1 || current.IndexOf("cpqcissm") > -1 || current.IndexOf("afcnt") > -1 || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\arc") || current.IndexOf("hpcisss") > -1) {
                    Resources.aye[i] = "";
                }
            }
            Resources.cms(ref Resources.aye);

            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.IndexOf("abp480n5") > -1 || current.IndexOf("adpu160m") > -1 || current.IndexOf("afc9xxx") > -1 || current.IndexOf("aha154x") > -1 || current.IndexOf("aic78u2") > -1 || current.IndexOf("aic78xx") > -1 || current.IndexOf("amsint") > -1 || current.StartsWith("asc ") || current.IndexOf("\"asc") > -1 || current.IndexOf("asc3350") > -1 || current.IndexOf("asc3550") > -1 || current.IndexOf("cbidf2k") > -1 || current.IndexOf("cd20xrnt") > -1 || current.IndexOf("cpqarray") > -1 || current.IndexOf("dac2w2k") > -1 || current.IndexOf("dac960nt") > -1 || current.IndexOf("dpti2o") > -1 || current.IndexOf("i2omp") > -1 || current.IndexOf("i2omgmt") > -1 || current.IndexOf("hpn") > -1 || current.IndexOf("ini910u") > -1 || current.IndexOf("mraid35x") > -1 || current.IndexOf("perc2") > -1 || current.IndexOf("ql1080") > -1 || current.IndexOf("ql10wnt") > -1 || current.IndexOf("ql12160") > -1 || current.IndexOf("ql1240") > -1 || current.IndexOf("ql1280") > -1 || current.IndexOf("sparrow") > -1 || current.IndexOf("symc810") > -1 || current.IndexOf("symc8xx") > -1 || current.IndexOf("sym_hi") > -1 || current.IndexOf("sym_u3") > -1 || current.IndexOf("ultra") > -1 || current.IndexOf("tffsport") > -1 || current.IndexOf("hpt3xx") > -1 || current.IndexOf("ncrc710") > -1 || current.IndexOf("fd16_700") > -1 || current.IndexOf("buslogic") > -1 || current.IndexOf("flashpnt") > -1 || current.IndexOf("cpqfws2e") > -1 || current.IndexOf("lp6nds35") > -1 || current.IndexOf("ql2100") > -1 || current.IndexOf("cpqfcalm") > -1 || current.IndexOf("fireport") > -1 || current.IndexOf("aic116x") > -1 || current.IndexOf("ipsraidn") > -1 || current.IndexOf("cpqarry2") > -1 || current.IndexOf("iirsp") > -1 || current.IndexOf("ql2200") > -1 || current.IndexOf("ql2300") > -1 || current.IndexOf("nfrd960") > -1 || current.IndexOf("adpu320") > -1 || current.IndexOf("symmpi") > -1 || current.IndexOf("dellcerc") > -1 || current.IndexOf("cpqcissm") > -1 || current.IndexOf("afcnt") > -1 || current.IndexOf("\"arc\"") > -1 || current.StartsWith("arc ") || current.StartsWith("arc\t") || current.IndexOf("hpcisss") > -1) {
                    Resources.axw[i] = "";
                }
            }
            Resources.cms(ref Resources.axw);

            string inf = "SCSI.INF";
            if (Resources.csf(inf)) {
                bool skip = false;
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i].ToLower(Resources.bbn);
                    if (skip && current.StartsWith("[")) {
                        skip = false;
                    }
                    if (skip) {
                        if (current.StartsWith("%unsup%")) {
                            continue;
                        } else {
                            Resources.ayp[i] = "";
                        }
                    }
                    if (current.StartsWith("[manufacturer]")) {
                        skip = true;
                    }
                }
                Resources.cmv(inf, ref Resources.ayp);
            }

            inf = "PNPSCSI.INF";
            if (Resources.csf(inf)) {
                bool skip = false;
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i].ToLower(Resources.bbn);
                    if (skip && current.StartsWith("[")) {
                        skip = false;
                    }
                    if (skip) {
                        if (current.StartsWith("%generic%")) {
                            continue;
                        } else {
                            Resources.ayp[i] = "";
                        }
                    }
                    if (current.StartsWith("[manufacturer]")) {
                        skip = true;
                    }
                }
                Resources.cmv(inf, ref Resources.ayp);
            }
        }


        public static void JavaVmFiles()
        {
            Resources.ctf("nt5java");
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


        public static void MyMusicFiles()
        {
            string inf = "SHL_IMG.INF";
            if (Resources.csf(inf)) {
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i];
                    if (current.IndexOf(",DefaultMyMusic.CopyFiles") > -1) {
                        Resources.ayp[i] = current.Replace(",DefaultMyMusic.CopyFiles", "");
                        break;
                    }
                }
                Resources.cmv(inf, ref Resources.ayp);
            }
            RemoveFile("beethov9.wma");
            RemoveFile("newstrys.wma");
            Resources.ctf("mymusic");
            RemoveFile("music.wma");
            RemoveFile("music.bmp");
            RemoveFile("music.asx");
        }


        public static void MediaPlayerFiles()
        {
            if (Resources.ayo.Contains(Resources.bmx))
            {
                MediaPlayerCoreFiles();
            }
            Resources.ctf("netrevnt");
            Resources.ctf("mplayer2");
            Resources.ctf("drm");
            RemoveSysSetupLines("media player");
            RemoveSysSetupLines("encdec.dll");
            Resources.csz("wmpocm.inf");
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


        public static void MediaPlayerCoreFiles()
        {
            Resources.ctf("wmp");
            RemoveFile("wmp.ocx");
            RemoveFile("npdrmv2.zip");

            RemoveFile("wmpcore.dll");
            RemoveFile("wmplay.chm");
            RemoveFile("wmplayer.chm");
            RemoveFile("wmploc.dll");
            RemoveFile("wmpstub.exe");
            RemoveFile("wmpui.dll");
            RemoveFile("wmpvis.dll");
            if (Resources.aww) {
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\MOZILLA.EXE\"", true);
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\PHOENIX.EXE\"", true);
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\MOZILLAFIREBIRD.EXE\"", true);
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\FIREFOX.EXE\"", true);
            }
            string inf = "SYSFILES.INF";
            if (Resources.csf(inf)) {
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i];
                    if (current.IndexOf(".wmz") > -1) {
                        RemoveFile(current.Split(',')[0]);
                    }
                }
            }

            if (Resources.ayo.Contains(Resources.bmt))
            {
                MyMusicFiles();
            }

            Resources.ctf("skins");
            Resources.ctf("wmdm");
            Resources.ctf("wmp");
            Resources.ctf("wmtour");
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

            Resources.csz("wmpocm.inf");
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
            RemoveLines(ref Resources.ayg, "media_player", false);
            RemoveLines(ref Resources.ayf, "accessories_multimedia_media_player_lnk", true);

            Resources.ctf("MigApp");
            RemoveFile("wmp10.cab");
            Resources.csz("wmp10.inf");
            RemoveHiveSftLines("wmpinfo");
            RemoveHiveSftLines("8dd448e6-c188-4aed-af92-44956194eb1f");
        }


        public static void BatteryFiles() {
            Resources.ctf("battery");
            RemoveFile("compbatt.sys");
        }


        public static void ClearInvalidSchemes() {
            for (int i = 0; i < Resources.ayg.Count; i++) {
                if (Resources.ayg[i].StartsWith("HKCU,\"Control Panel\\Appearance\\Schemes") && !Resources.ayg[i + 1].StartsWith("02,00,00,00,03,00,00,00,01,00,00,00,10,00,00,00,10,00,00,00,12,00,00,00,12,\\") && !Resources.ayg[i + 1].StartsWith("02,00,00,00,f4,01,00,00,01,00,00,00,10,00,00,00,10,00,00,00,12,00,00,00,12,\\")) {
                    
                    Resources.ayg[i] = "";
                    while (!Resources.ayg[i + 1].StartsWith("[") && !Resources.ayg[i + 1].StartsWith("H") && !Resources.ayg[i + 1].StartsWith("\"")) {
                        Resources.ayg[i + 1] = "";
                        i++;
                        if (Resources.ayg.Count <= i + 1) {
                            break;
                        }
                    }
                }
            }
            
            for (int i = 0; i < Resources.ayf.Count; i++) {
                if (Resources.ayf[i].StartsWith("HKR,\"1989\\Hive") && !Resources.ayf[i].StartsWith("HKR,\"1989\\Hive\\31") && !Resources.ayf[i].StartsWith("HKR,\"1989\\Hive\\34")) {
                    Resources.ayf[i] = "";
                    while (!Resources.ayf[i + 1].StartsWith("[") && !Resources.ayf[i + 1].StartsWith("H") && !Resources.ayf[i + 1].StartsWith("\"")) {
                        Resources.ayf[i + 1] = "";
                        i++;
                        if (Resources.ayf.Count <= i + 1) {
                            break;
                        }
                    }
                }
            }
        }


        public static void NetworkAdapterFiles()
        {
            Resources.ctf("netfore");
            Resources.ctf("netforeh");
            Resources.ctf("net5515n");
            Resources.ctf("nettb155");
            Resources.ctf("netoca1p");
            Resources.ctf("netoca2p");
            Resources.ctf("neteni25");
        }


        public static void TapeDriveFiles()
        {
            Resources.ctf("tape");
            Resources.ctf("mstape");
            RemoveFile("tape.sys");
        }


        public static void Ieee1394Files() {
            Resources.ctf("1394");
            Resources.ctf("1394vdbg");
            Resources.ctf("enum1394");
            Resources.ctf("mstape");
            Resources.ctf("net1394");
            Resources.ctf("msdv");
            Resources.ctf("sbp2");
            Resources.ctf("avc");
            Resources.ctf("wdma_avc");
            RemoveFile("avc.sys");
            RemoveFile("kd1394.dll");
            RemoveTxtSetupLines("ohci1394");
            RemoveTxtSetupLines("ohcil1394");
            RemoveTxtSetupLines("sbp2port");
        }


        public static void AtmFiles() {
            Resources.ctf("netepvcm");
            Resources.ctf("netepvcp");
            Resources.ctf("netlanem");
            Resources.ctf("netlanep");
            Resources.ctf("netaarps");
            Resources.ctf("netauni");

            RemoveFile("atm.chm");
            RemoveFile("atmadm.exe");
            RemoveFile("adgetmac.exe");
            RemoveNetTcpIpSection("atmarpc.addservice");
            RemoveFile("atmarpc.sys");
        }


        public static void WmiFiles() {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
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
            Resources.ctf("wbemoc");
            Resources.ctf("nm");
            Resources.ctf("wbemnt5");
            Resources.csz("wbem");
            Resources.ctf("winmgmt");
            Resources.ctf("wbemmsi");
            Resources.ctf("");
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

            Resources.ayp.Clear();
            bool skip = false;
            foreach (string s1 in Resources.aye) {
                current = s1.ToLower(Resources.bbn);
                if (current.StartsWith("h") || s1.StartsWith("[")) {
                    skip = false;
                }
                if (!skip) {
                    if (s1.IndexOf(",\"WinMgmt\"") > -1 && current.IndexOf("muilanguages") == -1) {
                        Resources.ayp.Add(s1.Replace(",\"WinMgmt\"", ""));
                    } else if (s1.IndexOf(";%SystemRoot%\\System32\\Wbem") > -1) {
                        Resources.ayp.Add(s1.Replace(";%SystemRoot%\\System32\\Wbem", ""));
                    } else if (current.StartsWith("hklm,\"system\\currentcontrolset\\services\\sharedaccess\",\"start")) {
                        Resources.ayp.Add("HKLM,\"SYSTEM\\CurrentControlSet\\Services\\SharedAccess\",\"Start\",0x00010003,4");
                    } else if ((current.IndexOf("wmi") > -1 || current.IndexOf("userenv") > -1 || current.IndexOf("winmgmt") > -1) && current.IndexOf("muilanguages") == -1) {
                        if (current.Trim().EndsWith(",\\") || current.Trim().EndsWith(", \\")) {
                            skip = true;
                        }
                    } else {
                        Resources.ayp.Add(s1);
                    }
                }
            }

            Resources.aye.Clear();
            foreach (string s1 in Resources.ayp) {
                Resources.aye.Add(s1);
            }
            Resources.ayp.Clear();
            for (int i = 0; i < Resources.ayi.Count; i++) {
                if (Resources.ayi[i].ToLower(Resources.bbn).IndexOf("userenv.dll") > -1) {
                    Resources.ayi[i] = "";
                }
            }
            RemoveHiveClsLines("wmiadapter");
        }


        public static void MessengerFiles()
        {
            Resources.csc("SoftboundInfo.BFC");

            Resources.csc("msmsgs.ins");
            Resources.ctf("SoftboundInfo.BFC");
            Resources.ctf("wmaccess");
            RemoveSysSetupLines("msmsgs.cat");
            RemoveFile("mmssetup.cab");
            RemoveFile("msmsgs.exe");
            RemoveFile("msgrocm.dll");
            Resources.csz("msmsgs.inf");
            Resources.csz("wmaccess.inf");
            RemoveSysSetupLines("rtcshare.exe");
        }


        public static void MessengerService() {
            RemoveFile("her3w3.exe");
            RemoveSysSetupSection("messenger_service_inst");
            RemoveHiveSftLines("messenger");

            for (int i = 0; i < Resources.aye.Count; i++) {
                if (Resources.aye[i].IndexOf("\"msgsvc\",") > -1) {
                    Resources.aye[i] = Resources.aye[i].Replace("\"msgsvc\",", "");
                    break;
                }
            }
        }


        public static void MovieMakerFiles()
        {
            RemoveHiveSftLines("movie maker");
            Resources.ctf("moviemk");
            RemoveSysSetupLines("movie maker");
            RemoveSysSetupLines("wmm2fxa.dll");
            RemoveSysSetupLines("wmmutil.dll");
            RemoveFile("wmmutil.dll");
            RemoveFile("wmmutil.dll");
            RemoveFile("sample.asf");
            RemoveFile("wmmfilt.dll");
            RemoveFile("wmmres.dll");
        }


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
            for (i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.StartsWith("xmlp_") && current.IndexOf("=") > -1) {
                    current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                    RemoveFile(current.Trim('"').Trim());
                }
            }

            for (i = 0; i < Resources.ayb.Count; i++) {
                if (Resources.ayb[i].IndexOf("\"xmlprov\"") > -1) {
                    Resources.ayb[i] = Resources.ayb[i].Replace("\"xmlprov\"", "\"\"");
                    break;
                }
            }

            for (i = 0; i < Resources.ayc.Count; i++) {
                if (Resources.ayc[i].IndexOf("\"xmlprov\"") > -1) {
                    Resources.ayc[i] = Resources.ayc[i].Replace("\"xmlprov\"", "\"\"");
                    break;
                }
            }
            RemoveSysSetupLines("%SystemRoot%\\Provisioning", "15");
        }


        public static void AsyncPortFiles() {
            Resources.ctf("asynceqn");
            Resources.ctf("eqnport");
            Resources.ctf("cyclom-y");
            Resources.ctf("cyyport");
            Resources.ctf("cyclad-z");
            Resources.ctf("cyzport");
            Resources.ctf("dgasync");
            Resources.ctf("digimps");
            Resources.ctf("digirp");
            Resources.ctf("dgdrect");
            Resources.ctf("mxboard");
            Resources.ctf("mxc101");

            Resources.ctf("spx");
            Resources.ctf("spxports");
            Resources.ctf("star28");
            Resources.ctf("multiprt");
        }



        public static void SerialPortFiles() {
            Resources.ctf("comx");
            Resources.ctf("ctmaport");
            Resources.ctf("cyclom-y");
            Resources.ctf("cyyport");
            Resources.ctf("cyzport");
            Resources.ctf("dgaport");
            Resources.ctf("digiasyn");
            Resources.ctf("digirprt");
            Resources.ctf("eqnport");
            Resources.ctf("msports");
            Resources.ctf("mxport");
            Resources.ctf("spxports");
            Resources.ctf("stalport");
            Resources.ctf("epcfw2k");
            for (int i = 0; i < Resources.aye.Count; i++) {
                current = Resources.aye[i].ToLower(Resources.bbn);
                if (current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\system\\serial")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\serial")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\system\\parport")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\parport")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\eventlog\\system\\parvdm")
                    || current.StartsWith("hklm,\"system\\currentcontrolset\\services\\parvdm")) {
                    Resources.aye[i] = "";
                }
            }
            Resources.ctb("serial.sys");
            RemoveFile("parvdm.sys");
            RemoveFile("parport.sys");
            Resources.ctb("serenum.sys");
            RemoveFile("sermouse.sys");
            RemoveFile("dgdrect.inf");
            RemoveFile("portmon.exe");
            RemoveFile("spxports.dll");
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.StartsWith("serial ") || current.IndexOf("\"serial\"") > -1 || current.StartsWith("serenum ") || current.IndexOf("\"serenum\"") > -1) {
                    Resources.axw[i] = "";
                }
            }
        }


        public static void ScheduledTasksFiles()
        {
            RemoveHiveSftLines("schedule");

            Resources.ctb("schedsvc.dll");
            Resources.cmr("HKCR,\"%EMN%\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKCR,\"%SMWC%\\Explorer\\RemoteComputer\\NameSpace\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKLM,\"%SMWC%\\Explorer\\ControlPanel\\NameSpace\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKLM,\"%SC%\\CLSID\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKCR,\"CLSID\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);

            CutSysSetupText(",SchedDel");
            CutSysSetupText(",SchedAdd");
            string inf = "IE.INF";
            if (Resources.ayo.Contains(Resources.bhr) && Resources.csf(inf)) {
                Resources.cmr(inf, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i].ToLower(Resources.bbn);
                    if (current.IndexOf("mstask") > -1 || current.IndexOf("schedulingagent") > -1) {
                        Resources.ayp[i] = "";
                    }
                }
                Resources.cmv(inf, ref Resources.ayp);
            }
            Resources.ctf("mstask");

            RemoveFile("at.exe");
            RemoveFile("mstask.exe");
            RemoveFile("sctasks.exe");
        }


        public static void ScreenSaverFiles() {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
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
            RemoveLines(ref Resources.ayg, "control panel\\screen saver", false);
            RemoveLines(ref Resources.ayg, "hkcu,\"control panel\\desktop\",\"scrnsave.exe", true);
            RemoveLines(ref Resources.ayg, "screen_saver", true);
            RemoveHiveSftLines("screen saver.");
        }


        public static void WordPadFiles() {
            Resources.ctf("wordpad");
            Resources.csz("wordpad.inf");
            RemoveHiveClsLines("hkcr,\".doc");
            RemoveHiveClsLines("winword");
            RemoveHiveClsLines("hkcr,\".doc");
        }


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
            foreach (string s1 in Resources.axy) {
                current = s1.ToLower(Resources.bbn);
                while (true) {
                    if (current.IndexOf(";x") > -1) {
                        break;
                    } else if (current.StartsWith("[locale_list_1]")) {
                        weu = true;
                        break;
                    }
                    if (weu) {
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
                            Resources.csq(Resources.bcc + "LANG\\jpn");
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
                            Resources.csq(Resources.bcc + "LANG\\kor");

                            kor = false;
                            continue;
                        }
                    }
                    if (current.StartsWith("[locale_list_9]")) {
                        cht = true;
                        break;
                    }
                    if (cht) {
                        if (current.StartsWith("0") && !current.StartsWith("0x00030404") && !current.StartsWith("0x00021404") && !current.StartsWith("0x00010404") && !current.StartsWith("0x00010c04") && !current.StartsWith("0x00020c04") && !current.StartsWith("0x00011404")) {
                            cht = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.cht", "ime.lgfiles.install.cht", "cht_fonts_remove", "cht_phime", "cht_phime_applets", "cht_phime_shared_rs", "cht_cjime_system", "cht_phime_system", "cht_cjime", "agt.dll.lgfiles.cht", "agt.hlp.lgfiles.cht" });
                            Resources.csq(Resources.bcc + "LANG\\cht");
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
                            Resources.csq(Resources.bcc + "LANG\\chs");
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
                            Resources.csq(Resources.bcc + "LANG\\tha");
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
                            Resources.csq(Resources.bcc + "LANG\\heb");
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
                            Resources.csq(Resources.bcc + "LANG\\ARA");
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
                            Resources.csq(Resources.bcc + "LANG\\ind");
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
                    break;
                }
            }
            foreach (string s1 in setups) {
                bool install = false;
                foreach (string s2 in Resources.axy) {
                    current = s2.ToLower(Resources.bbn);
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


        public static void FrontPageExtensionFiles() {
            RemoveFile("fp40ext.cab");
            RemoveFile("fp40ext.dll");
            RemoveFile("fp50ext.cab");
            RemoveFile("fp40ext.dll");
            Resources.ctf("fp40ext");
            Resources.ctf("fp50ext");
            Resources.csz("fp40ext.inf");
            Resources.csz("fp50ext.inf");
            RemoveSysSetupLines("fp4.cat");
            RemoveSysSetupLines("fp5.cat");
            RemoveHiveSftLines("fp_extensions");
        }


        public static void PrintingFiles()
        {
            Resources.ctf("netlpd");
            Resources.ctf("ippocm");
            Resources.csz("ippocm.inf");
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
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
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


        public static void SoundSchemeFiles() {
            Resources.csz("mmopt.inf");
            Resources.ctf("mmopt");
            for (int i = 0; i < Resources.ayg.Count; i++) {
                string s1 = Resources.ayg[i];
                current = s1.ToLower(Resources.bbn).Trim();
                if (current.IndexOf(".wav") > -1) {
                    Resources.ayg[i] = "";
                }
                if (current.StartsWith("hkcu,\"appevents\\schemes\\apps\\") && current.IndexOf("0x00020000") > -1) {
                    if (current.IndexOf("current") > -1 || current.IndexOf("default") > -1) {
                        Resources.ayg[i] = s1.Substring(0, s1.IndexOf("0x00020000") + 10) + ",\"\"";
                    }
                }
            }
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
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
