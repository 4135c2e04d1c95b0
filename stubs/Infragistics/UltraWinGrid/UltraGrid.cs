// Stand-in for Infragistics' UltraGrid: a Windows Forms DataGridView showing the columns of its band.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
        private bool designerBand;
        internal readonly List<UltraGridBand> Bands = new List<UltraGridBand>();
        internal readonly Dictionary<DataGridViewCell, Appearance> CellAppearances = new Dictionary<DataGridViewCell, Appearance>();

        public UltraGrid()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
        }

        public UltraGridLayout DisplayLayout { get; }
        public new RowsCollection Rows { get; }
        /// <summary>
        /// Never called in this stub, unlike Infragistics, which consults the creation and draw
        /// filters as it builds and paints its UI elements.
        /// </summary>
        public IUIElementCreationFilter CreationFilter { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public bool UseAppStyling { get; set; }

        /// <summary>A button cell was clicked.</summary>
        public event CellEventHandler ClickCellButton;

        public UltraGridRow ActiveRow
        {
            // Each read makes a new UltraGridRow, so two reads are not the same object, unlike
            // Infragistics, which keeps one row object per row.
            get { return CurrentRow == null ? null : new UltraGridRow(this, CurrentRow); }
        }

        /// <summary>Binds the data; without a designer band, shows every column of the bound table.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                // Only a DataTable or DataView gets columns here; Infragistics also lays out other
                // sources, such as a DataSet's related tables as child bands.
                DataTable table = value as DataTable ?? (value as DataView)?.Table;
                if (!designerBand && table != null)
                {
                    UltraGridBand band = new UltraGridBand(table.TableName, -1);
                    foreach (DataColumn column in table.Columns) band.Columns.Add(new UltraGridColumn(column.ColumnName));
                    ShowBand(band);
                }
            }
        }

        /// <summary>Shows the designer's band (DisplayLayout.BandsSerializer.Add).</summary>
        internal void SetBand(UltraGridBand band_)
        {
            designerBand = true;
            ShowBand(band_);
        }

        private void ShowBand(UltraGridBand band_)
        {
            Bands.Clear();
            Bands.Add(band_);
            ShowColumns(band_.Columns.Select((c, i) => new { c, i }).OrderBy(x => x.c.Header.VisiblePosition >= 0 ? x.c.Header.VisiblePosition : x.i).Select(x => x.c).ToList());
        }

        /// <summary>Moves column_ to position_ among the shown columns; those from there on move one place on.</summary>
        internal void MoveColumn(UltraGridColumn column_, int position_)
        {
            List<UltraGridColumn> order = Bands[0].Columns.OrderBy(c => c.GridColumn.Index).ToList();
            order.Remove(column_);
            order.Insert(Math.Min(position_, order.Count), column_);
            ShowColumns(order);
        }

        /// <summary>Shows the columns in this order (made anew, as the grid orders columns by when they were added).</summary>
        private void ShowColumns(List<UltraGridColumn> order_)
        {
            Columns.Clear();
            foreach (UltraGridColumn column in order_)
            {
                Columns.Add(column.CreateGridColumn());
                column.Apply();
            }
        }

        internal UltraGridColumn BandColumn(DataGridViewColumn column_)
        {
            foreach (UltraGridColumn column in Bands[0].Columns)
                if (column.GridColumn == column_) return column;
            return null;
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && base.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell)
                ClickCellButton?.Invoke(this, new CellEventArgs(new UltraGridCell(this, base.Rows[e.RowIndex].Cells[e.ColumnIndex])));
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || Bands.Count == 0) return;
            Apply(BandColumn(Columns[e.ColumnIndex])?.CellAppearance, e.CellStyle);
            Appearance cell;
            if (CellAppearances.TryGetValue(base.Rows[e.RowIndex].Cells[e.ColumnIndex], out cell)) Apply(cell, e.CellStyle);
        }

        private static void Apply(Appearance appearance_, DataGridViewCellStyle style_)
        {
            if (appearance_ == null) return;
            if (!appearance_.ForeColor.IsEmpty) style_.ForeColor = appearance_.ForeColor;
            if (!appearance_.BackColor.IsEmpty && appearance_.BackColor != Color.Transparent) style_.BackColor = appearance_.BackColor;
            if (appearance_.TextHAlignAsString == "Right") style_.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (appearance_.TextHAlignAsString == "Center") style_.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>The grid's rows as UltraGridRows.</summary>
        public class RowsCollection : IEnumerable<UltraGridRow>
        {
            private readonly UltraGrid grid;

            internal RowsCollection(UltraGrid grid_) { grid = grid_; }

            public int Count { get { return ((DataGridView)grid).Rows.Count; } }

            public UltraGridRow this[int index_] { get { return new UltraGridRow(grid, ((DataGridView)grid).Rows[index_]); } }

            public IEnumerator<UltraGridRow> GetEnumerator()
            {
                for (int i = 0; i < Count; i++) yield return this[i];
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }
    }
}
