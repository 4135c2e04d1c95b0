using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hojin37.Tests
{
    public class ToolsTests
    {
        private static T Find<T>(Control parent_, string name_) where T : Control
        {
            return (T)parent_.Controls.Find(name_, true)[0];
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Hojin37Tools", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Ticks the rows of the given files in a data list, as the user does.</summary>
        private static void Tick(UserControlDataList list_, params string[] fileNames_)
        {
            foreach (DataGridViewRow row in ((DataGridView)list_.Controls[0]).Rows)
                if (fileNames_.Contains(row.Cells["ファイル名"].Value)) row.Cells["CHECK"].Value = true;
        }

        [Fact]
        public void BackupThenRestoreBringsASavedReturnBack()
        {
            LambdaSetting setting = ConfigManager.GetInstance().Setting;
            string workBack = setting.WorkDirectory, configBack = ConfigManager.ConfigPath;
            try
            {
                setting.WorkDirectory = NewFolder();
                ConfigManager.ConfigPath = Path.Combine(NewFolder(), "Setting.xml");
                DataManager d = new DataManager();
                d["X_NOZEISHANM"].S = "株式会社テスト";
                d["X_HOJINKUBUN"].S = "1";
                string saved = Path.Combine(setting.WorkDirectory, "test.h37");
                d.Save(saved);
                string backupFolder = NewFolder();

                using (FormBackup backup = new FormBackup(d, new Hand.Fendevio.MahoujinCommon2.MessageManager(), true))
                {
                    backup.Show();
                    backup.BackupFolder = backupFolder;
                    Tick(backup.GetDataListControl(), "test.h37");
                    Assert.Equal(1, backup.Execute());
                }
                File.Delete(saved);
                using (FormBackup restore = new FormBackup(d, new Hand.Fendevio.MahoujinCommon2.MessageManager(), false))
                {
                    restore.Show();
                    restore.BackupFolder = backupFolder;
                    Tick(restore.GetDataListControl(), "test.h37");
                    Assert.Equal(1, restore.Execute());
                }

                DataManager restored = new DataManager();
                restored.Load(saved);
                Assert.Equal("株式会社テスト", restored["X_NOZEISHANM"].S);
                BackupDB.LOGLSTRow[] log = FormBackupBase.ReadLog().LOGLST.Rows.Cast<BackupDB.LOGLSTRow>().ToArray();
                Assert.Equal(new[] { "バックアップ", "リストア" }, log.Select(r => r.KUBUN));
                Assert.All(log, r => Assert.Equal("公益", r.EXT1));
            }
            finally
            {
                setting.WorkDirectory = workBack;
                ConfigManager.ConfigPath = configBack;
            }
        }

        [Fact]
        public void DebugViewShowsTheReturnsValues()
        {
            DataManager d = new DataManager();
            // 別表七（一）付表五: the calculator takes a flagged row's loss from 別表七（一） into section 4.
            d["H07010_T_1_2_3"].C = 1234567;
            d["H07015_T_3_8_2"].I = 1;
            using (FormDebug form = new FormDebug(d))
            {
                form.Show();
                Assert.Equal("1,234,567", Find<Label>(form, "label_H07015_T_4_2_1").Text);
            }
        }
    }
}
