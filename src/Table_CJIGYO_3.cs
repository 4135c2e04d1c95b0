/*
 * Builds a row-list editor over the CJIGYO1 table at run time, with one header cell and one input
 * cell for each data column, and fills it sorted by VIEWIDX on every redraw. The redraw makes sure
 * at least one row exists without marking the document as changed. When the cursor enters the C22
 * combo box, its choices are reloaded from the municipal address master for the row's C21 value,
 * and then the base handler runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 連結納税事業情報（通常申告書①）: eLTAX を利用するとき（K01000_T_1_1_40 = 1）の事業所の一覧（CJIGYO1）。
    /// 市町村は地方公共団体コード（C22「コード：名称」）を行の都道府県の市区町村マスターから選び、市町村名（C5）は計算がマスターから付ける。
    /// </summary>
    public class Table_CJIGYO_3 : FormMDIBase
    {
        /// <summary>
        /// The constructor fills this with cells; DBReDraw replaces its DataRows each time.
        /// </summary>
        readonly RowList _rowList = new RowList { Dock = DockStyle.Fill };

        public Table_CJIGYO_3(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_CJIGYO;
            Size = new Size(1250, 600);
            // 一覧の列は表の列（幅を超えると次の行へ折り返す）。C22 はコンボボックス
            int x = 0, y = 0;
            // Columns are laid out in DataTable order, left to right, wrapping as needed.
            foreach (DataColumn c in D.T.Tables["CJIGYO1"].Columns)
            {
                // VIEWIDX and columns starting with A_ get no cell; VIEWIDX is still the sort key
                // used in DBReDraw.
                if (c.ColumnName == "VIEWIDX" || c.ColumnName.StartsWith("A_")) continue;
                bool text = c.DataType == typeof(string);
                Size size = new Size(text ? 160 : 100, 20);
                // Example: at x = 1150 a 100-wide cell would reach 1250, so it moves to x = 0 and
                // y goes down by 24 (a 20-high cell plus a 4-pixel gap).
                if (x + size.Width > 1200) { x = 0; y += 24; }
                _rowList.HeaderFixedCells.Add(new FixedCell { Text = c.ColumnName, Location = new Point(x, y), Size = size });
                // Field names are CJIGYO_D_1_ plus the column name, the same form that
                // FormMDIBase_EnterCell compares against for C22.
                _rowList.MeisaiCells.Add(new Cell { FieldName = "CJIGYO_D_1_" + c.ColumnName, Location = new Point(x, y), Size = size,
                    ValueType = text ? Lambda.Controls.ValueType.String : Lambda.Controls.ValueType.Long,
                    ControlType = c.ColumnName == "C22" ? CellControl.ComboBox : CellControl.TextBox });
                x += size.Width + 2;
            }
            Controls.Add(_rowList);
        }

        /// <summary>事業所を表示順に表示する（行が無ければ空の行を一つ作る）</summary>
        public override void DBReDraw()
        {
            if (D.T.Tables["CJIGYO1"].Rows.Count == 0)
            {
                // Saving and restoring Modified keeps the automatic empty row from counting as a
                // user change.
                bool modified = D.Modified;
                D.CreateInitDBRows("CJIGYO1", 1);
                D.Modified = modified;
            }
            _rowList.DataRows = D.T.Tables["CJIGYO1"].Select("", "VIEWIDX");
        }

        /// <summary>地方公共団体コードの選択肢: 行の都道府県（C21。48 は東京都の特別区、49 は東京都の市町村）の市区町村</summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            laComboBox box = sender as laComboBox;
            DataRow row = GetActiveRow();
            if (box != null && row != null && box.Cell.FieldName == "CJIGYO_D_1_C22")
            {
                // Keeps the current value so it can be put back after Items is cleared and
                // rebuilt.
                string text = box.Text;
                // C21 is converted and truncated to int; e.g. 7 gives the master prefix "07", 48
                // gives "131" and 49 gives "13".
                int ken = (int)HojinUtility.ConvDeci(row["C21"]);
                box.Items.Clear();
                foreach (MasterDB.TM_ADDR_NRow city in new MasterFileLibrary().GetTM_ADDR_NRows(ken == 48 ? "131" : ken == 49 ? "13" : ken.ToString("00")))
                {
                    // For 49 the prefix 13 would also match the 131 codes, so those are left out;
                    // each entry reads code, "：", then name.
                    if (ken != 49 || !city.ADDR_CD.StartsWith("131")) box.Items.Add(city.ADDR_CD + "：" + city.ADDR_NM);
                }
                box.Text = text;
            }
            // The base handler runs for every cell, after any list rebuild.
            base.FormMDIBase_EnterCell(sender);
        }
    }
}
