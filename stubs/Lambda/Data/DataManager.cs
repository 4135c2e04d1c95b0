// Stand-in for the framework's data core (Hand.Fendevio.Lambda.DataManager): one return's fields and detail tables.
//
// How the parts use it:
// - D["FORM_T_a_b_c"] / D["X_..."] gives the field's DataItem (made on first use, blank); D.T is the
//   DataSet of detail tables ("H080201": columns C1..Cn, A_Cn attributes, VIEWIDX 1..n).
// - NewData() starts an empty return: every single field of the schema, blank, and every table of
//   the schema, empty.
// - Save(path) writes the whole return (program edition, fields with value and attribute, every
//   table that has rows, with its columns) to one XML file; Load(path) reads it back whole. A file of another edition
//   (FileEdition != Edition) is read into OldT instead, IsOldEdition is set, and T starts empty.
// - The schema: the XML resource "DataSchema.xml" embedded in the program (src/DataSchema.xml).
//   DataManager looks for it in the loaded assemblies, then in the .exe/.dll files of the
//   application's folder (so it is found both in the program and in tests). Its format is
//   described at the top of that file. Without it T starts with no tables.
// - Calculators: every class that implements ICalculate in the loaded assemblies (the program's
//   assembly is loaded when the schema is found), one instance per DataManager, grouped by
//   FormName. Within one FormName they run in the order the schema's <Calculate> lines give,
//   then by class name. ForcedInvokeCalculate(form) runs that form's group, followed by the
//   second stages "form_1", "form_2"... (for example H06260_1 after H06260).
// - Real-time calculation: setting a field (C, I, S, SS, SC, B) or a detail cell runs the group of
//   the field's or table's form (first six characters) when InvokeEvent is true, the setting
//   ConfigManager...IsRealTimeCalc is on and no calculation is running already. Cell changes pass
//   the DataColumnChangeEventArgs to the calculators. A row command (DBRowEdit: delete, insert,
//   move, paste) runs the table's form group once after the edit, under the same conditions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.MyNumberAPI;

namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        public delegate void ConvertProc(DataManager D);

        public delegate void DataItemCallBackProc(string key_, DataItem item_);

        private Dictionary<string, DataItem> _items = new Dictionary<string, DataItem>(StringComparer.Ordinal);
        private DataSet _t;
        private bool _calculating;
        private bool _loading;
        private Dictionary<string, List<ICalculate>> _calculators;
        private object[] _copiedRow;

        public DataManager()
        {
            NewData();
        }

        #region fields and tables

        public DataItem this[string key_]
        {
            get
            {
                DataItem item;
                if (!_items.TryGetValue(key_, out item))
                {
                    item = new DataItem(this, key_);
                    _items.Add(key_, item);
                }
                return item;
            }
        }

        public DataItem this[object key_]
        {
            get { return this[key_.ToString()]; }
        }

        /// <summary>The return's detail tables.</summary>
        public DataSet T
        {
            get { return _t; }
        }

        /// <summary>Tables of a file of another edition, waiting to be moved into T (Utility.MoveToNewDB).</summary>
        public DataSet OldT { get; private set; }

        /// <summary>Starts an empty return.</summary>
        public void NewData()
        {
            _items = new Dictionary<string, DataItem>(StringComparer.Ordinal);
            SetTables(Schema.CreateDataSet());
            foreach (string key in Schema.Fields) _items[key] = new DataItem(this, key);
            foreach (KeyValuePair<string, string> list in Schema.Lists) this[list.Key].LItems = list.Value;
            OldT = new DataSet();
            FilePath = "";
            FileEdition = Edition.ToString();
            FileVersion = Version;
            IsOldEdition = false;
            Modified = false;
        }

        /// <summary>Blanks a field (its attribute stays).</summary>
        public void DeleteValue(string key_)
        {
            DataItem item;
            if (_items.TryGetValue(key_, out item) && item.Value != null)
            {
                item.Value = null;
                OnChanged(item, false);
            }
        }

        /// <summary>Removes a field, value and attribute.</summary>
        public void DeleteField(string key_)
        {
            if (_items.Remove(key_)) Modified = true;
        }

        /// <summary>Removes every field of the forms and empties their detail tables.</summary>
        public void DeleteFormIdDatas(IEnumerable<string> formIds_)
        {
            foreach (string formId in formIds_.ToList())
            {
                RemoveFields(formId + "_");
                foreach (DataTable table in _t.Tables)
                {
                    if (table.TableName.Length == formId.Length + 1 && table.TableName.StartsWith(formId, StringComparison.Ordinal)
                        && char.IsDigit(table.TableName[formId.Length]))
                        table.Rows.Clear();
                }
            }
            Modified = true;
        }

        /// <summary>Removes the fields of one page ("FORM_T_page_...") of a form; its tables stay.</summary>
        public void DeleteFormIdDatasNonDB(string formId_, string page_)
        {
            RemoveFields(formId_ + "_T_" + page_ + "_");
            Modified = true;
        }

        private void RemoveFields(string prefix_)
        {
            foreach (string key in _items.Keys.Where(k => k.StartsWith(prefix_, StringComparison.Ordinal)).ToList())
                _items.Remove(key);
        }

        /// <summary>Calls proc_ for every field the return holds.</summary>
        public void EnumDataItemProc(DataItemCallBackProc proc_)
        {
            foreach (KeyValuePair<string, DataItem> pair in _items.ToList()) proc_(pair.Key, pair.Value);
        }

        /// <summary>Appends initialised rows (column defaults, next VIEWIDX) until the table has rowCount_ rows.</summary>
        public void CreateInitDBRows(string tableName_, int rowCount_)
        {
            DataTable table = _t.Tables[tableName_];
            while (table.Rows.Count < rowCount_)
            {
                DataRow row = table.NewRow();
                if (table.Columns.Contains("VIEWIDX")) row["VIEWIDX"] = MaxViewIndex(table) + 1;
                table.Rows.Add(row);
            }
        }

        /// <summary>
        /// Edits a detail row in its table's VIEWIDX order (delete, insert before, move, copy, paste),
        /// then runs the table's form calculators once, as a cell change does.
        /// </summary>
        public void DBRowEdit(DataRow row_, DBEditType type_)
        {
            DataTable table = row_.Table;
            bool calculate = type_ != DBEditType.Copy && table.TableName.Length >= 6 && IsRealTimeCalc();
            bool was = _calculating;
            _calculating = true;
            try
            {
                EditRow(row_, type_);
            }
            finally
            {
                _calculating = was;
            }
            Modified = true;
            if (calculate) RunCalculators(table.TableName.Substring(0, 6), EventArgs.Empty);
        }

        private void EditRow(DataRow row_, DBEditType type_)
        {
            DataTable table = row_.Table;
            bool hasIndex = table.Columns.Contains("VIEWIDX");
            int index = hasIndex ? Convert.ToInt32(row_["VIEWIDX"]) : table.Rows.IndexOf(row_) + 1;
            switch (type_)
            {
                case DBEditType.Delete:
                    table.Rows.Remove(row_);
                    if (hasIndex) ShiftViewIndex(table, index, -1);
                    break;
                case DBEditType.Insert:
                    if (hasIndex) ShiftViewIndex(table, index, 1);
                    DataRow newRow = table.NewRow();
                    if (hasIndex) newRow["VIEWIDX"] = index;
                    table.Rows.Add(newRow);
                    break;
                case DBEditType.Up:
                case DBEditType.MoveUp:
                case DBEditType.Down:
                case DBEditType.MoveDown:
                    if (!hasIndex) break;
                    int other = type_ == DBEditType.Up || type_ == DBEditType.MoveUp ? index - 1 : index + 1;
                    DataRow[] neighbour = table.Select("VIEWIDX = " + other);
                    if (neighbour.Length == 0) break;
                    neighbour[0]["VIEWIDX"] = index;
                    row_["VIEWIDX"] = other;
                    break;
                case DBEditType.Copy:
                    _copiedRow = row_.ItemArray;
                    break;
                case DBEditType.Paste:
                    if (_copiedRow == null) break;
                    foreach (DataColumn column in table.Columns)
                    {
                        if (column.ColumnName != "VIEWIDX" && column.Ordinal < _copiedRow.Length) row_[column] = _copiedRow[column.Ordinal];
                    }
                    break;
            }
        }

        private static int MaxViewIndex(DataTable table_)
        {
            int max = 0;
            foreach (DataRow row in table_.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row["VIEWIDX"] != DBNull.Value) max = Math.Max(max, Convert.ToInt32(row["VIEWIDX"]));
            }
            return max;
        }

        private static void ShiftViewIndex(DataTable table_, int from_, int by_)
        {
            foreach (DataRow row in table_.Rows)
            {
                if (row.RowState != DataRowState.Deleted && Convert.ToInt32(row["VIEWIDX"]) >= from_ + (by_ < 0 ? 1 : 0))
                    row["VIEWIDX"] = Convert.ToInt32(row["VIEWIDX"]) + by_;
            }
        }

        private void SetTables(DataSet t_)
        {
            if (_t != null) _t.Tables.CollectionChanged -= Tables_CollectionChanged;
            _t = t_;
            foreach (DataTable table in _t.Tables) table.ColumnChanged += Table_ColumnChanged;
            _t.Tables.CollectionChanged += Tables_CollectionChanged;
        }

        private void Tables_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            DataTable table = e.Element as DataTable;
            if (table == null) return;
            table.ColumnChanged -= Table_ColumnChanged;
            if (e.Action == CollectionChangeAction.Add) table.ColumnChanged += Table_ColumnChanged;
        }

        private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (_loading) return;
            Modified = true;
            if (e.Column.ColumnName.StartsWith("A_", StringComparison.Ordinal) || e.Column.ColumnName == "VIEWIDX") return;
            string table = e.Column.Table.TableName;
            if (table.Length >= 6 && IsRealTimeCalc()) RunCalculators(table.Substring(0, 6), e);
        }

        internal void OnChanged(DataItem item_, bool calculate_)
        {
            if (_loading) return;
            Modified = true;
            string key = item_.FieldName;
            if (calculate_ && key.Length > 9 && key[6] == '_' && key[8] == '_' && IsRealTimeCalc())
                RunCalculators(key.Substring(0, 6), EventArgs.Empty);
        }

        private bool IsRealTimeCalc()
        {
            return InvokeEvent && !_calculating && ConfigManager.GetInstance().Setting.IsRealTimeCalc;
        }

        #endregion

        #region calculation

        /// <summary>Runs the calculators of one form now, whatever InvokeEvent and the settings say.</summary>
        public void ForcedInvokeCalculate(string formName_, EventArgs eventArgs_ = null)
        {
            RunCalculators(formName_, eventArgs_ ?? EventArgs.Empty);
        }

        private void RunCalculators(string formName_, EventArgs eventArgs_)
        {
            if (_calculators == null) _calculators = Schema.CreateCalculators();
            List<ICalculate> group = _calculators.Where(p => p.Key == formName_ || IsSecondStage(p.Key, formName_)).OrderBy(p => p.Key, StringComparer.Ordinal).SelectMany(p => p.Value).ToList();
            bool was = _calculating;
            _calculating = true;
            try
            {
                foreach (ICalculate calculator in group) calculator.Calculate(this, eventArgs_);
            }
            finally
            {
                _calculating = was;
            }
        }

        /// <summary>"H06260_1" is a second stage of "H06260": it runs right after that form's calculators.</summary>
        private static bool IsSecondStage(string name_, string formName_)
        {
            return name_.Length > formName_.Length + 1 && name_.StartsWith(formName_ + "_", StringComparison.Ordinal) && name_.Skip(formName_.Length + 1).All(char.IsDigit);
        }

        #endregion

        #region file

        /// <summary>Writes the whole return to path_.</summary>
        public void Save(string path_)
        {
            DataSet file = new DataSet("HojinData");
            foreach (DataTable table in _t.Tables)
            {
                if (table.Rows.Count > 0) file.Tables.Add(table.Copy());
            }
            DataTable info = file.Tables.Add("__INFO");
            info.Columns.Add("Edition");
            info.Columns.Add("Version");
            info.Columns.Add("Ban");
            info.Rows.Add(Edition.ToString(), Version ?? "", Ban ?? "");
            DataTable fields = file.Tables.Add("__FIELDS");
            fields.Columns.Add("K");
            fields.Columns.Add("V");
            fields.Columns.Add("N", typeof(bool));
            fields.Columns.Add("A", typeof(int));
            foreach (DataItem item in _items.Values)
            {
                if (item.Value == null && item.A == 0) continue;
                fields.Rows.Add(item.FieldName, DataItem.ToText(item.Value), item.Value is decimal, (int)item.A);
            }
            string folder = Path.GetDirectoryName(Path.GetFullPath(path_));
            Directory.CreateDirectory(folder);
            file.WriteXml(path_, XmlWriteMode.WriteSchema);
            FilePath = path_;
            Modified = false;
        }

        /// <summary>Reads a return written by Save.</summary>
        public void Load(string path_)
        {
            DataSet file = new DataSet();
            file.ReadXml(path_, XmlReadMode.ReadSchema);
            NewData();
            _loading = true;
            try
            {
                DataTable info = file.Tables["__INFO"];
                FileEdition = info != null && info.Rows.Count > 0 ? info.Rows[0]["Edition"].ToString() : "";
                FileVersion = info != null && info.Rows.Count > 0 ? info.Rows[0]["Version"].ToString() : "";
                DataTable fields = file.Tables["__FIELDS"];
                if (fields != null)
                {
                    foreach (DataRow row in fields.Rows)
                    {
                        DataItem item = this[row["K"].ToString()];
                        string text = row["V"] == DBNull.Value ? "" : row["V"].ToString();
                        item.Value = row["N"] is bool && (bool)row["N"] ? (object)DataItem.ToDecimal(text) : text;
                        item.A = (FieldAttribute)Convert.ToInt32(row["A"]);
                    }
                }
                if (info != null) file.Tables.Remove(info);
                if (fields != null) file.Tables.Remove(fields);
                IsOldEdition = Edition != 0 && FileEdition != Edition.ToString();
                if (IsOldEdition)
                {
                    OldT = file;
                }
                else
                {
                    foreach (DataTable table in file.Tables) CopyRows(table, _t);
                }
            }
            finally
            {
                _loading = false;
            }
            FilePath = path_;
            Modified = false;
        }

        /// <summary>Copies a table's rows into the table of the same name in target_ (added whole when target_ has none).</summary>
        internal static void CopyRows(DataTable source_, DataSet target_)
        {
            DataTable target = target_.Tables[source_.TableName];
            if (target == null)
            {
                target_.Tables.Add(source_.Copy());
                return;
            }
            foreach (DataRow row in source_.Rows)
            {
                DataRow newRow = target.NewRow();
                foreach (DataColumn column in source_.Columns)
                {
                    if (!target.Columns.Contains(column.ColumnName) || row[column] == DBNull.Value) continue;
                    try
                    {
                        newRow[column.ColumnName] = row[column];
                    }
                    catch (Exception)
                    {
                        // A value the new column cannot hold keeps the column's default.
                    }
                }
                target.Rows.Add(newRow);
            }
        }

        #endregion

        #region properties

        /// <summary>Field changes and cell changes run calculations (see the top of this file).</summary>
        public bool InvokeEvent { get; set; } = true;
        public bool Modified { get; set; }
        public bool IsReadOnly { get; set; }
        public string FilePath { get; set; } = "";
        /// <summary>The program's edition (fiscal year) and version, written into saved files.</summary>
        public int Edition { get; set; }
        public string Version { get; set; } = "";
        public string Ban { get; set; } = "";
        /// <summary>Edition and version of the file last loaded.</summary>
        public string FileEdition { get; set; } = "";
        public string FileVersion { get; set; } = "";
        public bool IsOldEdition { get; set; }
        public bool IsHenkanMode { get; set; }
        public bool AllCalculate { get; set; }
        public bool RecalculateFlag { get; set; }
        public bool ExcludeReCalcChange { get; set; }
        public MessageManager MessageMan { get; set; }
        public MessageManager MessageManKobetu { get; set; }
        public ProgressDialog2 ProgressDialog2 { get; set; }
        public CipherDataManager CipherD { get; set; }
        public LinkDataManager LinkD { get; set; }
        public DBType LoadDBType { get; set; }
        public DBType SaveDBType { get; set; }
        public string DataFile { get; set; }
        public List<string> CheckSaveFileDBList { get; set; }
        public List<string> CheckSaveFileTreeList { get; set; }
        public bool EnableAutoSave { get; set; }
        public string InitialShinkokuKubun { get; set; } = "";
        public bool IsCautionAccessAuthority { get; set; }
        public bool IsCautionCloudPrint { get; set; }
        public bool IsCautionCloudPrintPreview { get; set; }
        public bool IsCautionMynumberPreview { get; set; }
        public bool IsCautionMynumberPreview2 { get; set; }
        public bool IsCautionMynumberPrint { get; set; }
        public bool IsCautionMynumberPrint2 { get; set; }
        public bool IsCompress { get; set; }
        public bool IsExistCloudData { get; set; }
        public bool IsInUse { get; set; }
        public bool IsOverUploadData { get; set; }
        public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
        public List<string> ListAuthorityErr { get; set; }
        public List<string> ListBirthErr { get; set; }
        public List<string> ListNotExistMynumber { get; set; }
        public string ModeSettei { get; set; }
        public Hashtable myHash { get; set; }
        public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
        public FendevioOperationType Operation { get; set; }
        public ProductType Product { get; set; }
        public string ProductID { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
        public object StorageForLoad { get; set; }
        public object StorageForSave { get; set; }

        #endregion
    }
}
