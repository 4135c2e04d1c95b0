/*
 * Holds the edition constants that the application reads and runs the entry point. Startup returns
 * at once when Utility.IsDuplexExecution returns true for PRODUCTNAME. Otherwise it launches
 * Splash.exe through the shell and then runs FormMain until that form closes.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Shared37;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Hand.Fendevio.GengoConverter;
using Hand.Fendevio.Cipher2;
using Hand.Fendevio.GenkaData37;

namespace Hand.Fendevio.Hojin37
{
    static class Program
    {
        #region 定数
        public const string PRODUCT_ID = "45d30e56-e524-11ef-aba1-069691dcc3a3";
        public const string INSTALLSHIELD_PRODUCT_CODE = "{43C3A187-E33D-4A49-8900-335B72EC852C}";

        public const int CHRISTIAN_ERA = 2025;
        public const string VERSION = "2.0";
        public const string LAMBDA_DLL_VER = "3.0.16.0";
        public const string MAHOUJINCOMMON_DLL_VER = "3.0.13.0";
        public const string MAHOUJINSHARED_DLL_VER = "1.0.0.0";
        public const string MAHOUJINSHARED_DLL_NAME = "MahoujinShared37.dll";
        public const string HOJINPRN_DLL_NAME = "HojinPrn37.dll";
        public const string DENSHIMASTER_DLL_VER = "4.0.5.0";
        public const string SCHEMACHECK_DLL_VER = "1.0.19.0";
        /// <summary>
        /// Static readonly rather than const because its value comes from a call at type
        /// initialization; static initializers run in textual order, so it must stay above
        /// PRODUCTNAME, which is built from it.
        /// </summary>
        public static readonly string EDITION_DISPLAY_NAME = CommonUtility.GetBanString(NENDO, ProductType.Hojin) + "年度版";
        public static readonly string PRODUCTNAME = "魔法陣 法人税・地方税 " + EDITION_DISPLAY_NAME;
        public const string NENDO = "37";
        public const string OLDNENDO = "36";
        public const string HELP_FILENAME = "Hojin37.pdf";
        #endregion
        [DllImport("shell32.dll")]
        private static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// Windows Forms and the shell call need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (Utility.IsDuplexExecution(PRODUCTNAME))
                return;

            // ShellExecute does not wait for the splash program, so it runs alongside the main
            // form; the return value is not checked, so a failed launch does not stop startup.
            ShellExecute(IntPtr.Zero, "open", "Splash.exe", null, null, 5/*SW_SHOW*/);

            Application.EnableVisualStyles();
            // Both settings must be made before Application.Run creates the first window, since
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
