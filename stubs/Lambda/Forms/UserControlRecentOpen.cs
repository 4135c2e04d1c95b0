// Stand-in for the framework's list of recently opened returns, shown in the main window while no return is open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class UserControlRecentOpen : UserControl
    {
        private const int MaxCount = 10;
        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };

        public UserControlRecentOpen()
        {
            _list.Columns.Add("最近開いたデータ", 360);
            _list.Columns.Add("法人名", 240);
            _list.Columns.Add("更新日時", 140);
            _list.ItemActivate += (s, e) => { if (_list.SelectedItems.Count > 0) DataSelected?.Invoke((string)_list.SelectedItems[0].Tag); };
            Controls.Add(_list);
        }

        /// <summary>Reads each listed return (for its corporation name).</summary>
        public DataManager DataManager { get; set; }

        /// <summary>A listed return was chosen (double-click or Enter).</summary>
        public event Action<string> DataSelected;

        /// <summary>The file that keeps the list, beside the settings.</summary>
        public static string ListPath
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.ConfigPath), "RecentData.txt"); }
        }

        /// <summary>The listed files, latest first.</summary>
        public static List<string> RecentFiles
        {
            get { return File.Exists(ListPath) ? File.ReadAllLines(ListPath).Where(File.Exists).ToList() : new List<string>(); }
        }

        /// <summary>Puts a file at the top of the list.</summary>
        public void AddRecent(string path)
        {
            List<string> files = RecentFiles;
            files.RemoveAll(f => string.Equals(f, path, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, Path.GetFullPath(path));
            Directory.CreateDirectory(Path.GetDirectoryName(ListPath));
            File.WriteAllLines(ListPath, files.Take(MaxCount));
            if (Visible) RefreshList();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) RefreshList();
        }

        private void RefreshList()
        {
            _list.Items.Clear();
            foreach (string path in RecentFiles)
            {
                string name = "";
                try
                {
                    DataManager?.Load(path);
                    name = DataManager?[LambdaMainProperty.NameField].S ?? "";
                }
                catch (Exception)
                {
                    // A file that no longer reads as a return is listed without its name.
                }
                _list.Items.Add(new ListViewItem(new[] { path, name, File.GetLastWriteTime(path).ToString("yyyy/MM/dd HH:mm") }) { Tag = path });
            }
        }
    }
}
