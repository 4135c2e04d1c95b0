// Stand-in for the framework's backup log window: the log in a grid whose column widths are kept in a settings file.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    public class FormBackupLog : Form
    {
        public FormBackupLog()
        {
            Text = "操作ログ";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 400);
            LogGrid = new UltraGrid { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            Controls.Add(LogGrid);
            Shown += (s, e) => LoadSetting();
            FormClosing += (s, e) => SaveSetting();
        }

        public UltraGrid LogGrid { get; }

        private static string SettingFileName
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.ConfigPath), "BackupLogGrid.setting"); }
        }

        /// <summary>Forgets the saved column widths.</summary>
        public void SettingFileReset()
        {
            if (File.Exists(SettingFileName)) File.Delete(SettingFileName);
        }

        private void LoadSetting()
        {
            if (!File.Exists(SettingFileName)) return;
            foreach (string line in File.ReadAllLines(SettingFileName))
            {
                string[] pair = line.Split('\t');
                if (pair.Length == 2 && LogGrid.Columns.Contains(pair[0]) && int.TryParse(pair[1], out int width))
                    LogGrid.Columns[pair[0]].Width = width;
            }
        }

        private void SaveSetting()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingFileName));
            File.WriteAllLines(SettingFileName, LogGrid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name + "\t" + c.Width));
        }
    }
}
