// Stand-in for the framework's version window: the program's and libraries' versions, the open return's edition and the licence (none is held here).
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class FormVersionInfo : FormBase
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, Padding = new Padding(12) };

        public FormVersionInfo()
        {
            Text = "バージョン情報";
            ClientSize = new Size(420, 240);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(_text);
            Controls.Add(ok);
            AcceptButton = CancelButton = ok;
        }

        public DataManager DM { get; set; }
        public object LicenseDataManager { get; set; }

        /// <summary>The program's name and version (the program sets them).</summary>
        public static string ProgramName { get; set; } = "";
        public static string ProgramVersion { get; set; } = Version(Assembly.GetEntryAssembly() ?? typeof(FormVersionInfo).Assembly);
        public static string LambdaDLLVersion { get { return Version(typeof(FormVersionInfo).Assembly); } }
        public static string PrintDLLVersion { get { return Version(typeof(FormVersionInfo).Assembly); } }
        public static string DenshiMasterDLLVersion { get { return Version(typeof(Athena.DenshiMaster2.MasterFileLibrary).Assembly); } }
        public static string FendevioCommonDLLVersion { get { return Version(typeof(FendevioCommon2.MessageManager).Assembly); } }

        private static string Version(Assembly assembly) { return assembly.GetName().Version.ToString(); }

        /// <summary>What the window shows.</summary>
        public string Information
        {
            get
            {
                string text = ProgramName + Environment.NewLine + "バージョン " + ProgramVersion + Environment.NewLine + Environment.NewLine
                    + "Lambda " + LambdaDLLVersion + Environment.NewLine + "DenshiMaster " + DenshiMasterDLLVersion + Environment.NewLine
                    + "FendevioCommon " + FendevioCommonDLLVersion + Environment.NewLine + Environment.NewLine;
                if (DM != null && DM.IsDataAlive)
                    text += "データ: " + (string.IsNullOrEmpty(DM.FilePath) ? "（新規データ）" : DM.FilePath) + Environment.NewLine;
                return text + "ライセンス: " + (LicenseDataManager == null ? "なし" : LicenseDataManager.ToString());
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _text.Text = Information;
        }
    }
}
