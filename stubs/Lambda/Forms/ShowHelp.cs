// Stand-in for the framework's ShowHelp: opens the program's PDF help when the file is there, and otherwise says so.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public static class ShowHelp
    {
        /// <summary>The help file's name, looked for beside the program (the program sets it).</summary>
        public static string HelpFileName { get; set; }

        /// <summary>Where the help file is looked for: the program's folder.</summary>
        public static string HelpFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HelpFileName ?? ""); }
        }

        /// <summary>What opens the file at a page when a test says so; else (null) the system's opener, xdg-open, as the
        /// ShellExecute stand-in hands files on.</summary>
        public static Action<string, int> Opener { get; set; }

        /// <summary>How many times help was asked for (FormMDIBase tells by it whether a screen opened its own page).</summary>
        internal static int Calls { get; private set; }

        /// <summary>Opens the help at a page (0: its contents); without the file, or with nothing to open it, tells the user. Returns whether it opened.</summary>
        public static bool ShowPDFHelp(int page)
        {
            Calls++;
            string path = HelpFilePath;
            if (string.IsNullOrEmpty(HelpFileName) || !File.Exists(path))
            {
                FendevioCommon2.MessageManager.SimpleMessageShow("ヘルプ", "ヘルプファイルが見つかりません", path, "", FendevioCommon2.MessageIconType.WARNING);
                return false;
            }
            try
            {
                if (Opener != null) Opener(path, page);
                else Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
            }
            catch (Win32Exception ex)
            {
                FendevioCommon2.MessageManager.SimpleMessageShow("ヘルプ", "ヘルプファイルを開けません\r\nPDFを開くアプリケーションが見つかりません", path + "\r\n" + ex.Message, "", FendevioCommon2.MessageIconType.WARNING);
                return false;
            }
            return true;
        }
    }
}
