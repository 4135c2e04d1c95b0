// Stand-in for the framework's RowList: a header of single fields, the records of a detail table, and a footer.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    public class RowList : Panel
    {
        // The list's own colour (often a line colour in the designer) stays behind its parts.
        readonly Row header = new Row { AutoScroll = false, BackColor = SystemColors.Control };
        readonly Row footer = new Row { AutoScroll = false, BackColor = SystemColors.Control };

        public RowList()
        {
            meisai = new Rows { AutoScroll = false, List = this, BackColor = SystemColors.Control };
            AutoScroll = true;
            Controls.Add(header);
            Controls.Add(meisai);
            Controls.Add(footer);
        }

        /// <summary>The records part.</summary>
        public Rows meisai { get; private set; }
        public DataRow[] DataRows { get { return meisai.DataRows; } set { meisai.DataRows = value; } }
        public CellList<Cell> MeisaiCells { get { return meisai.Cells; } }
        public CellList<FixedCell> MeisaiFixedCells { get { return meisai.FixedCells; } }
        public CellList<Cell> HeaderCells { get { return header.Cells; } }
        public CellList<FixedCell> HeaderFixedCells { get { return header.FixedCells; } }
        public CellList<Cell> FooterCells { get { return footer.Cells; } }
        public CellList<FixedCell> FooterFixedCells { get { return footer.FixedCells; } }
        /// <summary>Number of lines the list is drawn with.</summary>
        public int DesignRowCount { get; set; }
        public MeisaiType GridType { get; set; }
        public Color AlternatingRowColor { get; set; }
        public int ColumnCursorHeight { get; set; }
        public int CurrentRowNum { get; set; }
        public int HeaderHeight { get; set; }
        public int HeaderWidth { get; set; }
        public int FooterHeight { get; set; }
        public int FooterWidth { get; set; }
        public int RowCursorWidth { get; set; }
        public bool ShowColumnCursor { get; set; }
        public bool ShowRowCursor { get; set; }

        internal Row[] Parts { get { return new Row[] { header, meisai, footer }; } }

        /// <summary>Shows the records again.</summary>
        public override void Refresh()
        {
            foreach (Row r in Parts) { r.Build(); r.ShowAll(); }
            base.Refresh();
        }

        /// <summary>
        /// Without cells from the .resx, each column of the table becomes a cell with its name beside or above it. A
        /// wide table wraps: a record goes on over several lines (across), or over several columns (down), so that no
        /// part outgrows what a window can draw.
        /// </summary>
        internal void AutoCells(DataRow[] rows)
        {
            if (MeisaiCells.Count > 0 || rows.Length == 0) return;
            DataTable t = rows[0].Table;
            string prefix = t.TableName.Substring(0, Math.Min(6, t.TableName.Length)) + "_D_" + (t.TableName.Length > 6 ? t.TableName.Substring(6) : "1") + "_";
            const int line = 24, maxWidth = 1200, maxHeight = line * 300;
            int x = 0, y = 0;
            bool vertical = GridType == MeisaiType.縦;
            foreach (DataColumn c in t.Columns)
            {
                if (c.ColumnName == "VIEWIDX" || c.ColumnName.StartsWith("A_")) continue;
                Cell cell = new Cell { FieldName = prefix + c.ColumnName, ValueType = c.DataType == typeof(string) ? ValueType.String : ValueType.Long };
                if (vertical)
                {
                    if (y + line > maxHeight) { x += 470; y = 0; }
                    MeisaiFixedCells.Add(new FixedCell { Text = c.Caption, Location = new Point(x, y), Size = new Size(150, 20) });
                    cell.Location = new Point(x + 150, y);
                    cell.Size = new Size(cell.ValueType == ValueType.String ? 300 : 150, 20);
                    y += line;
                }
                else
                {
                    int w = c.DataType == typeof(string) ? 160 : 100;
                    if (x + w > maxWidth && x > 0) { x = 0; y += line; }
                    HeaderFixedCells.Add(new FixedCell { Text = c.Caption, Location = new Point(x, y), Size = new Size(w, 20) });
                    cell.Location = new Point(x, y);
                    cell.Size = new Size(w, 20);
                    x += w + 2;
                }
                MeisaiCells.Add(cell);
            }
            if (!vertical) { header.built = false; header.Controls.Clear(); header.Build(); }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int y = AutoScrollPosition.Y;
            foreach (Row r in Parts)
            {
                int h = r == header ? Math.Max(HeaderHeight, Bottom(r)) : r == footer ? Math.Max(FooterHeight, Bottom(r)) : r.Height;
                int w = Math.Max(Math.Max(HeaderWidth, FooterWidth), r.Cells.Concat<object>(r.FixedCells).Count() == 0 ? 0 : Right(r));
                r.Bounds = new Rectangle(AutoScrollPosition.X, y, Math.Max(w, 10), h);
                y += h;
            }
            base.OnLayout(levent);
        }

        static int Bottom(Row r)
        {
            return r.Cells.Select(c => c.Location.Y + c.Size.Height).Concat(r.FixedCells.Select(c => c.Location.Y + c.Size.Height)).DefaultIfEmpty(0).Max();
        }

        static int Right(Row r)
        {
            return r.Cells.Select(c => c.Location.X + c.Size.Width).Concat(r.FixedCells.Select(c => c.Location.X + c.Size.Width)).DefaultIfEmpty(0).Max();
        }
    }
}
