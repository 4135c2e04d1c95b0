// Stand-in for the framework's Row: a panel that shows cells of the return data in bound editors and hands edits to its form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>A list the designer fills from the .resx; an entry the .resx does not hold (null) is left out.</summary>
    public class CellList<T> : Collection<T> where T : class
    {
        protected override void InsertItem(int index, T item)
        {
            if (item != null) base.InsertItem(index, item);
        }
    }

    /// <summary>Single fields of a form, each shown in its editor.</summary>
    public class Row : Panel
    {
        internal readonly List<IBoundEditor> editors = new List<IBoundEditor>();
        internal bool built;

        public Row()
        {
            Cells = new CellList<Cell>();
            FixedCells = new CellList<FixedCell>();
            AutoScroll = true;
        }

        public CellList<Cell> Cells { get; private set; }
        public CellList<FixedCell> FixedCells { get; private set; }
        /// <summary>The editor that has the focus, or null.</summary>
        public Control Editor { get; set; }
        public DataManager DataManager { get; set; }
        public FormMDIBase MDI { get; set; }
        public LaColorIndex CalcColor { get; set; }
        public bool IsAtrCalc { get; set; }
        public bool IsMoveControl { get; set; }
        public bool IsScrollEx { get; set; }
        public bool IsStopPaint { get; set; }
        public ArrayList MinusCancelFNoList { get; set; }

        FormMDIBase Form { get { return MDI ?? FindForm() as FormMDIBase; } }
        DataManager D { get { return DataManager ?? Form?.D; } }

        /// <summary>Hands the value of the editor that has the focus to the data.</summary>
        public void ExecuteLeaveCell()
        {
            (Editor as IInputCompo)?.LeaveCell();
        }

        /// <summary>True when the text is one byte wide in Shift_JIS.</summary>
        public static bool IsHalfWidth(string text)
        {
            return System.Text.Encoding.GetEncoding(932).GetByteCount(text) == text.Length;
        }

        /// <summary>The text a cell shows for a value: a number with thousands separators, zero as blank.</summary>
        public static string GetDisplayValue(Cell cell, string value)
        {
            decimal d;
            if (cell == null || cell.ValueType == ValueType.String || cell.StringNum
                || !decimal.TryParse((value ?? "").Replace(",", ""), out d)) return value;
            if (d == 0m) return "";
            return cell.CommaOff ? d.ToString("0.####") : d.ToString("#,0.####");
        }

        /// <summary>Record that cell values of this row are read from (null for single fields).</summary>
        internal virtual DataRow RecordOf(IBoundEditor editor) { return null; }

        /// <summary>Creates the fixed texts and editors of the cells.</summary>
        internal virtual void Build()
        {
            if (built) return;
            built = true;
            SuspendLayout();
            foreach (FixedCell f in FixedCells) AddLabel(f.Text, new Rectangle(f.Location, f.Size), Point.Empty);
            foreach (Cell c in Cells) AddEditor(c, 0, Point.Empty);
            ResumeLayout();
        }

        internal void AddLabel(string text, Rectangle r, Point offset)
        {
            r.Offset(offset);
            Controls.Add(new Label { Text = text, Bounds = r, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft });
        }

        internal IBoundEditor AddEditor(Cell c, int record, Point offset)
        {
            IBoundEditor e = null;
            if (!string.IsNullOrEmpty(c.EditorName) && record == 0)
            {
                Control[] found = FindForm()?.Controls.Find(c.EditorName, true);
                e = found != null && found.Length > 0 ? found[0] as IBoundEditor : null;
            }
            if (e == null)
            {
                Rectangle r = new Rectangle(c.Location, c.Size);
                r.Offset(offset);
                if (c.ControlType == CellControl.ComboBox)
                {
                    laComboBox b = new laComboBox { Bounds = r };
                    Controls.Add(b);
                    e = b;
                }
                else
                {
                    laTextBox t = new laTextBox { Bounds = r };
                    if (c.ValueType != ValueType.String) t.TextAlign = HorizontalAlignment.Right;
                    Controls.Add(t);
                    e = t;
                }
            }
            e.Cell = c;
            e.CurrentRecordNum = record;
            e.Owner = this;
            editors.Add(e);
            return e;
        }

        /// <summary>Editor of a cell in a record.</summary>
        internal IBoundEditor EditorOf(string fieldName, int record)
        {
            return editors.FirstOrDefault(e => e.Cell.FieldName == fieldName && e.CurrentRecordNum == record);
        }

        /// <summary>Shows the data's values in every editor.</summary>
        internal virtual void ShowAll()
        {
            foreach (IBoundEditor e in editors) Show(e);
        }

        internal void Show(IBoundEditor e)
        {
            DataManager d = D;
            if (d == null || e.Cell == null) return;
            DataRow row = RecordOf(e);
            string col = e.Cell.ColumnName;
            string value;
            FieldAttribute a;
            if (col != null && row == null)
            {
                e.Control.Visible = false;
                return;
            }
            if (row != null)
            {
                e.Control.Visible = true;
                value = row.Table.Columns.Contains(col) ? Convert.ToString(row[col]) : "";
                a = row.Table.Columns.Contains("A_" + col) && !(row["A_" + col] is DBNull)
                    ? (FieldAttribute)Convert.ToInt32(row["A_" + col]) : default(FieldAttribute);
            }
            else
            {
                value = d[e.Cell.FieldName].S;
                a = d[e.Cell.FieldName].A;
            }
            e.Value = e.Control.Focused ? value : (e is laTextBox ? GetDisplayValue(e.Cell, value) : value);
            bool locked = d.IsReadOnly || a == FieldAttribute.Readonly || a == FieldAttribute.Disable;
            if (e is TextBox) ((TextBox)e).ReadOnly = locked;
            else e.Control.Enabled = !locked;
        }

        internal void Commit(IBoundEditor e)
        {
            FormMDIBase f = Form;
            if (f == null || e.Cell == null) return;
            string value = e.Value;
            if (e.Cell.ValueType != ValueType.String && e is laTextBox) value = value.Replace(",", "");
            f.CommitCell(this, e, value, RecordOf(e));
        }

        internal void Entered(IBoundEditor e)
        {
            Editor = e.Control;
            if (e is laTextBox && e.Cell != null) e.Value = Convert.ToString(e.Value).Replace(",", "");
            Form?.CellEntered(this, e);
        }

        internal void KeyMove(IBoundEditor e, KeyEventArgs k)
        {
            if (k.KeyCode == Keys.Enter || k.KeyCode == Keys.Up || k.KeyCode == Keys.Down)
                Form?.MovingCell(this, e, k);
        }
    }

    /// <summary>The records of a row list, each shown with the list's cells.</summary>
    public class Rows : Row
    {
        DataRow[] _rows;
        internal RowList List;

        /// <summary>Records shown, in order.</summary>
        public DataRow[] DataRows
        {
            get { return _rows ?? new DataRow[0]; }
            set
            {
                int before = DataRows.Length;
                _rows = value;
                if (built && DataRows.Length != before) { Controls.Clear(); editors.Clear(); built = false; }
                if (IsHandleCreated || built) { Build(); ShowAll(); }
            }
        }

        internal override DataRow RecordOf(IBoundEditor editor)
        {
            return editor.CurrentRecordNum < DataRows.Length ? DataRows[editor.CurrentRecordNum] : null;
        }

        internal override void Build()
        {
            if (built || List == null) return;
            built = true;
            SuspendLayout();
            List.AutoCells(DataRows);
            int height = Cells.Count == 0 ? 20 : Cells.Max(c => c.Location.Y + c.Size.Height) + 1;
            int count = List.GridType == MeisaiType.縦 ? Math.Min(1, DataRows.Length) : DataRows.Length;
            for (int i = 0; i < count; i++)
            {
                Point offset = new Point(0, i * height);
                foreach (FixedCell f in FixedCells) AddLabel(f.Text, new Rectangle(f.Location, f.Size), offset);
                foreach (Cell c in Cells) AddEditor(c, i, offset);
                // A text box is as high as its font needs: the records follow the first one's editors.
                if (i == 0 && editors.Any(e => e.Control.Parent == this)) height = Math.Max(height, editors.Where(e => e.Control.Parent == this).Max(e => e.Control.Bottom) + 1);
            }
            Height = Math.Max(height, count * height);
            ResumeLayout();
            List.PerformLayout();
        }

    }
}
