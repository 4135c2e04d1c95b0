// Stand-in for the framework's forms-menu settings: which forms of each group the menu shows, and in which order.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    public class FormMenuEdit : FormBase
    {
        private static readonly string[][] Groups = { new[] { "HOJIN", "法人税" }, new[] { "HIREN", "非連動帳票" }, new[] { "TIHOU", "地方税" }, new[] { "NOFU", "納付書" }, new[] { "ITIRAN", "一覧" }, new[] { "DENSHI", "電子申告" } };
        private readonly DataTable _original;
        private readonly Dictionary<string, CheckedListBox> _lists = new Dictionary<string, CheckedListBox>();

        /// <summary>The edited menu (the caller's is left as it was).</summary>
        public DataSet dataSet = new DataSet();

        public FormMenuEdit(DataSet source)
        {
            Text = "帳票メニューの設定";
            ClientSize = new Size(520, 520);
            ShowInTaskbar = false;
            _original = source.Tables["MainMenu"];
            DataTable menu = _original.Copy();
            dataSet.Tables.Add(menu);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (string[] group in Groups)
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Text" };
                foreach (DataRow row in menu.Select("KUBUN = '" + group[0] + "'", "SORT, ID"))
                    list.Items.Add(new Item(row), true.Equals(row["VISIBLE"]));
                list.ItemCheck += (s, e) =>
                {
                    // A form that cannot be removed stays in the menu.
                    if (IsReadOnly || !true.Equals(((Item)list.Items[e.Index]).Row["CANDEL"])) e.NewValue = e.CurrentValue;
                };
                _lists[group[0]] = list;
                var up = new Button { Text = "上へ", Dock = DockStyle.Top };
                var down = new Button { Text = "下へ", Dock = DockStyle.Top };
                up.Click += (s, e) => Move(list, -1);
                down.Click += (s, e) => Move(list, 1);
                var side = new Panel { Dock = DockStyle.Right, Width = 70 };
                side.Controls.Add(down);
                side.Controls.Add(up);
                var page = new TabPage(group[1]);
                page.Controls.Add(list);
                page.Controls.Add(side);
                tabs.TabPages.Add(page);
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, AutoSize = true };
            var ok = new Button { Text = "OK", AutoSize = true };
            ok.Click += (s, e) => { if (Apply()) DialogResult = DialogResult.OK; };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(tabs);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool IsReadOnly { get; set; }
        public MessageManager MessageMan { get; set; }
        public bool IsHOJINChange { get; private set; }
        public bool IsHIRENChange { get; private set; }
        public bool IsTIHOUChange { get; private set; }
        public bool IsNOFUChange { get; private set; }
        public bool IsITIRANChange { get; private set; }

        /// <summary>Shows or hides a form of a group in the edited menu, as ticking it does.</summary>
        public void SetVisible(string kubun, string id, bool visible)
        {
            CheckedListBox list = _lists[kubun];
            for (int i = 0; i < list.Items.Count; i++)
                if (((Item)list.Items[i]).Row["ID"].ToString() == id) list.SetItemChecked(i, visible);
        }

        private void Move(CheckedListBox list, int step)
        {
            int i = list.SelectedIndex, j = i + step;
            if (IsReadOnly || i < 0 || j < 0 || j >= list.Items.Count) return;
            object item = list.Items[i];
            bool check = list.GetItemChecked(i);
            list.Items.RemoveAt(i);
            list.Items.Insert(j, item);
            list.SetItemChecked(j, check);
            list.SelectedIndex = j;
        }

        /// <summary>Writes the lists into the edited menu; asks first when forms (and their data) go. False keeps the window open
        /// and the edited menu as it was.</summary>
        public bool Apply()
        {
            if (IsReadOnly) return true;
            bool removing = _lists.Values.Any(list => Enumerable.Range(0, list.Items.Count).Any(i => !list.GetItemChecked(i) && Shown(((Item)list.Items[i]).Row)));
            if (removing && MessageMan != null && MessageMan.MessageShow("HOJIN021") != "HOJIN021OK") return false;
            foreach (KeyValuePair<string, CheckedListBox> pair in _lists)
            {
                bool changed = false;
                for (int i = 0; i < pair.Value.Items.Count; i++)
                {
                    DataRow row = ((Item)pair.Value.Items[i]).Row;
                    bool visible = pair.Value.GetItemChecked(i);
                    if (true.Equals(row["VISIBLE"]) != visible || Convert.ToInt32(row["SORT"]) != i + 1) changed = true;
                    row["VISIBLE"] = visible;
                    row["SORT"] = i + 1;
                }
                switch (pair.Key)
                {
                    case "HOJIN": IsHOJINChange = changed; break;
                    case "HIREN": IsHIRENChange = changed; break;
                    case "TIHOU": IsTIHOUChange = changed; break;
                    case "NOFU": IsNOFUChange = changed; break;
                    case "ITIRAN": IsITIRANChange = changed; break;
                }
            }
            return true;
        }

        private bool Shown(DataRow edited)
        {
            return _original.Select("ID = '" + edited["ID"] + "' AND KUBUN = '" + edited["KUBUN"] + "' AND VISIBLE = true").Length > 0;
        }

        private class Item
        {
            public Item(DataRow row) { Row = row; }
            public DataRow Row { get; }
            public string Text { get { return Row["MEI"].ToString(); } }
        }
    }
}
