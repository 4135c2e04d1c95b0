// Stand-in for Infragistics' UltraGridCell: one cell of an UltraGrid, with its own appearance.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell
    {
        private readonly UltraGrid grid;
        private DataGridViewCell cell;

        internal UltraGridCell(UltraGrid grid_, DataGridViewCell cell_)
        {
            grid = grid_;
            cell = cell_;
        }

        public object Value
        {
            get { return cell.Value; }
            set { cell.Value = value; }
        }

        public string Text { get { return cell.Value == null || cell.Value == DBNull.Value ? "" : cell.Value.ToString(); } }

        /// <summary>
        /// storeInUndo_ is ignored here; Infragistics records the change for undo when it is true.
        /// </summary>
        public void SetValue(object value_, bool storeInUndo_) { Value = value_; }

        public UltraGridColumn Column { get { return grid.BandColumn(cell.OwningColumn); } }
        public UltraGridRow Row { get { return new UltraGridRow(grid, cell.OwningRow); } }

        /// <summary>Edit turns a button cell into a text cell.</summary>
        public ColumnStyle Style
        {
            get { return cell is DataGridViewButtonCell ? ColumnStyle.Button : ColumnStyle.Edit; }
            // Only Edit on a button cell changes anything here; other styles are ignored, unlike
            // Infragistics.
            set
            {
                if (value == ColumnStyle.Edit && cell is DataGridViewButtonCell)
                {
                    DataGridViewRow row = cell.OwningRow;
                    int index = cell.ColumnIndex;
                    row.Cells[index] = new DataGridViewTextBoxCell();
                    cell = row.Cells[index];
                }
            }
        }

        public Appearance Appearance
        {
            get
            {
                Appearance appearance;
                if (!grid.CellAppearances.TryGetValue(cell, out appearance)) grid.CellAppearances[cell] = appearance = new Appearance();
                return appearance;
            }
        }

        public Appearance ButtonAppearance { get { return Appearance; } }
    }
}
