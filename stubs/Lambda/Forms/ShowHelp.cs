// Stand-in for the framework's ShowHelp: opens the program's PDF help when the file is there, and otherwise says so.
using System;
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

        /// <summary>What opens the file at a page: the desktop's viewer, unless a test says otherwise.</summary>
        public static Action<string, int> Opener { get; set; } = (path, page) => Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });

        /// <summary>Opens the help at a page (0: its contents); without the file, tells the user. Returns whether it opened.</summary>
        public static bool ShowPDFHelp(int page)
        {
            string path = HelpFilePath;
            if (string.IsNullOrEmpty(HelpFileName) || !File.Exists(path))
            {
                FendevioCommon2.MessageManager.SimpleMessageShow("ヘルプ", "ヘルプファイルが見つかりません", path, "", FendevioCommon2.MessageIconType.WARNING);
                return false;
            }
            Opener(path, page);
            return true;
        }
    }
}
