// Stand-in for Infragistics' UltraGridRow: one row of an UltraGrid.
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly UltraGrid grid;
        private readonly DataGridViewRow row;

        internal UltraGridRow(UltraGrid grid_, DataGridViewRow row_)
        {
            grid = grid_;
            row = row_;
            Cells = new CellsCollection(this);
        }

        public CellsCollection Cells { get; }
        public int Index { get { return row.Index; } }

        /// <summary>Hides the row; the data row the grid's position rests on cannot be hidden and stays shown.</summary>
        public bool Hidden
        {
            get { return !row.Visible; }
            set
            {
                if (grid.CurrentRow == row) grid.CurrentCell = null;
                try { row.Visible = !value; }
                catch (System.InvalidOperationException) { }
            }
        }

        /// <summary>Removes the row (and its data row).</summary>
        public void Delete(bool displayPrompt_)
        {
            // displayPrompt_ is ignored here, so nothing is asked, unlike Infragistics, which asks
            // the user to confirm before deleting when it is true.
            if (row.DataBoundItem is DataRowView view) view.Delete();
            else ((DataGridView)grid).Rows.Remove(row);
        }

        public void Activate()
        {
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.Visible) { grid.CurrentCell = cell; return; }
        }

        public object GetCellValue(UltraGridColumn column_) { return Cells[column_.Key].Value; }

        public object GetCellValue(string key_) { return Cells[key_].Value; }

        public class CellsCollection
        {
            private readonly UltraGridRow owner;

            internal CellsCollection(UltraGridRow owner_) { owner = owner_; }

            public UltraGridCell this[string key_] { get { return new UltraGridCell(owner.grid, owner.row.Cells[key_]); } }
        }
    }
}
