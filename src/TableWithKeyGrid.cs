/*
 * Base for screens with a list of detail rows on the left and the selected row's detail on the
 * right. The constructor finds the detail table from the form ID and wires the grid. DBReDraw
 * rebuilds the list and keeps the selection. Each selection change loads the rows with the
 * selected VIEWIDX into the RowList.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 左に明細の一覧（dataGridView1: 県名・Idx・事業所名）、右にその選択行の明細を表示する画面の基底
    /// </summary>
    public class TableWithKeyGrid : FormMDIBase
    {
        /// <summary>明細の一覧（Idx 列は VIEWIDX）</summary>
        public DataGridView dataGridView1 = new DataGridView
        {
            Dock = DockStyle.Left, Width = 260, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        readonly RowList _rowList = new RowList { Dock = DockStyle.Fill, GridType = MeisaiType.縦 };
        readonly string _tableName;

        public TableWithKeyGrid(DataManager dataManager_) : this(dataManager_, null)
        {
        }

        /// <summary>id_: 一覧する明細の様式（null なら画面自身の様式）</summary>
        protected TableWithKeyGrid(DataManager dataManager_, string id_)
        {
            D = dataManager_;
            // With no id, characters 7 to 12 of the type name are used, e.g. "XXXXXXC07000" gives
            // "C07000". A type name shorter than 12 characters throws.
            string id = id_ ?? GetType().Name.Substring(6, 6);
            // Takes the first table whose name starts with the id and is longer than 6 characters,
            // so "C06000" matches "C060001" but not "C06000" itself.
            DataTable t = D.T.Tables.Cast<DataTable>().FirstOrDefault(x => x.TableName.StartsWith(id) && x.TableName.Length > 6);
            dataGridView1.Columns.Add("KenMei", "県名");
            dataGridView1.Columns.Add("Idx", "Idx");
            dataGridView1.Columns.Add("JigyoshoMei", "事業所名");
            dataGridView1.Columns["Idx"].Visible = false;
            // With no matching table, the grid and list are never added, _tableName stays null,
            // and DBReDraw does nothing.
            if (t == null) return;
            _tableName = t.TableName;
            Controls.Add(_rowList);
            Controls.Add(dataGridView1);
            dataGridView1.SelectionChanged += (s, e) => ShowCurrent();
        }

        /// <summary>一覧で選択された行の VIEWIDX（行が無ければ 0）</summary>
        public int ViewIdx
        {
            // With no current row this returns 0, and the row list then shows the rows with
            // VIEWIDX 0.
            get { return dataGridView1.CurrentRow == null ? 0 : Convert.ToInt32(dataGridView1.CurrentRow.Cells["Idx"].Value); }
        }

        /// <summary>一覧を作り直し、選択行を表示する</summary>
        public override void DBReDraw()
        {
            if (_tableName == null) return;
            DataTable t = D.T.Tables[_tableName];
            // An empty table gets one initial row, so the list always has a row to select.
            if (t.Rows.Count == 0) D.CreateInitDBRows(_tableName, 1);
            // Remembers the selected position before the rows are cleared, so the selection can be
            // restored.
            int current = Math.Max(0, dataGridView1.CurrentRow == null ? 0 : dataGridView1.CurrentRow.Index);
            dataGridView1.Rows.Clear();
            foreach (DataRow r in t.Select("", "VIEWIDX"))
            {
                dataGridView1.Rows.Add(Text(r, "C1"), r["VIEWIDX"], Text(r, "C2"));
            }
            if (dataGridView1.Rows.Count > 0)
                dataGridView1.CurrentCell = dataGridView1.Rows[Math.Min(current, dataGridView1.Rows.Count - 1)].Cells["KenMei"];
            ShowCurrent();
        }

        /// <summary>
        /// If the column is missing, an empty string is shown instead of an exception being thrown.
        /// </summary>
        static object Text(DataRow r, string column)
        {
            return r.Table.Columns.Contains(column) ? r[column] : "";
        }

        void ShowCurrent()
        {
            // The filter is built from the integer ViewIdx, e.g. "VIEWIDX = 2".
            _rowList.DataRows = D.T.Tables[_tableName].Select("VIEWIDX = " + ViewIdx);
        }
    }
}
