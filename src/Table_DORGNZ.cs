/*
 * Shows two stacked row lists, C060001 above and C200001 below, each built from a table of field,
 * heading and width. Every redraw reloads both lists sorted by VIEWIDX. After a cell is
 * calculated, CalculateDORGNZ.PreProcedure runs on the active row, using the table prefix and
 * column taken from the field number, and then the base handler continues.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>提出先地方公共団体: 都道府県（C060001）と市町村（C200001）の行に提出先のコードを入力し、その名称を原簿から埋める</summary>
    public class Table_DORGNZ : FormMDIBase
    {
        /// <summary>上に都道府県、下に市町村の一覧</summary>
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };

        public Table_DORGNZ(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_DORGNZ;
            ClientSize = new Size(760, 480);
            // 列・見出し・幅
            AddList(split.Panel1, "C060001", new[,] { { "C2", "都道府県", "120" }, { "C401", "事務所コード", "100" }, { "C402", "事務所名", "200" } });
            AddList(split.Panel2, "C200001", new[,] { { "C1", "市町村", "120" }, { "C401", "地方公共団体コード", "130" }, { "C402", "事務所コード", "100" },
                { "C403", "市町村名", "160" }, { "C404", "事務所名", "200" } });
            Controls.Add(split);
        }

        static void AddList(Control host_, string table_, string[,] columns_)
        {
            // Tag holds the full table name, which DBReDraw reads to choose the DataTable.
            RowList list = new RowList { Dock = DockStyle.Fill, Tag = table_ };
            // x grows by the width plus 2 after each column: widths 120, 100 and 200 give x = 0,
            // 122 and 224.
            for (int c = 0, x = 0; c < columns_.GetLength(0); x += int.Parse(columns_[c, 2]) + 2, c++)
            {
                Size size = new Size(int.Parse(columns_[c, 2]), 20);
                list.HeaderFixedCells.Add(new FixedCell { Text = columns_[c, 1], Location = new Point(x, 0), Size = size });
                // The first six characters of the table name form the field prefix, e.g. C060001
                // gives C06000_D_1_C2 and C200001 gives C20000_D_1_C401.
                list.MeisaiCells.Add(new Cell { FieldName = table_.Substring(0, 6) + "_D_1_" + columns_[c, 0], Location = new Point(x, 0), Size = size, ValueType = Lambda.Controls.ValueType.String });
            }
            host_.Controls.Add(list);
        }

        /// <summary>各表の行を表示順に表示する</summary>
        public override void DBReDraw()
        {
            foreach (Control host in new Control[] { split.Panel1, split.Panel2 })
            {
                // Each panel holds only the one RowList that AddList put there, so index 0 is that
                // list.
                RowList list = (RowList)host.Controls[0];
                list.DataRows = D.T.Tables[(string)list.Tag].Select("", "VIEWIDX");
            }
        }

        /// <summary>コードの列が入力されたら、その行の名称を原簿から埋める（CalculateDORGNZ.PreProcedure）</summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            DataRow row = GetActiveRow();
            // From C20000_D_1_C401 this passes C20000 and C401 together with the row; when no row
            // is active the step is skipped.
            if (row != null) new CalculateDORGNZ().PreProcedure(D, fno_.Substring(0, 6), fno_.Substring(fno_.LastIndexOf('_') + 1), row);
            // The base handler runs whether or not a row was active.
            base.FormMDIBase_CalculatedCell(fno_);
        }
    }
}
