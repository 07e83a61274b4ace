using System;
using System.Collections.Specialized;
using System.IO;

namespace App.Dialogs {
    /// <summary>
    /// The helpers the routines share: each takes out of one part of the source what its argument
    /// names. A text of "" matches nothing.
    /// </summary>
    public partial class ComponentInstaller {
        /// <summary>
        /// Deletes the file from the source, with its compressed twin, and blanks its entries in
        /// TXTSETUP.SIF and DOSNET.INF.
        /// </summary>
        private static void RemoveFile(string file)
        {
            Resources.DeleteSourceFile(file);
            Resources.RemoveFileEntries(file);
        }

        /// <summary>
        /// Blanks the lines holding text in the source's INF, on disk.
        /// </summary>
        private static void RemoveInfLines(string inf, string text)
        {
            Resources.Blank(inf, text);
        }

        private static void RemoveLines(ref StringCollection lines, string text, bool atStart)
        {
            Resources.Blank(lines, text, atStart);
        }

        private static void DeleteFile(string path)
        {
            path = Resources.FindPath(path);
            if (File.Exists(path)) {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Blanks the section [name], its header and lines, up to the next header.
        /// </summary>
        private static void RemoveSection(ref StringCollection lines, string name)
        {
            if (name == "") {
                return;
            }
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++) {
                string lower = lines[i].Trim().ToLower(Resources.Culture);
                if (lower.StartsWith("[")) {
                    inSection = lower.StartsWith("[" + name.ToLower(Resources.Culture) + "]");
                }
                if (inSection) {
                    lines[i] = "";
                }
            }
        }

        /// <summary>
        /// SYSSETUP.INF: the lines holding text.
        /// </summary>
        private static void RemoveSysSetupLines(string text)
        {
            RemoveLines(ref Resources.SysSetupLines, text, false);
        }

        /// <summary>
        /// SYSSETUP.INF: the lines that hold dir and begin with id.
        /// </summary>
        private static void RemoveSysSetupLines(string dir, string id)
        {
            if (dir == "" || id == "") {
                return;
            }
            for (int i = 0; i < Resources.SysSetupLines.Count; i++) {
                string lower = Resources.SysSetupLines[i].ToLower(Resources.Culture);
                if (lower.StartsWith(id.ToLower(Resources.Culture)) && lower.IndexOf(dir.ToLower(Resources.Culture)) > -1) {
                    Resources.SysSetupLines[i] = "";
                }
            }
        }

        /// <summary>
        /// HIVESFT.INF: the lines holding text.
        /// </summary>
        private static void RemoveHiveSftLines(string text)
        {
            RemoveLines(ref Resources.HiveSftLines, text, false);
        }

        /// <summary>
        /// NETOC.INF, on disk: the lines holding text.
        /// </summary>
        private static void RemoveNetOcLines(string text)
        {
            RemoveInfLines("NETOC.INF", text);
        }

        /// <summary>
        /// HIVECLS.INF, on disk: the lines holding text.
        /// </summary>
        private static void RemoveHiveClsLines(string text)
        {
            RemoveInfLines("HIVECLS.INF", text);
        }

        /// <summary>
        /// HIVESYS.INF: the lines holding text.
        /// </summary>
        private static void RemoveHiveSysLines(string text)
        {
            RemoveLines(ref Resources.HiveSysLines, text, false);
        }

        /// <summary>
        /// SYSSETUP.INF: cuts text out of the lines that hold it, whatever its case.
        /// </summary>
        private static void CutSysSetupText(string text)
        {
            if (text == "") {
                return;
            }
            for (int i = 0; i < Resources.SysSetupLines.Count; i++) {
                int at;
                while ((at = Resources.SysSetupLines[i].ToLower(Resources.Culture).IndexOf(text.ToLower(Resources.Culture))) > -1) {
                    Resources.SysSetupLines[i] = Resources.SysSetupLines[i].Remove(at, text.Length);
                }
            }
        }

        /// <summary>
        /// NETSERV.INF, on disk: the lines holding text.
        /// </summary>
        private static void RemoveNetServLines(string text)
        {
            RemoveInfLines("NETSERV.INF", text);
        }

        /// <summary>
        /// HIVEDEF.INF: the lines holding text.
        /// </summary>
        private static void RemoveHiveDefLines(string text)
        {
            RemoveLines(ref Resources.HiveDefLines, text, false);
        }

        /// <summary>
        /// SYSSETUP.INF: the section of that name.
        /// </summary>
        private static void RemoveSysSetupSection(string name)
        {
            RemoveSection(ref Resources.SysSetupLines, name);
        }

        /// <summary>
        /// NETTCPIP.INF, on disk: the section of that name.
        /// </summary>
        private static void RemoveNetTcpIpSection(string name)
        {
            string inf = "NETTCPIP.INF";
            if (name != "" && Resources.HasFile(inf)) {
                StringCollection lines = new StringCollection();
                Resources.ReadInf(inf, ref lines);
                RemoveSection(ref lines, name);
                Resources.WriteInf(inf, ref lines);
            }
        }

        /// <summary>
        /// MSHDC.INF, on disk: the lines holding text.
        /// </summary>
        private static void RemoveMsHdcLines(string text)
        {
            RemoveInfLines("MSHDC.INF", text);
        }

        /// <summary>
        /// TXTSETUP.SIF: the lines holding text (a driver's load and id entries).
        /// </summary>
        private static void RemoveTxtSetupLines(string text)
        {
            RemoveLines(ref Resources.TxtSetupLines, text, false);
        }

        /// <summary>
        /// The routine of component bln. Nothing in the project says what that component holds,
        /// so it leaves the source as it is.
        /// </summary>
        private static void ada()
        {
        }

        /// <summary>
        /// The routine of component bth. Nothing in the project says what that component holds,
        /// so it leaves the source as it is.
        /// </summary>
        private static void aak()
        {
        }
    }
}
