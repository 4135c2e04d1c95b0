/*
 * Builds a tabbed viewer over five financial-statement tables. Each table gets a RowList tab whose
 * cells bind to fields named table, "_D_1_", column, and a final print-settings tab holds a single
 * Row. Redraw refreshes every RowList tab sorted by VIEWIDX and skips the settings tab. The
 * selected tab index is exposed for printing, tabs can be chosen by title, and schema-check errors
 * are sent to the matching row and column in the selected tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>財務諸表: 各表（XBRLBS・XBRLPL・XBRLSC・XBRLSE）の科目・当期・前期と、個別注記表（XBRLNT）の注記・内容をタブごとに表示する</summary>
    public class Table_DZAIMU : FormMDIBase
    {
        /// <summary>表ごとのタブ</summary>
        public TabControl tabControl1 = new TabControl { Name = "tabControl1", Dock = DockStyle.Fill };

        public Table_DZAIMU(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_DBSHYO;
            // Each pair is a tab title and a DataTable name; the name also becomes the list Tag
            // and the field prefix.
            string[,] tables = { { "貸借対照表", "XBRLBS" }, { "損益計算書", "XBRLPL" }, { "製造原価報告書", "XBRLSC" }, { "株主資本等変動計算書", "XBRLSE" }, { "個別注記表", "XBRLNT" } };
            for (int i = 0; i < tables.GetLength(0); i++)
            {
                RowList list = new RowList { Dock = DockStyle.Fill, Tag = tables[i, 1] };
                // 注記の内容は文章
                bool note = tables[i, 1] == "XBRLNT";
                string[,] columns = note ? new[,] { { "LabelValue", "注記", "300" }, { "Value", "内容", "600" } }
                    : new[,] { { "LabelValue", "科目", "300" }, { "Value", "当期", "140" }, { "PrevValue", "前期", "140" } };
                // Example: the label is 300 wide at x = 0, then amounts sit at 302 and 444, or the
                // note content sits at 302.
                for (int c = 0, x = 0; c < columns.GetLength(0); x += int.Parse(columns[c, 2]) + 2, c++)
                {
                    Size size = new Size(int.Parse(columns[c, 2]), 20);
                    list.HeaderFixedCells.Add(new FixedCell { Text = columns[c, 1], Location = new Point(x, 0), Size = size });
                    // In statement tables only the first column is text and the amounts are Long;
                    // in the notes table every column is text.
                    list.MeisaiCells.Add(new Cell { FieldName = tables[i, 1] + "_D_1_" + columns[c, 0], Location = new Point(x, 0), Size = size,
                        ValueType = c == 0 || note ? Lambda.Controls.ValueType.String : Lambda.Controls.ValueType.Long });
                }
                // Tabs follow the array order, so the statements are indexes 0 to 3, the notes are
                // 4 and print settings are 5.
                AddPage(tables[i, 0], list);
            }
            // 印刷の設定（PrintDZAIMU が読む）
            Row setting = new Row { Dock = DockStyle.Fill };
            setting.FixedCells.Add(new FixedCell { Text = "損益計算書の拡張科目は値のある行のみ印刷（1）", Location = new Point(4, 0), Size = new Size(300, 20) });
            // A Long cell; its label says a value of 1 turns the option on.
            setting.Cells.Add(new Cell { FieldName = "DZAIMU_T_3_1_1", Location = new Point(306, 0), Size = new Size(60, 20), ValueType = Lambda.Controls.ValueType.Long });
            AddPage("印刷設定", setting);
            Controls.Add(tabControl1);
        }

        void AddPage(string text_, Control control_)
        {
            TabPage page = new TabPage(text_);
            page.Controls.Add(control_);
            tabControl1.TabPages.Add(page);
        }

        /// <summary>各表の行を表示順に表示する</summary>
        public override void DBReDraw()
        {
            foreach (TabPage page in tabControl1.TabPages)
            {
                // Uses an as-cast because the settings tab holds a Row, not a RowList, and must be
                // skipped.
                RowList list = page.Controls[0] as RowList;
                if (list != null) list.DataRows = D.T.Tables[(string)list.Tag].Select("", "VIEWIDX");
            }
        }

        /// <summary>表にしたタブの番号: 印刷プレビュー（PrintHojin.Preview）は 0 から 3 で各表を、ほかは個別注記表を印刷する</summary>
        public int ViewIdx
        {
            // TabControl returns -1 when no tab is selected.
            get { return tabControl1.SelectedIndex; }
        }

        /// <summary>名前の付いたタブを表にする</summary>
        public void SelectTab(string tabName_)
        {
            // Searches all child controls named tabControl1; if no tab has that title, the
            // selection stays as it was.
            foreach (TabControl t in Controls.Find("tabControl1", true))
                foreach (TabPage p in t.TabPages)
                    if (p.Text == tabName_) t.SelectedTab = p;
        }

        /// <summary>チェックのエラー行から: 表にしたタブの表で、VIEWIDX が viewIdx_ の行の列 column_（Value など）へ移る</summary>
        public override void MoveFieldNoForSchemaCheck(string column_, int viewIdx_)
        {
            // Expects a statement or notes tab to be selected, since the settings tab's Row is not
            // a RowList.
            RowList list = (RowList)tabControl1.SelectedTab.Controls[0];
            // MoveFieldNo gets the position in the sorted DataRows, not the VIEWIDX; e.g. VIEWIDX
            // 5 found third gives index 2.
            int index = Array.FindIndex(list.DataRows, r => Convert.ToInt32(r["VIEWIDX"]) == viewIdx_);
            // If no row has that VIEWIDX, the cursor does not move.
            if (index >= 0) MoveFieldNo(list.Tag + "_D_1_" + column_, index);
        }
    }
}
