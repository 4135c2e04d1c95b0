// Stand-in for Infragistics' column header: caption and position of a grid column.
namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition;

        internal ColumnHeader(UltraGridColumn column_) { column = column_; }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.Apply(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; column.Apply(); }
        }
    }
}
