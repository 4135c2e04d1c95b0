// Stand-in for Infragistics' column header: caption and position of a grid column.
namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition = -1;

        internal ColumnHeader(UltraGridColumn column_) { column = column_; }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; if (column.GridColumn != null) column.GridColumn.HeaderText = Caption; }
        }

        /// <summary>The column's place among the shown columns (its place in the grid until one is set).</summary>
        public int VisiblePosition
        {
            get { return visiblePosition >= 0 || column.GridColumn == null ? visiblePosition : column.GridColumn.Index; }
            set { visiblePosition = value; column.ApplyPosition(); }
        }

    }
}
