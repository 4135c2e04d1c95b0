// Stand-in for the framework's data list: the saved returns in one folder, with their name, kind and fiscal year.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class UserControlDataList : UserControl
    {
        public delegate void DoubleClickDataSelectedHandler(object sender);

        /// <summary>A data row was double-clicked.</summary>
        public event DoubleClickDataSelectedHandler DoubleClickDataSelected;

        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
        };

        public UserControlDataList()
        {
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "CHECK", HeaderText = "", Width = 30, Visible = false });
            foreach (string column in new[] { "ファイル名", "法人名", "法人区分", "事業年度", "更新日時" })
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = column, HeaderText = column, ReadOnly = true, Width = 140 });
            grid.Columns["法人区分"].Visible = false;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DoubleClickDataSelected?.Invoke(this); };
            Controls.Add(grid);
        }

        /// <summary>法人区分の列</summary>
        public DataListColumn HojinKubun { get; } = new DataListColumn();

        public bool CheckBoxes
        {
            get { return grid.Columns["CHECK"].Visible; }
            set { grid.Columns["CHECK"].Visible = value; }
        }

        public bool ToolTipVisible
        {
            get { return grid.ShowCellToolTips; }
            set { grid.ShowCellToolTips = value; }
        }

        /// <summary>The folder listed.</summary>
        public string Directory { get; private set; } = "";

        /// <summary>Lists the saved returns in directory_ (files that are not returns are left out).</summary>
        public void SetDirectory(string directory_)
        {
            Directory = directory_;
            grid.Columns["法人区分"].Visible = HojinKubun.IsUse;
            grid.Rows.Clear();
            if (!System.IO.Directory.Exists(directory_)) return;
            foreach (string path in System.IO.Directory.GetFiles(directory_).OrderBy(p => p))
            {
                MahoujinData data;
                try { data = new MahoujinData(path); }
                catch (Exception) { continue; }
                int row = grid.Rows.Add(false, data.FileName, data.Data["X_NOZEISHANM"].S,
                    Utility.FieldFormatDecode(data, "<X_HOJINKUBUN=0:普通,1:公益,2:協同組合>"),
                    Nendo(data.Data, "FROM") + "～" + Nendo(data.Data, "TO"), File.GetLastWriteTime(path).ToString("yyyy/MM/dd HH:mm"));
                grid.Rows[row].Tag = data;
            }
        }

        /// <summary>Shows only the rows of the data match_ accepts (all when null).</summary>
        public void SetFilter(Predicate<MahoujinData> match_)
        {
            grid.CurrentCell = null;
            foreach (DataGridViewRow row in grid.Rows) row.Visible = match_ == null || match_((MahoujinData)row.Tag);
        }

        /// <summary>The column widths, "width,width,…" (empty: as they are).</summary>
        public string ColumnSetting
        {
            get { return string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width)); }
            set
            {
                string[] widths = (value ?? "").Split(',');
                for (int i = 0; i < widths.Length && i < grid.Columns.Count; i++)
                    if (int.TryParse(widths[i], out int width)) grid.Columns[i].Width = width;
            }
        }

        /// <summary>The ticked files (or the selected one when there are no check boxes).</summary>
        public List<string> CheckedFiles
        {
            get
            {
                grid.EndEdit();
                if (!CheckBoxes) return SelectedFile == null ? new List<string>() : new List<string> { SelectedFile };
                return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && true.Equals(r.Cells["CHECK"].Value)).Select(r => ((MahoujinData)r.Tag).FilePath).ToList();
            }
        }

        public string SelectedFile
        {
            get { return SelectedData?.FilePath; }
        }

        /// <summary>The data of the selected row (null when none).</summary>
        public MahoujinData SelectedData
        {
            get { return grid.CurrentRow == null || !grid.CurrentRow.Visible ? null : (MahoujinData)grid.CurrentRow.Tag; }
        }

        private static string Nendo(DataManager d_, string fromTo_)
        {
            string x = "X_JIGYONENDO" + fromTo_;
            if (d_[x + "yy"].I == 0) return "";
            return Utility.GengoShortString(d_[x + "era"].I) + d_[x + "yy"].I.ToString("00") + "." + d_[x + "mm"].I.ToString("00") + "." + d_[x + "dd"].I.ToString("00");
        }
    }
}
