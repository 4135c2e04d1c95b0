// Stand-in for Infragistics' UltraGridColumn: the settings of one column, applied to the grid's column once it is shown.
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn
    {
        private int width = 100;
        private bool hidden;

        public UltraGridColumn(string key_)
        {
            Key = key_;
            Header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key_, int index_, object valueList_, int sortIndex_, SortIndicator sortIndicator_, bool hidden_) : this(key_)
        {
            SortIndicator = sortIndicator_;
            hidden = hidden_;
        }

        public string Key { get; }
        public ColumnHeader Header { get; }
        public int MaxWidth { get; set; }
        public Appearance CellAppearance { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public ColumnStyle Style { get; set; }
        public IComparer SortComparer { get; set; }

        /// <summary>The grid column showing this column (null until the grid shows it).</summary>
        internal DataGridViewColumn GridColumn { get; set; }

        public int Width
        {
            get { return width; }
            set { width = value; if (GridColumn != null) GridColumn.Width = MaxWidth > 0 && width > MaxWidth ? MaxWidth : width; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; if (GridColumn != null) GridColumn.Visible = !hidden; }
        }

        /// <summary>Creates the grid column that shows this column.</summary>
        internal DataGridViewColumn CreateGridColumn()
        {
            GridColumn = Style == ColumnStyle.Button
                ? (DataGridViewColumn)new DataGridViewButtonColumn()
                : new DataGridViewTextBoxColumn();
            GridColumn.Name = Key;
            GridColumn.DataPropertyName = Key;
            return GridColumn;
        }

        /// <summary>Shows the settings made before the grid column existed.</summary>
        internal void Apply()
        {
            GridColumn.HeaderText = Header.Caption;
            Hidden = hidden;
            Width = width;
        }

        /// <summary>Puts the column at its position; the columns from there on move one place on.</summary>
        internal void ApplyPosition()
        {
            (GridColumn?.DataGridView as UltraGrid)?.MoveColumn(this, Header.VisiblePosition);
        }
    }
}
