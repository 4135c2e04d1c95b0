// Stand-in for the framework's help opener: opens the program's help PDF (Hojin37.pdf beside the program) where it exists.
using System;
using System.Diagnostics;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    public static class ShowHelp
    {
        /// <summary>Opens the help PDF; page is the page the screen's help starts on (the viewer opens the file).</summary>
        public static void ShowPDFHelp(int page)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hojin37.pdf");
            if (!File.Exists(path)) return;
            try { Process.Start(new ProcessStartInfo(path) { UseShellExecute = true }); }
            catch (System.ComponentModel.Win32Exception) { }
        }
    }
}
