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
            xh("mediactr.cat");
            xf("medctroc.dll");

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
            
            xh("tabletpc.cat");
            xf("tabletoc.dll");
            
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
            yc("ups.exe");
            xf("ups.cpl");
            xf("apcups.dll");

            xf(ref Resources.aye, "\\ups", false);
            xf(ref Resources.aye, "ups_", true);
        }


        public static void NetworkWizardFiles()
        {
            xf("netwzc.inf");
            xi("");
            xl("");
        }


        public static void WebViewFiles()
        {
            xh("webvw.dll");
            xf("filefold.chm");
            xf("filefold.hlp");
            xf("folderop.chm");
        }


        public static void SmartCardFiles()
        {
            yd("scp11.scp");
            yd("slbiop.dll");
            
            yc("CompaqM500.scp");
            yc("slbcom.dll");
            yd("scredir.dll");
            yd("sccbase.dll");
            
            yd("GemplusGPK64K.scp");
            yd("slbkygen.dll");
            
            xf("scookie.scp");
            xf("smclib.sys");
            xf("sc.chm");
            
            xh("smclib.sys");

            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.StartsWith("scard") || current.StartsWith("scc")) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                }
            }

            xf(ref Resources.aye, "scardsvr", false);

            Resources.ctf("sczip791");
            Resources.ctf("eiccard");
            Resources.ctf("eicpcard");

            xi("sccertprop");
        }


        public static void WinlogonNotifyFiles()
        {
            xf("wlnotify.dll");
            xi("sccertprop");
            xi("senslogn");
            xi("wlballoon");
            xf("MSTASK.INF", "notify\\schedule");
        }


        public static void DirectXDiagnosticFiles() {
            xf("dxdiag.chm");
            xf("dxdiag.exe");
        }


        public static void FontFiles()
        {
            xf("ariblk.ttf");
            xi("ariel_black");
            xf("comic.ttf");
            xi("comic_sans");
            xf("comicbd.ttf");
            xi("comic_sans_bold");
            xf("estre.ttf");
            xi("estrangelo");
            xf("gautami.ttf");
            xi("gautami");
            xf("georgia.ttf");
            xi("georgia");
            xf("georgiab.ttf");
            xi("georgia_bold");
            xf("georgiai.ttf");
            xi("georgia_italic");
            xf("georgiaz.ttf");
            xi("georgia_bold_italic");
            xf("impact.ttf");
            xi("impact");
            xf("latha.ttf");
            xi("latha");
            xf("mangal.ttf");
            xi("mangal");
            xf("mvboli.ttf");
            xi("mvboli");
            xf("pala.ttf");
            xi("pala");
            xf("palab.ttf");
            xf("palabi.ttf");
            xf("palai.ttf");
            xf("raavi.ttf");
            xi("raavi");
            xf("script.fon");
            xi("%script%");
            xi("script  ");
            xf("shruti.ttf");
            xi("shruti");
            xf("sylfaen.ttf");
            xi("sylfaen");
            xf("symbol.ttf");
            xi("symbol.ttf");
            xi("symbol   ");
            xf("tunga.ttf");
            xi("tunga");
            xf("webdings.ttf");
            xi("webdings");
            xf("wst_czec.fon");
            xi("wst_czec");
            xf("wst_engl.fon");
            xi("wst_engl");
            xf("wst_fren.fon");
            xi("wst_fren");
            xf("wst_germ.fon");
            xi("wst_germ");
            xf("wst_ital.fon");
            xi("wst_ital");
            xf("wst_span.fon");
            xi("wst_span");
            xf("wst_swed.fon");
            xi("wst_swed");
        }


        public static void DrWatsonFiles()
        {
            yc("drwatson.exe");
            yc("drwtsn32.exe");
            yc("drwtsn32.ico");

            yc("drwtsn32.tip");
            xl("drwatson");
            xi("drwatson");
        }


        public static void SharedMediaFiles()
        {
            xh("shmedia.dll");
        }


        public static void DiskQuotaFiles() {
            xh("dskquota.dll");
            xh("dskquoui.dll");
            xf("dskquoui.chm");

            xf("dskquos.hlp");
            xf("dskquoui.hlp");
            xf("dskquos.chm");
            xf("dskquop.chm");

            xf("proquota.exe");
            xl("quota management");
            xk("disk_management");

            xk("disk_quota");
            xi("disk_quota");
        }


        public static void EudcEditFiles()
        {
            xf("eudcedit.exe");
            xf("eudcedit.hlp");
            xf("eudcedit.chm");
            xi("eudcedit");
        }


        public static void ErrorReportingFiles() {
            xf("ersvc.dll");

            xf("dumprep.exe");
            xf("dwil1033.dll");
            xf("dwwin.exe");
            xf("faultrep.dll");

            Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting\",\"DoReport\",%D%,0", true);
            Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\PCHealth\\ErrorReporting\",\"ShowUI\",%D%,0", true);
            xf(ref Resources.aye, "ersvc", false);
            
            xi("winerr");
            xi("ersvc");
        }


        public static void InternetExplorerFiles() {
            if (Resources.ayo.Contains(Resources.bhr))
            {
                ConfigureInternetExplorer();
            }
            
            Resources.ctf("swflash");
            Resources.cmr("HKCR,\"CLSID\\{B708457E-DB61-4C55-A92F-0D4B5E9B1224}\"", false);
            
            xf("inetcpl.cpl");
            xh("inetcpl.cpl");
            xf("shdoclc.dll");
            xh("");
            xf("");
            xh("");

            xh("imgutil.dll");
            xh("pngfilt.dll");
            xh("dispex.dll");
            xh("iesetup.dll");
            xh("inseng.dll");

            xh("mobsync.dll");
            xh("mapi32.dll");

            xh("wupdmgr.exe");

            xf("shdoclc.dll");

            yc("hh.exe");
            xh("msscript.ocx");
            xh("wshom.ocx");
            yd("hhctrl.ocx");
            xh("updspapi.dll");
            xh("dxtrans.dll");
            xf("xenroll.dll");
        }


        public static void CodecFiles()
        {
            xh("iac25_32.ax");

            xf("ir32_32.dll");
            string cab = "MMDRIVER.INF";
            if (Resources.csf(cab)) {
                Resources.cmr(cab, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    if (Resources.ayp[i].StartsWith("Indeo")) {
                        Resources.ayp[i] = "";
                        break;
                    }
                }
                Resources.cmv(cab, ref Resources.ayp);
            }
            xi("ir32_32.dll");


            xh("ir41_32.ax");
            xf("ir41_qc.dll");
            xf("ir41_qcx.dll");

            xh("ir50_32.dll");
            xf("ir50_qc.dll");
            xf("ir50_qcx.dll");

            xf("ivfsrc.ax");

            cab = "MPLAYER2.INF";
            if (Resources.csf(cab)) {
                Resources.cmr(cab, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    if (Resources.ayp[i].IndexOf("ivfsrc.ax") > -1) {
                        Resources.ayp[i] = "";
                        break;
                    }
                }
                Resources.cmv(cab, ref Resources.ayp);
            }
        }


        public static void AdminTemplateFiles()
        {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.IndexOf(".adm") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                }
            }

            if (Resources.csl(ref Resources.bmx)) {
                string cab = "WMP.INF";
                if (Resources.csf(cab)) {
                    Resources.cmr(cab, ref Resources.ayp);
                    for (int j = 0; j < Resources.ayp.Count; j++) {
                        current = Resources.ayp[j].ToLower(Resources.bbn);
                        if (current.StartsWith("wmplayer.adm")) {
                            Resources.ayp[j] = "";
                        }
                    }
                    Resources.cmv(cab, ref Resources.ayp);
                }
            }
            if (Resources.csl(ref Resources.bip)) {
                string cab = "AU.INF";
                if (Resources.csf(cab)) {
                    Resources.cmr(cab, ref Resources.ayp);
                    for (int j = 0; j < Resources.ayp.Count; j++) {
                        current = Resources.ayp[j].ToLower(Resources.bbn);
                        if (current.StartsWith("wuau.adm")) {
                            Resources.ayp[j] = "";
                        }
                    }
                    Resources.cmv(cab, ref Resources.ayp);
                }
            }
        }


        public static void FilterManagerFiles()
        {
            Resources.ctf("foldfilt");
            xf("fltlib.dll");
            xf("fltmc.exe");
            xf("fltmgr.sys");
            xl("fsfilter");
        }


        public static void ConfigureInternetExplorer()
        {
            xh("msieftp.dll");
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
            
            xh("iepeers.dll");
            xh("ieaksie.dll");
            xh("iedkcs32.dll");
            xh("ieinfo5.ocx");
            xh("cdfview.dll");
            xh("licmgr10.dll");
            xh("msr2c.dll");
            xh("msrating.dll");
            xh("mstime.dll");
            xh("occache.dll");

            xh("plugin.ocx");
            xh("proctexe.ocx");
            xh("tdc.ocx");
            xh("webcheck.dll");
            xh("shdocvw.dll");
            xh("asctrls.ocx");

            xf("accessib.chm");
            xf("admparse.dll");
            xf("ckcnv.exe");
            xh("corpol.dll");
            xh("danim.dll");
            xh("datime.dll");
            xh("daxctle.ocx");
            xf("homepage.inf");
            xf("html.iec");
            xf("ie4uinit.exe");
            xf("ieaccess.inf");
            xf("ieakeng.dll");
            xf("ieakui.dll");
            xf("ieencode.dll");
            xf("ieeula.chm");
            xf("ieinfo5.mof");
            yb("ieinfo5.mof");
            xf("ieos.chm");
            xf("iereset.inf");
            xf("iesacls.inf");
            xf("ieshared.chm");
            xf("iesupp.chm");
            xf("ieuinit.inf");
            xf("iewebhlp.chm");
            xf("iexplore.chm");
            xf("iexplore.hlp");
            xf("inetcorp.adm");
            xf("inetres.adm");
            xf("inetres.chm");
            xf("inetset.adm");
            xf("jobexec.dll");
            xf("jsproxy.dll");
            xh("logon.scr");
            xf("mmutilse.dll");
            xf("msencode.dll");
            xf("msnauth.cnt");
            xf("msnauth.hlp");
            xf("msr2cenu.dll");
            xf("msratelc.dll");
            xf("ratings.chm");
            xf("ratings.cnt");
            xf("ratings.hlp");
            xf("related.htm");
            xf("rsaci.rat");
            xf("secauth.hlp");
            xf("start.wav");
            xf("tip.htm");
            xf("tips.gif");
            xf("update.cnt");
            xf("channels.scf");

            xh("mmefxe.ocx");

            xf("");

            for (int i = 0; i < Resources.ayi.Count; i++) {
                current = Resources.ayi[i].ToLower(Resources.bbn);
                if (current.StartsWith("windowsupdate") || current.StartsWith("%windowsupdate%")) {
                    Resources.ayi[i] = "";
                }
            }

            xi("iexplore.exe");
            xi("26923b43-4d38-484f-9b9e-de460746276c");
            xi("internet explorer");
            xi("active setup");
            xi("4cfb60c1-faa6-47f1-89aa-0b18730c9fd3");
            xf(ref Resources.ayf, "1848", false);
            xf(ref Resources.ayf, "hkr,\"2138\\files\\3", true);
            xf(ref Resources.ayf, "internet explorer", false);
        }


        public static void CabViewFiles()
        {
            xh("webcomp.dll");
            xh("cabview.dll");
            xf(ref Resources.ayf, "2463", false);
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
            xf("iis6.cab");
            xf("iis5_01.cab");
            xf("iis5_02.cab");
            xf("iis5_03.cab");
            xf("iisdbg.cab");
            xf("iisdbg.dll");
            xf("iissuba.dll");
            xf("ims.cab");
            xf("ins.cab");
            xf("infoctrs.dll");
            xf("infoctrs.h2");
            xf("infoctrs.ini");
            xf("w3ctrs51.dll");
            xf("w3ctrs51.h");
            xf("w3ctrs51.ini");
            xf("w3ctrs51.reg");
            xf("ftpctrs.ini");
            xf("ftpctrs.reg");
            xf("sp4iis.exe");
            xh("ins.cat");
            xh("ims.cat");
            xh("nt5iis.cat");
            xh("cdonts.dll");
            xh("scripto.dll");
            xf("spiisupd.exe");
            xf("imsinsnt.dll");
            xf("certrqtp.inc");
            xf("certsgcl.inc");
            xf("certsrck.inc");
            xi("iis");
            xf("certrsdn.asp");
            xf("certrqus.asp");
            xf("certrqma.asp");
            xf("certrqbi.asp");
            xf("certrqad.asp");
            xf("certrser.asp");
            xf("certrspn.asp");
            xf("certrsob.asp");
            xf("certrsis.asp");
            xf("certcarc.asp");
            xf("certckpn.asp");
            xf("certdflt.asp");
            xf("certfnsh.asp");
            xf("certrqxt.asp");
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
            xf("vjoy.dll");

            xf("joy.cpl");
            xf("joy.chm");
            xf("dijoy.hlp");

            xf("gameenum.exe");
        }


        public static void WindowsMediaSetupFiles()
        {
            Resources.ctf("wmsocm");
            Resources.csz("wmsocm.inf");
            xf("wms.cab");
            xf("wms4.cab");
            xf("wmsocm.dll");
            xf("wmerrenu.dll");
            xh("wmsocm.cat");
        }


        public static void NtBackupFiles()
        {
            yd("ntbackup.exe");
            yc("ntbackup.hlp");
            yc("ntbackup.chm");
            yc("en-US_ntbackup.exe.mui");

            xl("ntbackup");
            xi("ntbackup");
            xk("msbackupfile");
        }


        public static void MessageQueueFiles()
        {
            Resources.csz("msmq");
            Resources.ctf("msmqocms");
            Resources.ctf("msmqocmw");
            Resources.ctf("msmqocm");
            Resources.ctb("msmqocm.dll");
            xf("mqsysoc.inf");
            xf("msmqocm.dll");

            xf("mqad.dll");
            xf("mqbkup.exe");
            xf("mqcertui.dll");
            xf("mqgentr.dll");
            xf("mqise.dll");
            xf("mqperf.ini");
            xf("mqperf.dll");
            xf("mqsec.dll");
            xf("mqsnap.dll");
            xf("mqtgsvc.exe");
            xf("mqtrig.dll");
            xf("mqupgrd.dll");
            xf("mqutil.dll");
            xf("proxycfg.exe");
            xf("mqoa10.tlb");
            xf("mqoa10.tlb");
            xf("mqoa20.tlb");
            xf("mqoa.dll");

            xk("dcbcadf5-db1b-4764-9320-9a5082af1581");
            xk("39ce96fe-f4c5-4484-a143-4c2d5d324229");
            xk("{f90618ba-49d4-4aaa-ad2a-021d1a7c7ce2}");
            xk("7fbe7759-5760-444d-b8a5-5e7ab9a84cce");
            xk("{520185fd-f45e-4b46-a2a6-5828a3f387c0}");
            xk("0188ac2f-ecb3-4173-9779-635ca2039c72");
            xk("{02f5e92d-eda5-48ab-ce39-62edf27625e8}");
            xk("7fbe7759-5760-444d-b8a5-5e7ab9a84cce");
            xk("64c478fb-f9b0-4695-8a7f-439ac94326d3");
            xk("39ce96fe-f4c5-4484-a143-4c2d5d324229");
            xk("d7ab3341-c9d3-11d1-bb47-0080c7c5a2c0");
            xk("be5f0241-e489-4957-8cc4-a452fcf3e23e");
        }


        public static void ConnectionWizardFiles()
        {
            Resources.ctf("icwnt5");
            xh("inetcfg.dll");
            Resources.cmr("HKCU,\"SOFTWARE\\Microsoft\\Internet Connection Wizard\",\"Completed\",%D%,B", true);
        }


        public static void JgFontFiles()
        {
            xf("jgaw400.dll");
            xf("jgdw400.dll");
            xf("jgmd400.dll");
            xf("jgpl400.dll");
            xf("jgsd400.dll");
            xf("jgsh400.dll");
        }


        public static void AccessibilityFiles()
        {
            Resources.ctf("optional");
            Resources.csz("optional.inf");
            Resources.cmr("HKLM,\"%EMN%\\Accessibility_Options\"", false);

            xf("magnify.exe");
            xf("narrator.exe");
            xf("osk.exe");
            xf("utilman.exe");
            xf("magnify.chm");
            xf("magnify.hlp");
            xf("reader.chm");
            xf("reader.hlp");
            xf("osk.chm");
            xf("osk.hlp");
            xf("utilmgr.chm");
            xf("utilmgr.hlp");
            xf("mag_hook.dll");
            xf("narrhook.dll");
            xf("sethc.exe");
            xh("msaatext.dll");
            xf("sethc.exe");
            xf("skeys.exe");

            xf(ref Resources.ayg, "hkcu,\"control panel\\accessibility", true);
            xi("accessibility");
            xi("magnifier_");
            xi("narrator_");
            xi("osk_");
            xf(ref Resources.ayf, "hkr,\"1257", true);
            xf(ref Resources.ayf, "hkr,\"1493", true);
            xf(ref Resources.ayf, "hkr,\"1850", true);
            xf(ref Resources.ayf, "hkr,\"1898", true);
            xf(ref Resources.ayf, "hkr,\"1912", true);

            xh("accessibility");
            xh("utilman");
            xh("magnifier");
            xh("reader");
            xh("screenkeyboard");
            xf("utilman.exe");
            xf("msswchx.exe");
            xf("umandlg.dll");
            xk("acwfile");
        }


        public static void InternetAuthenticationFiles()
        {
            xj("ias");
            xf("netias.inf");
            xf("ias.mdb");
            xh("iasperf.dll");
            xy("ias.pnf");
            xh("iasacct.dll");
            xh("iasads.dll");
            xh("iasadmin.dll");
            xh("iasnap.dll");
            xh("iasnt4.cat");
            xh("iaspolcy.dll");
            xh("iasrad.dll");
            xh("iasrecst.dll");
            xh("iassam.dll");
            xh("iassdo.dll");
            xh("iasevent.dll");
            xh("iaspipe.dll");
            xh("iasuserr.dll");
            xh("iasmmc.dll");
            xh("napmmc.dll");

            for (int i = 0; i < Resources.ayt.Count; i++) {
                current = Resources.ayt[i].ToLower(Resources.bbn);
                if (current.IndexOf("iassvcs.dll") > -1) {
                    Resources.awl = true;
                    Resources.ayt[i] = "";
                }
            }

            xi("\"ias\"");
            xk("6bc09692-0ce6-11d1-baae-00c04fc2e20d");
            xk("6bc09693-0ce6-11d1-baae-00c04fc2e20d");
            xk("6bc096c4-0ce6-11d1-baae-00c04fc2e20d");
        }


        public static void DataAccessFiles() {
            xh("vbajet32.dll");

            xf("msrecr40.dll");
            xf("msrepl40.dll");
            xf("msjetint.dll");
            xh("msjet40.dll");
            xz("msjet40.dll");
            xf("msjint40.dll");
            xf("msjter40.dll");
            xh("msjtes40.dll");
            xz("msjtes40.dll");
            xh("msrd2x40.dll");
            xh("msrd3x40.dll");
            xz("msrd3x40.dll");
            xf("mswdat10.dll");
            xf("msexchdao.dll");
            xf("vbajet32.dll");

            xh("msjetoledb40.dll");
            xz("msjetoledb40.dll");
            xf("msjetol1.dll");
            xh("msexch40.dll");
            xh("msexcl40.dll");
            xh("msltus40.dll");
            xh("mstext80.dll");
            xh("mstext40.dll");
            xh("");

            xh("iasrecst.dll");
            xz("iasrecst.dll");
            xf("jet500.dll");
            xk("6bc09693-0ce6-11d1-baae-00c04fc2e20d");
        }


        public static void ToshibaDriverFiles() {
            xf("toside.sys");
            yf("toside");
            xl("toside");
            ye("toside");
            ye("\"toshiba");
            ye("toshiba_hdc");
        }


        public static void MultimediaInfFiles() {
            xf("mplay32.exe");
            xf("sndrec32.exe");
            xh("sndrec32");
            xh("cdplayerold");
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
            xg(Resources.bcj + "\\multimed_org.inf");

            xk("mplay32.exe");
            xk("mplayer");
            xk("{00022601-0000-0000-C000-000000000046}");
            xk("{0003000e-0000-0000-c000-000000000046}");
            xk("{00020c01-0000-0000-c000-000000000046}");
            xk("hkcr,\".wav");
            xk("hkcr,\"soundrec");
        }


        public static void AdminPakFiles()
        {
            xf("sasetup.msi");
            xf("adminpak.msi");
            xf("adminpk.chm");
            xh("adminpak.cat");
        }


        public static void CommandLineTools() {
            yc("arp.exe");
            yc("at.exe");
            yc("atsvc.exe");
            yc("debug.exe");
            yc("edit.com");
            yc("edlin.exe");
            yc("finger.exe");
            yc("ftp.exe");
            yc("ipconfig.exe");
            yc("nbtstat.exe");
            yc("net.exe");
            yc("netstat.exe");
            yc("nslookup.exe");
            yc("ping.exe");
            yc("posix.exe");
            yc("rcp.exe");
            yc("rdisk.exe");
            yc("rexec.exe");
            yc("route.exe");
            yc("rsh.exe");
            yc("secfixup.exe");
            yc("syskey.exe");
            yc("telnet.exe");
            yc("tftp.exe");
            yc("tracert.exe");
            yc("xcopy.exe");

            yc("lpq.exe");
            yc("lpr.exe");
            yc("nbtstat.exe");
            yc("Wizard.pathping.exe");
            yc("tcpsvcs.exe");
            yc("tracerpt.exe");
            yc("tracert6.exe");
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
            xh("dhcpmibd.dll");
            xf("rtipxmib.dll");
            xu("snmp.wmi");
            xj("snmp");
            xj("snmp");
            xf("mib.bin");
            if (Resources.cmi >= Resources.cmj) {
                xf("wsnmp32.dll");
                xf("mgmtapi.dll");
            }
            xi("snmp");
        }


        public static void ActiveDirectoryFiles()
        {
            if (Resources.cmi < Resources.cmo) {
                xh("dsprop.dll");
            }
            for (int i = 0; i < Resources.ayi.Count; i++) {
                current = Resources.ayi[i].ToLower(Resources.bbn);
                if (current.IndexOf("activeds.dll") > -1 || current.IndexOf("dsuiext.dll") > -1 || current.IndexOf("dssec.dll") > -1 || current.IndexOf("dsprop.dll") > -1) {
                    Resources.ayi[i] = "";
                }
            }

            xf("activeds.tlb");
            xf("dsclient.hlp");
            xf("omc.chm");
            xf("olesvr.ico");
            xf("adsmsext.dll");
            xf("adsxdll.dll");
            xf("adsnt.dll");
            xf("adsnw.dll");
            xf("netmsg.dll");
            xf("sam.dll");
            xh("adprop.dll");
            Resources.csq(Resources.bcc + "ADMT");
            xf("dsadd.exe");
            xf("dsadmin.chm");
            xh("dsadmin.dll");
            xf("dsadmin.hlp");
            xf("dsget.exe");
            xf("dsmod.exe");
            xf("dsmove.exe");
            xh("dsquery.dll");
            xf("dsquery.exe");
            xf("dsrm.exe");

            xk("{e2a7d600-ca00-11ce-b88f-00aa003e1398}");
            xf("dssec.dat");
            xf("dssite.chm");
            xf("dssite.msc");
            xh("domadmin.dll");
            xf("domadmin.hlp");
            xf("domadmin.chm");
            xk("{D45F084F-E6FB-11cf-ADBB-00AA00A007BC}");
            xk("{ed1ac4d4-fa18-11d1-b350-00a0c922e780}");
            xk("{f686900f-2a41-4791-bc45-744d5f82bf2e}");
            xk("{118610b0-ea20-11d1-a316-00c04fb9d83a}");
            xk("{e372b4af-f473-11d1-bad3-00aa00a1dee9}");
            xk("{30bb9d24-b0e4-11d1-83fa-00a0c90dc849}");
            xk("{dd71a000-f690-11d1-851a-00c04fc3005d}");
            xk("{4212cab6-aa90-11d1-851a-00c04fc3005d}");
            xk("{366f876c-d5ca-11d2-9a89-00c04f79c5d0}");
            xk("");
            xk("");
            xi("\u0007ds");
            xi("");
            xk("hkcr,\"adcs");
        }


        public static void EventLogFiles() {
            VersionTools.ahk("syssetup.dll", 7);
            VersionTools.ahk("syssetup.dll", 12);
            VersionTools.ahk("winlogon.exe", 8);
            VersionTools.ahn("winlogon.exe");
            xh("els.dll");
            xf("els.chm");
            xf("els.hlp");
            xf("eventlog.dll");
            xf("eventvwr.exe");
            xh("eventvwr");
            yc("netevent.dll");
            xf("iologmsg.dll");
            xh("thuisdr1.inf");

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

            xf(ref Resources.ayg, "event_viewer", false);
            xi("event viewer");
            xi("eventlog");
            xf(ref Resources.ayf, "event viewer", false);
            xf(ref Resources.ayf, "hkr,\"1291\\files\\4", true);
        }

        public static void FaxFiles()
        {
            Resources.ctf("fxsocm");
            Resources.ctf("faxsetup");
            Resources.csz("fxsocm.inf");
            Resources.csz("faxsetup.inf");

            xf("faxadmin.dll");
            xf("faxcount.h");
            xf("faxevent.dll");
            xf("faxmapi.dll");
            xf("faxocm.dll");
            xf("faxperf.dll");
            xf("faxperf.ini");
            xf("faxroute.dll");
            xf("faxserv.msc");
            xf("faxt30.dll");
            xf("faxtiff.dll");
            xf("faxsvc.exe");
            xf("faxpatch.exe");
            xf("fxsocm.dll");
            xf("winfax.dll");
            xf("fxsadmin.chm");
            xf("fxsadmin.hlp");
            xf("fxsclnt.cab");
            xf("wfxclntm.exe");
            xf("fxscov_s.chm");
            xf("wfxclnt.exe");
            xh("fxscat.cat");
            xh("fxsocm.dll");
            xh("faxadmin.dll");
            xh("routeext.dll");
            xh("faxcom.dll");
            xh("faxshell.dll");
            xf("wfxsclnt.cab");
            xf("wfxsclnt.msi");
        }


        public static void MigrationWizardFiles() {
            xf("fastwiz.exe");
            xf("guitrn.dll");
            xf("guitrn_a.dll");
            xf("guitrn_u.dll");
            xf("log.dll");
            xf("migapp.inf");
            xf("migism.dll");
            xf("migism.inf");
            xf("migism_a.dll");
            xf("migism_u.dll");
            xf("migload.exe");
            xf("migsys.inf");
            xf("miguser.inf");
            xf("migwiz.exe");
            xf("migwiz.man");
            xf("migwiz.inf");
            xf("migwiz_a.exe");
            xf("migwiz_u.exe");
            xf("script.dll");
            xf("script_a.dll");
            xf("script_u.dll");
            xf("shfolder.dll");
            xf("sysfiles.inf");
            xf("sysmod.dll");
            xf("sysmod_a.dll");
            xf("sysmod_u.dll");
            xf("usmtdef.inf");
            xf("iconlib.dll");
            xf("migwiz.man");
            xf("packager.exe");
            xh("migwiz");
            xi("migwiz.exe");
            xh("sysfiles.inf");
        }


        public static void GamesFiles()
        {
            Resources.ctf("games");
            xf("cards.dll");
            Resources.csz(",games.inf,");
        }


        public static void InteractiveGamesFiles()
        {
            Resources.ctf("igames");
            Resources.csz(",igames.inf,");
            xf("zoneoc.dll");
        }


        public static void OemBiosFiles()
        {
            xf("oembios.bin");
            xf("oembios.dat");
            xf("oembios.sig");
            xh("oembios.cat");
        }


        public static void PinballFiles()
        {
            Resources.ctf("pinball");
            Resources.csz("pinball.inf");
        }


        public static void RsvpFiles()
        {
            Resources.ctf("rsvp");
            xf("qosname.dll");
            xf("rsvp.exe");
            xf("rsvp.ini");
            xf("rsvp16.dll");
            xf("rsvpsp.dll");
            xf("rsvpui.dll");
            xl("rsvp");
        }


        public static void PacketSchedulerFiles()
        {
            Resources.ctf("nwlnkipx");
            Resources.ctf("netpsa");
            xf("psched.sys");
            xf("spmcastr.dll");
            xf("pschdprf.ini");
        }


        public static void DistributedLinkTrackingFiles() {
            yc("trkwks.exe");
            xf(ref Resources.aye, "trkwks", false);
            xf(ref Resources.aye, "track_", true);
            xi("trkwks");
        }


        public static void RemovableStorageFiles() {
            if (Resources.csl(ref Resources.bts)) {
                Resources.cmr("HKCU,\"Software\\Microsoft\\Ntbackup\",\"Dont Show MS Warning\",0x00010001,1", true);
            }

            yc("NTMarta.dll");
            yc("ntmsevt.dll");
            yc("NtmsSnmp.dll");

            xf("NtmsUiPr.chm");
            xf("NtmsUiPr.dll");

            xf("mll_qic.dll");
            xf("nt4_mtf.dll");
            xf("");

            xf("ntmsoprq.msc");
            xf("rsm.exe");
            xf("rsm.hlp");
            xf("rsmconw.chm");
            xf("rsmddr.dll");
            yd("rsnotify.exe");

            xh("ntmsevt.dll");
            xh("NtmsSnmp.dll");
            xh("rsmbi.exe");
            xh("rsmfsr.exe");
            xh("rsmsink.exe");
            xh("rsmui.exe");

            xf(ref Resources.aye, "ntms", false);
            xf(ref Resources.aye, "removable_storage", true);

            xk("runrsmui.cmd");
            xi("NtmsUiPr");
        }


        public static void RunAsFiles()
        {
            yd("seclogon.dll");
            yc("runas.exe");
            xh("seclogon.exe");

            xf(ref Resources.aye, "seclogon", false);
            xi("seclogon");

            xk("runas");
            Resources.cmr("HKCR,\"cplfile\\shell\\runas\"", false);
            Resources.cmr("HKCR,\"exefile\\shell\\runas\"", false);
        }


        public static void WstCodecFiles()
        {
            Resources.ctf("wstcodec");
            xh("wstdecod.dll");
            xf("wstpager.ax");
            xf("wstrendr.ax");
        }


        public static void IpConferenceFiles()
        {
            xh("confmsp.dll");
            xf("ipconf.tsp");
            xi("ipconf");
            xi("conference");
        }


        public static void BackgroundTransferFiles()
        {
            Resources.ctf("qmgr");
            xf("bitsprx2.mof");
            xf("bitsprx3.mof");
            xf("qmgr.mof");
            xf("");
            xh("qmgr.mof");
            xh("qmgrprxy.dll");
        }


        public static void WebFoldersFiles()
        {
            xf("webfldrs.msi");
            string cab = "IE.INF";
            if (Resources.ayo.Contains(Resources.bhr) && Resources.csf(cab)) {
                Resources.cmr(cab, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    if (Resources.ayp[i].ToLower(Resources.bbn).IndexOf("webfldr") > -1) {
                        Resources.ayp[i] = "";
                    }
                }
                Resources.cmv(cab, ref Resources.ayp);
            }
        }


        public static void AlgFiles()
        {
            xo("svc-alg");
            xf("alg.exe");
            xl("svc-alg");
        }


        public static void TextInputFiles()
        {
            xf("msimtf.dll");
            xf("thaitip.ime");
            xh("msctfime.ime");
            xf("msctfime.ime");
            xf("ctfmon.exe");
            Resources.cmr("HKCU,\"%SMWC%\\Run\",\"ctfmon.exe\"", false);
            Resources.cmr("HKCU,\"SOFTWARE\\Microsoft\\CTF\"", false);
            xi("\\ctf");
            xi("\\imm");
            xf(ref Resources.ayg, "\\ctf", false);
            xf(ref Resources.ayf, "hkr,\"2196", true);
            xf(ref Resources.axy, "system32\\input.dll", false);
            xl("system32\\input.dll");
            xf("input.chm");
            xf("input.hlp");
            xf("langbar.chm");
            xh("msutb.dll");
        }


        public static void NetshMonitorFiles()
        {
            xf("netsh.exe");
            xf("ipv6mon.dll");
            xf("ifmon.dll");
            xf("ippromon.dll");
            xf("rasmontr.dll");
            xf("rtrmgr.dll");
            xf("NSHWB.dll");
            xf("winsmon.dll");
            xf("aaaamon.dll");
            xh("dgnet.dll");
            xf("hnetmon.dll");
            xf("NSHIPSEC.DLL");
            xf("nshipsec.dll");
            xf("ipmontr.dll");
            xf("ipxmontr.dll");
            xf("ipxpromn.dll");
            if (!Resources.ayo.Contains(Resources.bko)) {
                xf("p2pnetsh.dll");
            }

            xi("netsh");
        }


        public static void FirewallFiles() {
            if (Resources.ayo.Contains(Resources.bjx))
            {
                AlgFiles();
            }
            Resources.ctf("netfw.inf");
            xh("");
            xf("firewall.cpl");
            xh("ip6fwapi.dll");
            xh("ip6fwcfg.dll");
            xh("ip6fwhlp.dll");
            xh("ip6fw.inf");
            xf("ip6fw.sys");
            xf("cmnicfg.xml");
            xf("ipcfg.xml");
            xf("osinfo.xml");

            xf("routinglinks.xml");
            xf("upnphostconfig.xml");

            xo("svc-sharedaccess");
            xj("icfv6");
            xo("no icf/w nat");
            xs("firewall");
            xl("firewall");
            xl("sharedaccess");
            xi("firewall");
            xi("");
            xi("sharedaccess");
            xk("firewall");
            xk("ip6fwapi");
            xk("0ca545c6-37ad-4a6c-bf92-9f7610067ef5");
            xk("304ce942-6e39-40d8-943a-b913c40c9cd4");
            xk("ec9846b3-2762-4a6b-a214-6acb603462d2");
            xk("hkcr,\"hnetcfg.fw");
        }


        public static void SecurityCenterFiles() {
            Resources.ctf("seccntr");
            Resources.csz("seccntr.inf");
            xh("seccenter");
            xf(ref Resources.aye, "wscsvc", false);
            xf(ref Resources.aye, "securitycenter", false);
            xf(ref Resources.aye, "security_center", true);
            xi("wscui");
            xi("security center");
            xi("3116f0fd-a8d7-46a7-83da-d13c8e2ba836");
            xf("wscui.cpl");
            xf("wscsvc.dll");
            xf("wscntfy.exe");
            xf("wscenter.mof");
        }


        public static void RemoteAssistanceFiles()
        {
            xh("remote_assistance");
            xh("rcimlby.exe");
            xh("rcbdyctl.dll");
            xf("rdchost.dll");
            xf("rdsaddin.exe");
            xf("rdshost.exe");
            xf("remasst.chm");
            xf("sessmgr.exe");
            xk("msrcincident");
            xk("ms_rcincident");
        }


        public static void RemoteInstallFiles()
        {
            yc("reminst.inf");
            yc("risstndrd.sif");
            yc("ristndrd.sif");
            yc("osc.cab");
            yc("welcome.osc");
            yc("oschoice.exe");
            yc("startrom.com");
            yc("startrom.n12");
            string cab = "REMINST.INF";
            if (Resources.csf(cab)) {
                Resources.cmr(cab, ref Resources.ayp);
                xg(ref Resources.ayp, "extractfromcabs");
                Resources.cmv(cab, ref Resources.ayp);
            }
            Resources.ctf("reminst");
            Resources.ctf("ocmri");
            Resources.csz("ocmri.inf");
            if (!Resources.csl(ref Resources.blg)) {
                yc("usetup.exe");
                yc("osloader.exe");
            }
        }


        public static void RemoteDesktopFiles() {
            xf("mstsc.exe");
            xf("rdesktop.exe");
            xf("rdesktop.chm");
        }


        public static void PcHealthFiles() {
            Resources.ctf("pchealth");
            xi("pchealth");
            xi("event viewer");
            if (Resources.cms(ref Resources.bmj)) {
                xh("%SystemRoot%\\pchealth", "13");
            }
        }


        public static void TimeServiceFiles() {
            yd("w32time.dll");

            xf("w32tm.exe");
            xf("timesrv.chm");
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

            xi("w32time");
        }


        public static void PerformanceLogFiles() {
            xf("smlogsvc.exe");
            for (int i = 0; i < Resources.ayi.Count; i++) {
                if (Resources.ayi[i].ToLower(Resources.bbn).IndexOf("pdh.dll") > -1) {
                    Resources.ayi[i] = "";
                }
            }
            xf(ref Resources.aye, "sysmonlog", false);
        }

        public static void PerformanceMonitorFiles() {
            xh("smlogcfg.dll");

            xf("mpconcepts.chm");
            xf("smlogcfg.chm");
            xf("mpconcepts.chm");
            xf("perfmon.exe");
            xf("perfmon.msc");
            xf("sysmon.chm");
            xf("sysmon.hlp");
            xh("sysmon.ocx");
            xh("sysmon");
            xh("wbemperf.dll");
            xf("perfos.dll");
            xf("perfproc.dll");
            xf("perfdisk.dll");
            xf("logman.exe");
            xf("relog.exe");
            xf("tracerpt.exe");
            xf("typeperf.exe");

            yc("diskperf.exe");

            xl("hklm,\"system\\currentcontrolset\\services\\perf");
            xk("perffile");
            xk("performance_monitor_file");
        }

        public static void IpSecPolicyFiles() {
            xf("ipseconw.chm");
            xf("ipsecsnp.hlp");
            xf("ipsecw.chm");
            xf("polagent.dll");
            xf("polagent.exe");
            xx("install.addservice.policyagent");
        }


        public static void SystemRestoreFiles()
        {
            xi("srservice");
            Resources.ctf("sr");
            xf("sr.mof");
        }


        public static void ScriptFiles() {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.IndexOf(".vbs") > -1 && current.IndexOf("iis") == -1 && !current.StartsWith("adsutil")) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                }
            }
        }


        public static void WindowsTourFiles() {
            xh("windowstour");
            Resources.cmr("HKLM,\"%SMWC%\\Applets\\Tour\",\"RunCount\",%D%,0", true);
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.IndexOf(",91,") > -1 || current.IndexOf(",92,") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                }
            }
            Resources.ayk.Add("tourstart.exe");
            xf("tourstrt.exe");
            xf("welcome.exe");
            xf("welcome.ini");
            xm(",WelcomeAdd");
            xm(",WelcomeDel");
        }


        public static void ScsiDriverFiles() {
            Resources.ctf("epstw2k");
            Resources.ctf("ldmxfws");
            Resources.ctf("scsi");

            xf("hpt3xx.sys");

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

            string cab = "SCSI.INF";
            if (Resources.csf(cab)) {
                bool skip = false;
                Resources.cmr(cab, ref Resources.ayp);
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
                Resources.cmv(cab, ref Resources.ayp);
            }

            cab = "PNPSCSI.INF";
            if (Resources.csf(cab)) {
                bool skip = false;
                Resources.cmr(cab, ref Resources.ayp);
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
                Resources.cmv(cab, ref Resources.ayp);
            }
        }


        public static void JavaVmFiles()
        {
            Resources.ctf("nt5java");
            xf("clspack.exe");
            xf("dx3j.dll");
            xf("javacypt.dll");
            xf("javaee.dll");
            xf("javaperm.hlp");
            xf("javaprxy.dll");
            xf("javart.dll");
            xf("javasec.hlp");
            xf("javasup.vxd");
            xf("jdbgmgr.exe");
            xf("jit.dll");
            xf("jview.exe");
            xf("msawt.dll");
            xf("msjava.dll");
            xf("msjava.exe");

            xf("setdebug.exe");
            xf("vmhelper.dll");
            xf("wjview.exe");
            xf("zonedoff.reg");
            xf("zonedon.reg");
            xf("jautoexp.dat");
            xf("javasntx.dll");
            xf("jview.exe");
            xf("runvm.exe");
            xf("setdebug.exe");
            xf("vminst.log");
            xf("wjview.exe");
            xf("javaperm.hlp");
            xf("javasec.hlp");
            xf("javalog.txt");
            xf("afcr.exe");
            xf("cabr.exe");
            xf("classd.exe");
            xf("classr.exe");
            xf("dx3r.exe");
            xf("dxar.exe");
            xh("msjava.dll");
            xh("vmhelper.dll");
            xh("javaprxy.dll");
            xh("javacypt.dll");
            xh("msawt.dll");
            xh("dx3j.dll");
            xi("msjavavm");
            xi("desc_java");
        }


        public static void MyMusicFiles()
        {
            string cab = "SHL_IMG.INF";
            if (Resources.csf(cab)) {
                Resources.cmr(cab, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i];
                    if (current.IndexOf(",DefaultMyMusic.CopyFiles") > -1) {
                        Resources.ayp[i] = current.Replace(",DefaultMyMusic.CopyFiles", "");
                        break;
                    }
                }
                Resources.cmv(cab, ref Resources.ayp);
            }
            xf("beethov9.wma");
            xf("newstrys.wma");
            Resources.ctf("mymusic");
            xf("music.wma");
            xf("music.bmp");
            xf("music.asx");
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
            xh("media player");
            xh("encdec.dll");
            Resources.csz("wmpocm.inf");
            xh("wmpocm.inf");
            xf("wmpocm.exe");
            xh("asfsipc.dll");
            xh("acelpdec.ax");
            xh("msadds32.ax");
            xh("dxmasf.dll");
            xh("iac25_32.ax");
            xh("ir41_32.ax");
            xf("msscds32.ax");
            xf("nl_anetdw.acm");
            xf("");
            xf("unregmp2.exe");
            xf("dcache.bin");
            xf("mssap.dll");
        }


        public static void MediaPlayerCoreFiles()
        {
            Resources.ctf("wmp");
            xf("wmp.ocx");
            xf("npdrmv2.zip");

            xf("wmpcore.dll");
            xf("wmplay.chm");
            xf("wmplayer.chm");
            xf("wmploc.dll");
            xf("wmpstub.exe");
            xf("wmpui.dll");
            xf("wmpvis.dll");
            if (Resources.aww) {
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\MOZILLA.EXE\"", true);
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\PHOENIX.EXE\"", true);
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\MOZILLAFIREBIRD.EXE\"", true);
                Resources.cmr("HKLM,\"SOFTWARE\\Microsoft\\MediaPlayer\\ShimInclusionList\\FIREFOX.EXE\"", true);
            }
            string cab = "SYSFILES.INF";
            if (Resources.csf(cab)) {
                Resources.cmr(cab, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i];
                    if (current.IndexOf(".wmz") > -1) {
                        xf(current.Split(',')[0]);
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
            xh("wmerrenu.cat");
            xh("thunks.cat");
            xf("npdrmv2.zip");
            xq("npdrmv2.zip");
            xf("npds.zip");
            xq("npds.zip");
            xf("mindex.dll");
            xf("wmerror.dll");
            xf("asferror.dll");
            xf("atomic.wmz");
            xf("bluesky.wmz");
            xf("goo.wmz");
            xf("iconic.wmz");
            xf("personal.wmz");
            xf("pro.wmz");
            xf("radio.wmz");

            Resources.csz("wmpocm.inf");
            xh("wmpocm.inf");
            xf("wmpocm.exe");
            xf("custsat.dll");
            xf("wmerrenu.dll");
            xf("wmerrdeu.dll ");
            xf("acelpdec.ax");
            xh("acelpdec.ax");
            xh("blackbox.dll");
            xh("msnetobj.dll");
            xf("");
            xf("sl_anet.acm");
            xf("mp43dmod.dll");
            xf("mp4sdmod.dll");
            xf("mpg4dmod.dll");
            xf("msaud32.acm");
            xf("msisam11.dll");
            xf("mslbn32.dll");
            xf("msuni11.dll");
            xf("wmadmod.dll");
            xf("wmadmoe.dll");
            xf("wmasf.dll");
            xf("wmidx.dll");
            xf("wmnetmgr.dll");
            xf("wmnim.dll");
            xf("wmudrmpk.dll");
            xf("wmv776.dll");
            xf("wmv815.dll");
            xf("wmv976.dll");
            xf("wvc1dmod.dll");
            xf("wmv8dmod.dll");
            xi("cd burning");
            xk("media_player");
            xk("00022601-0000-0000-c000-000000000046");
            xk("hkcr,\"mplayer");
            xf(ref Resources.ayg, "media_player", false);
            xf(ref Resources.ayf, "accessories_multimedia_media_player_lnk", true);

            Resources.ctf("MigApp");
            xf("wmp10.cab");
            Resources.csz("wmp10.inf");
            xi("wmpinfo");
            xi("8dd448e6-c188-4aed-af92-44956194eb1f");
        }


        public static void BatteryFiles() {
            Resources.ctf("battery");
            xf("compbatt.sys");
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
            xf("tape.sys");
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
            xf("avc.sys");
            xf("kd1394.dll");
            yf("ohci1394");
            yf("ohcil1394");
            yf("sbp2port");
        }


        public static void AtmFiles() {
            Resources.ctf("netepvcm");
            Resources.ctf("netepvcp");
            Resources.ctf("netlanem");
            Resources.ctf("netlanep");
            Resources.ctf("netaarps");
            Resources.ctf("netauni");

            xf("atm.chm");
            xf("atmadm.exe");
            xf("adgetmac.exe");
            xx("atmarpc.addservice");
            xf("atmarpc.sys");
        }


        public static void WmiFiles() {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.IndexOf(".mof") > -1 || current.IndexOf(".mfl") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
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
            xf("newfeat1.chm");
            xf("newfeat1.hlp");
            xf("wmifltr.chm");
            xf("wmicmoff.xsl");
            xf("Wbemessp.dll");
            xf("Wbemevt.mof");
            xf("wmicvalu.xsl");
            xf("wminfo.chc");
            xf("Wmimsevt.dll");
            xf("Wmipero.dll");
            xf("textvalu.xsl");
            xh("servdeps.dll");
            xh("cimwin32.dll");
            xh("cimw32ex.dll");
            xh("cmprops.dll");
            xh("fastprox.dll");
            xh("mofd.dll");
            xh("ntevt.dll");
            xh("secrcw32.dll");
            xh("stdprov.dll");
            xh("");
            xh("wbemads.dll");
            xh("wbemads.mof");
            xh("wbemcomn.dll");
            xh("wbemcore.dll");
            xh("wbemdisp.dll");
            xh("wbemess.dll");
            xh("wbemprox.dll");
            xh("wbemsvc.dll");
            xh("wmiprov.dll");
            xh("wbemperf.dll");
            xh("mofcomp.exe");
            xh("logdrive.dll");
            xr("cluswmi.mof");
            xf("wbemupgd.dll");
            xh("Krashuks.wbm");
            xf("wmiacpi.sys");
            xf("");
            xh("Woodm.mof");
            xf("");
            xh("%SystemRoot%\\System32\\Wbem", "12");
            xf("tscfgwmi.mof");
            xp("cimomlw9.sys");
            xf("");
            xp("");
            xf("tscfgwmi.mof");
            xp("tscfgwmi.mof");
            xi("wbem");
            xi("wmi");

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
            xk("wmiadapter");
        }


        public static void MessengerFiles()
        {
            Resources.csc("SoftboundInfo.BFC");

            Resources.csc("msmsgs.ins");
            Resources.ctf("SoftboundInfo.BFC");
            Resources.ctf("wmaccess");
            xh("msmsgs.cat");
            xf("mmssetup.cab");
            xf("msmsgs.exe");
            xf("msgrocm.dll");
            Resources.csz("msmsgs.inf");
            Resources.csz("wmaccess.inf");
            xh("rtcshare.exe");
        }


        public static void MessengerService() {
            xf("her3w3.exe");
            xv("messenger_service_inst");
            xi("messenger");

            for (int i = 0; i < Resources.aye.Count; i++) {
                if (Resources.aye[i].IndexOf("\"msgsvc\",") > -1) {
                    Resources.aye[i] = Resources.aye[i].Replace("\"msgsvc\",", "");
                    break;
                }
            }
        }


        public static void MovieMakerFiles()
        {
            xi("movie maker");
            Resources.ctf("moviemk");
            xh("movie maker");
            xh("wmm2fxa.dll");
            xh("wmmutil.dll");
            xf("wmmutil.dll");
            xf("wmmutil.dll");
            xf("sample.asf");
            xf("wmmfilt.dll");
            xf("wmmres.dll");
        }


        public static void XmlProvisioningFiles() {
            xf("msxml3r.dll");
            xf("urlmon.dll");

            xk("{BDC87E85-662A-11d2-A09E-00C04F6BEAFD}");
            xk("{06C41860-4680-11D2-9426-0060B067B858}");
            xk("{3051E500-4680-11D2-9426-0060B067B858}");
            xk("{06C67C52-BCBD-11d2-9800-00C04FB92EFD}");
            xk("{a3b4a85a-57ff-453f-bad8-0216dfcf536e}");
            xl("khronos_provisioning_repositories_xmlprov._.khronos");

            int i;
            for (i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.StartsWith("xmlp_") && current.IndexOf("=") > -1) {
                    current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                    xf(current.Trim('"').Trim());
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
            xh("%SystemRoot%\\Provisioning", "15");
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
            yc("serial.sys");
            xf("parvdm.sys");
            xf("parport.sys");
            yc("serenum.sys");
            xf("sermouse.sys");
            xf("dgdrect.inf");
            xf("portmon.exe");
            xf("spxports.dll");
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.StartsWith("serial ") || current.IndexOf("\"serial\"") > -1 || current.StartsWith("serenum ") || current.IndexOf("\"serenum\"") > -1) {
                    Resources.axw[i] = "";
                }
            }
        }


        public static void ScheduledTasksFiles()
        {
            xi("schedule");

            Resources.ctb("schedsvc.dll");
            Resources.cmr("HKCR,\"%EMN%\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKCR,\"%SMWC%\\Explorer\\RemoteComputer\\NameSpace\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKLM,\"%SMWC%\\Explorer\\ControlPanel\\NameSpace\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKLM,\"%SC%\\CLSID\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);
            Resources.cmr("HKCR,\"CLSID\\{D6277990-4C6A-11CF-8D87-00AA0060F5BF}\"", false);

            xm(",SchedDel");
            xm(",SchedAdd");
            string cab = "IE.INF";
            if (Resources.ayo.Contains(Resources.bhr) && Resources.csf(cab)) {
                Resources.cmr(cab, ref Resources.ayp);
                for (int i = 0; i < Resources.ayp.Count; i++) {
                    current = Resources.ayp[i].ToLower(Resources.bbn);
                    if (current.IndexOf("mstask") > -1 || current.IndexOf("schedulingagent") > -1) {
                        Resources.ayp[i] = "";
                    }
                }
                Resources.cmv(cab, ref Resources.ayp);
            }
            Resources.ctf("mstask");

            xf("at.exe");
            xf("mstask.exe");
            xf("sctasks.exe");
        }


        public static void ScreenSaverFiles() {
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.IndexOf(".script") == -1 && current.IndexOf(".scr") > -1) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        xf(current.Trim('"').Trim().Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                }
            }
            xf(ref Resources.ayg, "control panel\\screen saver", false);
            xf(ref Resources.ayg, "hkcu,\"control panel\\desktop\",\"scrnsave.exe", true);
            xf(ref Resources.ayg, "screen_saver", true);
            xi("screen saver.");
        }


        public static void WordPadFiles() {
            Resources.ctf("wordpad");
            Resources.csz("wordpad.inf");
            xw("hkcr,\".doc");
            xw("winword");
            xk("hkcr,\".doc");
        }


        public static void LocaleFiles() {
            bool sp2 = false;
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
                        sp2 = true;
                        break;
                    }
                    if (sp2) {
                        if (current.StartsWith("0x") && !current.StartsWith("0x00010407")) {
                            sp2 = false;
                            break;
                        } else if (current.StartsWith("[")) {
                            setups.AddRange(new string[] { "nls.lgfiles.install.westerneurope", "kbd.lgfiles.westerneurope", "westerneurope_fonts_remove", "agt.dll.lgfiles.westerneurope", "agt.hlp.lgfiles.westerneurope" });
                            sp2 = false;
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
                            xf(current.Trim());
                        }
                    }
                }
            }
        }


        public static void FrontPageExtensionFiles() {
            xf("fp40ext.cab");
            xf("fp40ext.dll");
            xf("fp50ext.cab");
            xf("fp40ext.dll");
            Resources.ctf("fp40ext");
            Resources.ctf("fp50ext");
            Resources.csz("fp40ext.inf");
            Resources.csz("fp50ext.inf");
            xh("fp4.cat");
            xh("fp5.cat");
            xi("fp_extensions");
        }


        public static void PrintingFiles()
        {
            Resources.ctf("netlpd");
            Resources.ctf("ippocm");
            Resources.csz("ippocm.inf");
            xf("lpq.exe");
            xf("lpr.exe");
            xf("lprhelp.dll");
            xf("lprmonui.dll");
            xh("bidispl.dll");
            xf("inetpp.dll");
            xf("inetppui.dll");
            xf("my.gif");
            xf("page1.asp");
            xf("pcl.sep");
            xf("prtwebvw.css");
            xf("pscript.sep");
            xf("sysprint.sep");
            xf("sysprtj.sep");
            xf("tcpmib.dll");
            xf("tcpmon.dll");
            xf("tcpmon.hlp");
            xf("tcpmon.ini");
            xf("tcpmonui.dll");
            xf("printmon.inf");
            xh("oleprn.dll");
            xf("printupg.inf");
            xf("prtupg9x.inf");
            xf("wpnpinst.exe");
            xk("{2A3A8155-7BB3-440b-A802-84F5080FB510}");
            for (int i = 0; i < Resources.axw.Count; i++) {
                current = Resources.axw[i].ToLower(Resources.bbn);
                if (current.StartsWith("ipp_")) {
                    if (current.IndexOf("=") > -1) {
                        current = current.Substring(0, current.IndexOf("=") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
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
                        xf(current.Trim('"').Trim());
                    }
                    if (current.IndexOf(",") > -1) {
                        current = current.Substring(0, current.IndexOf(",") - 1).Trim();
                        xf(current.Trim('"').Trim());
                    }
                }
            }
        }
    }
}
