// Stand-in for the framework's FormMDIBase: an input screen of one form. It shows the cells its designer gives, or
// else the form's single fields and detail tables, hands edits to the DataManager through the screen's hooks and
// tells the main window of its state.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    public class FormMDIBase : Form
    {
        Row _activeRow;
        IBoundEditor _activeEditor;
        readonly Row _noRow = new Row();
        readonly List<RowList> _autoLists = new List<RowList>();
        readonly List<string> _rowFields = new List<string>();
        readonly HashSet<string> _textFields = new HashSet<string>();

        public delegate void InvokeChangeState(bool state);
        public delegate void InvokeChangeRowsEditState(RowEditState state);
        public delegate void InvokeChangeCellEditState(bool isEditing);
        public delegate void InvokeChangeSaveState(bool modified);
        public delegate void InvokeChangePageState(bool isFirst, bool isFinal);
        public delegate void InvokeAfterCalcurate(string ID_, string fieldNo_, DataRow row_);

        /// <summary>Insert or overwrite mode changed.</summary>
        public event InvokeChangeState ChangeOverWriteState;
        /// <summary>A combo box cell was entered or left.</summary>
        public event InvokeChangeState ChangeSelectComboBox;
        /// <summary>The row commands allowed at the cursor changed.</summary>
        public event InvokeChangeRowsEditState ChangeRowEditState;
        public event InvokeChangeCellEditState ChangeCellEditState;
        /// <summary>The data was changed.</summary>
        public event InvokeChangeSaveState ChangeSaveState;
        public event InvokeChangePageState ChangePageState;
        /// <summary>An entry was stored and calculated.</summary>
        public event InvokeAfterCalcurate AfterCalcurate;

        public FormMDIBase()
        {
            KeyPreview = true;
            AutoScroll = true;
            DummyScrollControl = new Label { Size = new Size(1, 1), Location = new Point(0, 0) };
            Controls.Add(DummyScrollControl);
        }

        /// <summary>The return data.</summary>
        public DataManager D { get; set; }
        public MahoujinCommon2.MessageManager MessageMan { get; set; }
        /// <summary>Main window of a screen shown as a dialog.</summary>
        public FormMainBase DialogFormMainBase { get; set; }
        public FormMainBase MdiParentForm { get { return MdiParent as FormMainBase ?? DialogFormMainBase; } }
        /// <summary>Field the cursor starts in.</summary>
        public string DefaultFieldNo { get; set; }
        public LaColorIndex CalcColor { get; set; }
        protected Control DummyScrollControl { get; private set; }

        /// <summary>The row that holds the cursor.</summary>
        public Row Row { get { return _activeRow ?? AllRows().FirstOrDefault() ?? _noRow; } }

        /// <summary>Form id: the screen's name up to its first '_' (H07011 for H07011_HOJIN).</summary>
        internal string FormId
        {
            get
            {
                string n = string.IsNullOrEmpty(Name) || Name.StartsWith("Table_") ? GetType().Name.Substring(GetType().Name.IndexOf('_') + 1) : Name;
                return n.Split('_')[0];
            }
        }

        /// <summary>Form whose fields and tables a screen without cells of its own shows, when it is a page of another form
        /// (別表一（一） H01011 shows H01010's); by default its own.</summary>
        protected string FieldFormId { get; set; }

        /// <summary>Page of the help file that F1 opens, for a screen that does not handle F1 itself.</summary>
        protected int HelpPage { get; set; }

        /// <summary>F1 opens the help at HelpPage, unless the screen's own KeyDown opened it at its page.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            int opened = ShowHelp.Calls;
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F1 && !e.Handled && ShowHelp.Calls == opened)
            {
                ShowHelp.ShowPDFHelp(HelpPage);
                e.Handled = true;
            }
        }

        #region hooks for the screens
        /// <summary>Puts the records in the lists; the screens with their own lists override it.</summary>
        public virtual void DBReDraw()
        {
            foreach (RowList l in _autoLists)
                l.DataRows = D.T.Tables[(string)l.Tag].Select("", "VIEWIDX");
        }

        public virtual void FormMDIBase_MovingCell(MoveEventArgs e_) { }
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e) { }
        public virtual void FormMDIBase_CalculatedCell(string fno_) { ReDraw(); }
        public virtual void FormMDIBase_EnterCell(object sender)
        {
            ChangeRowEditState?.Invoke(ChangeRowEditStateEx());
            ChangeSelectComboBox?.Invoke(sender is ComboBox);
            ChangeCellEditState?.Invoke(sender is TextBox || sender is ComboBox);
            ChangePageState?.Invoke(GetIsFirstRow(), GetIsFinalRow());
        }

        /// <summary>Row commands allowed at the cursor: none outside a list, no move past its ends.</summary>
        protected virtual RowEditState ChangeRowEditStateEx() { return ListEditState(); }

        RowEditState ListEditState()
        {
            RowEditState s = new RowEditState();
            if (!(Row is Rows))
            {
                s.IsLength = s.IsInsert = s.IsCopy = s.IsPaste = s.IsTop = s.IsBottom = s.IsDelete = false;
                return s;
            }
            s.IsTop = !GetIsFirstRow();
            s.IsBottom = !GetIsFinalRow();
            return s;
        }

        /// <summary>
        /// Row commands of a screen whose rows are fixed fields: the cursor's row (-1: not on a row) of rows 0..last;
        /// moveOnly allows only up and down. In a list of the screen the list's commands apply.
        /// </summary>
        protected RowEditState FieldRowsEditState(int row, int last, bool moveOnly)
        {
            if (Row is Rows) return ListEditState();
            RowEditState s = new RowEditState();
            s.IsLength = s.IsInsert = s.IsCopy = s.IsPaste = s.IsDelete = row >= 0 && !moveOnly;
            s.IsTop = row > 0 && row <= last;
            s.IsBottom = row >= 0 && row < last;
            return s;
        }

        /// <summary>Shows the fields of rows 0..rowCount-1 of a fixed-row screen, blank ones too; the first textCount of each row hold text.</summary>
        protected void AddRowFields(int rowCount, Func<int, string[]> fieldsOfRow, int textCount)
        {
            for (int r = 0; r < rowCount; r++)
            {
                string[] fields = fieldsOfRow(r);
                _rowFields.AddRange(fields);
                _textFields.UnionWith(fields.Take(textCount));
            }
        }

        public virtual bool FormValidating() { return true; }
        public virtual void RowAdd(int index_, string tableId_, string fieldNo_) { }
        #endregion

        #region what the screens and the main window call
        /// <summary>Shows the data's values again.</summary>
        public void ReDraw()
        {
            foreach (Row r in AllRows()) { r.Build(); r.ShowAll(); }
        }

        /// <summary>Tells the main window the data changed.</summary>
        public void StateChange()
        {
            ChangeSaveState?.Invoke(D != null && D.Modified);
            ChangeOverWriteState?.Invoke(true);
        }

        public void ControlScroll() { AutoScroll = true; }

        public void SetContextMenuStrip(ContextMenuStrip menu)
        {
            foreach (Row r in AllRows()) r.ContextMenuStrip = menu;
        }

        public Cell GetCell(string fieldNo)
        {
            return AllRows().SelectMany(r => r.Cells).FirstOrDefault(c => c.FieldName == fieldNo);
        }

        public string GetActiveFldNo()
        {
            return _activeEditor != null ? _activeEditor.Cell.FieldName : DefaultFieldNo ?? "";
        }

        /// <summary>Record of the cell that has the cursor, or null outside a list.</summary>
        public DataRow GetActiveRow()
        {
            return _activeEditor == null ? null : _activeRow.RecordOf(_activeEditor);
        }

        public int GetActiveRowIndex() { return _activeEditor == null ? 0 : _activeEditor.CurrentRecordNum; }
        public int GetAllActiveRowIndex() { return GetActiveRowIndex(); }
        public bool GetIsFirstRow() { return GetActiveRowIndex() == 0; }
        public bool GetIsFinalRow()
        {
            Rows rows = Row as Rows;
            return rows == null || GetActiveRowIndex() >= rows.DataRows.Length - 1;
        }

        public void MoveFieldNo(string fno) { MoveFieldNo(fno, 0); }
        public void MoveFieldNo(string fno, int rowIndex) { MoveTo(AllRows(), fno, rowIndex); }
        public void MoveFieldNo(string fno, Row row) { MoveTo(new[] { row }, fno, 0); }
        public void MoveFieldNo(RowList list, string fno, bool isTop)
        {
            MoveTo(list.Parts, fno, isTop ? 0 : Math.Max(0, list.DataRows.Length - 1));
        }
        public virtual void MoveFieldNoForSchemaCheck(string fno, int rowIndex) { MoveFieldNo(fno, rowIndex); }

        /// <summary>Runs a row command (insert, delete, copy, paste, up, down) on the record at the cursor.</summary>
        public bool EditActiveRow(DBEditType type)
        {
            DataRow rec = GetActiveRow();
            if (rec == null) return false;
            RowEditState s = ChangeRowEditStateEx();
            bool allowed = type == DBEditType.Insert ? s.IsInsert : type == DBEditType.Delete ? s.IsDelete
                : type == DBEditType.Copy ? s.IsCopy : type == DBEditType.Paste ? s.IsPaste
                : type == DBEditType.Up || type == DBEditType.MoveUp ? s.IsTop : s.IsBottom;
            if (!allowed) return false;
            string fno = GetActiveFldNo();
            int index = GetActiveRowIndex();
            Row.ExecuteLeaveCell();
            D.DBRowEdit(rec, type == DBEditType.Up ? DBEditType.MoveUp : type == DBEditType.Down ? DBEditType.MoveDown : type);
            DBReDraw();
            ReDraw();
            StateChange();
            if (type == DBEditType.Up || type == DBEditType.MoveUp) index--;
            else if (type == DBEditType.Down || type == DBEditType.MoveDown) index++;
            MoveFieldNo(fno, Math.Max(0, index));
            return true;
        }
        #endregion

        #region what the rows call
        internal void CellEntered(Row row, IBoundEditor editor)
        {
            _activeRow = row;
            _activeEditor = editor;
            FormMDIBase_EnterCell(editor);
        }

        internal void MovingCell(Row row, IBoundEditor editor, KeyEventArgs k)
        {
            MoveEventArgs e = new MoveEventArgs(editor.Cell.FieldName, k);
            (editor as IInputCompo).LeaveCell();
            FormMDIBase_MovingCell(e);
            k.Handled = k.SuppressKeyPress = true;
            if (e.Handled) return;
            bool back = k.KeyCode == Keys.Up || (k.KeyCode == Keys.Enter && k.Shift);
            Rows rows = row as Rows;
            if (rows != null && k.KeyCode != Keys.Enter && rows.EditorOf(editor.Cell.FieldName, editor.CurrentRecordNum + (back ? -1 : 1)) != null)
            {
                MoveFieldNo(editor.Cell.FieldName, editor.CurrentRecordNum + (back ? -1 : 1));
                return;
            }
            SelectNextControl(editor.Control, !back, true, true, true);
        }

        /// <summary>Stores an entry unless the screen's BeforeCalculate takes it, then lets the screen follow the calculation.</summary>
        internal void CommitCell(Row row, IBoundEditor editor, string value, DataRow record)
        {
            if (D == null) return;
            CalcEventArgs e = new CalcEventArgs(editor.Cell.FieldName, value);
            FormMDIBase_BeforeCalculate(e);
            if (e.Handled) { ReDraw(); return; }
            if (record == null)
            {
                DataItem item = D[e.FNo];
                item.A = Entered(item.A, value);
                item.SC = value;
                // X_ fields belong to no form: the screen's form is calculated.
                if (e.FNo.StartsWith("X_")) D.ForcedInvokeCalculate(FormId);
            }
            else
            {
                DataColumn c = record.Table.Columns[editor.Cell.ColumnName];
                try
                {
                    object v = c.DataType == typeof(string) ? (object)value
                        : Convert.ChangeType(value.Length == 0 ? 0m : decimal.Parse(value), c.DataType);
                    string a = "A_" + c.ColumnName;
                    if (record.Table.Columns.Contains(a))
                        record[a] = (int)Entered(record[a] is DBNull ? FieldAttribute.Default : (FieldAttribute)Convert.ToInt32(record[a]), value);
                    record[c] = v;
                }
                catch (FormatException) { ReDraw(); return; }
                catch (OverflowException) { ReDraw(); return; }
            }
            D.Modified = true;
            FormMDIBase_CalculatedCell(e.FNo);
            AfterCalcurate?.Invoke(FormId, e.FNo, record);
            StateChange();
        }
        /// <summary>
        /// The attribute of a field or cell the user typed into: Edited, so that calculations keep the value
        /// (Utility.DataFieldInputCheck); cleared, it is the calculations' again. Other states stay.
        /// </summary>
        static FieldAttribute Entered(FieldAttribute a, string value)
        {
            if (value.Length == 0) return a == FieldAttribute.Edited ? FieldAttribute.Default : a;
            return a == FieldAttribute.Default || a == FieldAttribute.Calculated ? FieldAttribute.Edited : a;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            if (D != null && !DesignMode)
            {
                if (!AllRows().Any())
                {
                    BuildFromSchema();
                    // Without a designed size the screen takes the main window's whole work area.
                    MdiClient client = MdiParent?.Controls.OfType<MdiClient>().FirstOrDefault();
                    if (client != null) Bounds = new Rectangle(Point.Empty, client.ClientSize);
                }
                foreach (Row r in AllRows().Where(r => r.Cells.Count == 0 && !(r.Parent is RowList)).ToList()) AddFields(r);
                DBReDraw();
                ReDraw();
                HideUnbound(this);
            }
            base.OnLoad(e);
            IBoundEditor first = AllRows().SelectMany(r => r.editors).FirstOrDefault();
            if (!string.IsNullOrEmpty(DefaultFieldNo)) MoveFieldNo(DefaultFieldNo);
            else if (first != null && _activeEditor == null) MoveFieldNo(first.Cell.FieldName, 0);
        }

        IEnumerable<Row> AllRows() { return RowsIn(this); }

        /// <summary>Editors no cell names are not shown (text, combo) or not usable (check, radio).</summary>
        static void HideUnbound(Control c)
        {
            foreach (Control child in c.Controls)
            {
                IBoundEditor e = child as IBoundEditor;
                if (e != null && e.Owner == null)
                {
                    if (child is TextBox || child is ComboBox) child.Visible = false;
                    else child.Enabled = false;
                }
                else HideUnbound(child);
            }
        }

        static IEnumerable<Row> RowsIn(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is Row) yield return (Row)child;
                foreach (Row r in RowsIn(child)) yield return r;
            }
        }

        /// <summary>
        /// Gives a row the form's single fields, a label and a value a line. A form none of whose
        /// fields the return holds yet is calculated first, which brings out the fields its calculation reads and writes.
        /// </summary>
        void AddFields(Row row)
        {
            int y = 0;
            string prefix = (FieldFormId ?? FormId) + "_";
            List<string> names = new List<string>();
            D.EnumDataItemProc((key, item) => { if (key.StartsWith(prefix)) names.Add(key); });
            if (names.Count == 0 && !D.IsReadOnly)
            {
                bool modified = D.Modified;
                D.ForcedInvokeCalculate(prefix.TrimEnd('_'));
                D.Modified = modified;
                D.EnumDataItemProc((key, item) => { if (key.StartsWith(prefix)) names.Add(key); });
            }
            names = names.Union(_rowFields).ToList();
            names.Sort(CompareFieldNames);
            int x = 4;
            foreach (string f in names)
            {
                // A long form goes on in a further column, so that the row stays within what a window can draw.
                if (y >= 24 * 300) { x += 380; y = 0; }
                row.FixedCells.Add(new FixedCell { Text = f, Location = new Point(x, y), Size = new Size(200, 20) });
                row.Cells.Add(new Cell { FieldName = f, Location = new Point(x + 202, y), Size = new Size(160, 20), ValueType = _textFields.Contains(f) ? Lambda.Controls.ValueType.String : Lambda.Controls.ValueType.Long });
                y += 24;
            }
        }

        /// <summary>Orders field names by their numbered parts (H01011_T_1_2_10 after H01011_T_1_2_9).</summary>
        static int CompareFieldNames(string a, string b)
        {
            string[] x = a.Split('_'), y = b.Split('_');
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
            {
                int m, n;
                int c = int.TryParse(x[i], out m) && int.TryParse(y[i], out n) ? m.CompareTo(n) : string.CompareOrdinal(x[i], y[i]);
                if (c != 0) return c;
            }
            return x.Length.CompareTo(y.Length);
        }

        void MoveTo(IEnumerable<Row> rows, string fno, int record)
        {
            foreach (Row r in rows)
            {
                IBoundEditor ed = r.EditorOf(fno, record);
                if (ed == null) continue;
                _activeRow = r;
                _activeEditor = ed;
                r.Editor = ed.Control;
                ed.Control.Focus();
                return;
            }
        }

        /// <summary>
        /// A screen with no cells of its own shows the form's single fields (label and value, one a line) and then
        /// each of its detail tables (the form id followed by a number: H070111…) as a list; with a split container
        /// the fields go left and the lists right, with a tab control each gets a page.
        /// </summary>
        void BuildFromSchema()
        {
            string id = FieldFormId ?? FormId;
            Row fields = new Row { Dock = DockStyle.Fill };
            AddFields(fields);
            List<Control> parts = new List<Control>();
            if (fields.Cells.Count > 0) parts.Add(fields);
            foreach (DataTable t in D.T.Tables)
            {
                if (!t.TableName.StartsWith(id) || t.TableName.Length == id.Length || !t.TableName.Substring(id.Length).All(char.IsDigit)) continue;
                if (t.Rows.Count == 0)
                {
                    bool modified = D.Modified;
                    D.CreateInitDBRows(t.TableName, 1);
                    D.Modified = modified;
                }
                RowList l = new RowList { Tag = t.TableName, Dock = DockStyle.Fill, Text = t.TableName };
                _autoLists.Add(l);
                parts.Add(l);
            }
            SplitContainer split = Controls.OfType<SplitContainer>().FirstOrDefault();
            TabControl tabs = Controls.OfType<TabControl>().FirstOrDefault();
            Panel panel = Controls.OfType<Panel>().FirstOrDefault(p => p.Name == "panelRowList");
            for (int i = 0; i < parts.Count; i++)
            {
                Control host = this;
                if (tabs != null)
                {
                    TabPage page = new TabPage(parts[i].Text.Length > 0 ? parts[i].Text : id);
                    tabs.TabPages.Add(page);
                    host = page;
                }
                else if (split != null) host = i == 0 && parts[i] == fields ? split.Panel1 : split.Panel2;
                else if (panel != null) host = panel;
                else if (parts.Count > 1 && parts[i] != fields) { parts[i].Dock = DockStyle.Bottom; parts[i].Height = 240; }
                host.Controls.Add(parts[i]);
            }
            // The fields take what the lists below them leave.
            fields.BringToFront();
        }
    }
}
