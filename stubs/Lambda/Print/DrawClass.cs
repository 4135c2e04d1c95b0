// Stand-in for the draw class of the maker's print renderer (Print.dll). The layout data (HojinPrn37.dll) can't be had,
// so a layout is made from the data: the single fields of the layout's form, then the columns of the rows in DataRows,
// in reading order. Each record goes through the print class's hooks and is drawn as text (HandDocument); the company items
// (X_...) of the header are no amounts of the form, so the zero hook is never asked about them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Lambda.Print
{
    public class DrawClass
    {
        public delegate void judgeJyoken(ref OutRecClass outrec, DataManager dm, int recno);
        public delegate bool JyokenZero(FieldNameClass fieldname, DataManager dm, int recno);
        public delegate int DataRowNo();
        public delegate void ProcessData(ref OutRecClass outrec);

        /// <summary>Print condition and text editing of each record.</summary>
        public event judgeJyoken onJudgeJyoken;
        /// <summary>Asked for a number field of the form or its rows whose value is 0: true prints the 0, false leaves the field out.</summary>
        public event JyokenZero onJyokenZero;
        /// <summary>The data row of the page (1-based): each page then prints one row.</summary>
        public event DataRowNo onDataRowNo;
        /// <summary>The last step before a record is drawn.</summary>
        public event ProcessData onProcessData;

        private readonly DataSet dataSet;

        public DrawClass(string id, string printdll, DataManager dm)
        {
            ID = id;
            DataManager = dm;
        }

        public DrawClass(string id, string printdll, DataSet ds)
        {
            ID = id;
            dataSet = ds;
        }

        public string ID { get; }
        public DataManager DataManager { get; }
        public DataRow[][] DataRows { get; set; }
        public int MaxPageNo { get; set; } = 1;
        public int CurPageNo { get; private set; }
        public PointF Margin { get; set; }
        public int TargetFlags { get; set; }

        /// <summary>Fills the record's text from the data: a single field from the DataManager, a detail field from its row.</summary>
        public virtual void OnDataManager(ref OutRecClass outrec, int recno)
        {
            FieldNameClass name = outrec.FieldName;
            object value;
            if (name._データ種類 == DataKind.DataTable)
            {
                DataRow row = DataRows[GroupOf(name)][recno];
                value = row[name.Column != string.Empty ? name.Column : name.要素１];
            }
            else
            {
                value = SingleValue(name.ToString());
            }
            outrec.IsMinus = false;
            if (outrec.Code == DrawCode.数値 && value != DBNull.Value && value.ToString() != string.Empty)
            {
                decimal number = Convert.ToDecimal(value);
                outrec.IsMinus = number < 0;
                outrec.Text = new string[] { string.Format(outrec.OutFormat.FormatString, Math.Abs(number)) };
            }
            else
            {
                outrec.Text = value.ToString().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            }
        }

        protected virtual bool DrawHeader(ref OutRecClass outrec)
        {
            return false;
        }

        protected virtual bool DrawFooter(ref OutRecClass outrec)
        {
            return false;
        }

        /// <summary>The records of page pageNo (1-based) that are to be drawn, after every hook.</summary>
        internal List<OutRecClass> MakePage(int pageNo)
        {
            CurPageNo = pageNo;
            var page = new List<OutRecClass>();
            OutRecClass header = new OutRecClass(new FieldNameClass(string.Empty), DrawCode.文字列印字);
            if (DrawHeader(ref header)) page.Add(header);

            int hooked = onDataRowNo != null ? onDataRowNo() - 1 : -1;
            var lines = new List<KeyValuePair<int, int>>();   // (group, recno) of the detail lines on this page
            for (int g = 0; DataRows != null && g < DataRows.Length; g++)
            {
                DataRow[] rows = DataRows[g] ?? new DataRow[0];
                int perPage = (rows.Length + Math.Max(MaxPageNo, 1) - 1) / Math.Max(MaxPageNo, 1);
                int first = hooked >= 0 ? hooked : (pageNo - 1) * perPage;
                int last = hooked >= 0 ? hooked + 1 : Math.Min(rows.Length, first + perPage);
                for (int r = first; r < last && r < rows.Length; r++)
                {
                    if (rows[r] != null) lines.Add(new KeyValuePair<int, int>(g, r));
                }
            }
            int pageRecno = hooked >= 0 ? hooked : lines.Count > 0 ? lines[0].Value : 0;

            foreach (string field in SingleFields())
            {
                Process(page, MakeRecord(field, DataKind.DataManager, SingleValue(field)), pageRecno, !field.StartsWith("X_"));
            }
            foreach (KeyValuePair<int, int> line in lines)
            {
                DataRow row = DataRows[line.Key][line.Value];
                foreach (DataColumn column in DetailColumns(row.Table))
                {
                    string field = Regex.IsMatch(column.ColumnName, @"^C\d+$")
                        ? string.Format("{0}_D_{1}_{2}", TableTag(row.Table), line.Key + 1, column.ColumnName)
                        : row.Table.TableName + "_" + column.ColumnName;
                    Process(page, MakeRecord(field, DataKind.DataTable, row[column]), line.Value, true);
                }
            }

            OutRecClass footer = new OutRecClass(new FieldNameClass(string.Empty), DrawCode.文字列印字);
            if (DrawFooter(ref footer)) page.Add(footer);
            return page;
        }

        private void Process(List<OutRecClass> page, OutRecClass outrec, int recno, bool formsOwn)
        {
            OnDataManager(ref outrec, recno);
            decimal number;
            if (outrec.Code == DrawCode.数値 && decimal.TryParse(outrec.Text[0], out number) && number == 0)
            {
                outrec.IsPrint = formsOwn && onJyokenZero != null && onJyokenZero(outrec.FieldName, DataManager, recno);
            }
            onJudgeJyoken?.Invoke(ref outrec, DataManager, recno);
            onProcessData?.Invoke(ref outrec);
            if (outrec.IsPrint && outrec.Text.Any(t => !string.IsNullOrEmpty(t))) page.Add(outrec);
        }

        private static OutRecClass MakeRecord(string field, DataKind kind, object value)
        {
            bool number = value != null && value != DBNull.Value && PrintUtility.IsNumber(value.GetType());
            var outrec = new OutRecClass(new FieldNameClass(field) { _データ種類 = kind }, number ? DrawCode.数値 : DrawCode.文字列印字);
            if (number)
            {
                int scale = (decimal.GetBits(Convert.ToDecimal(value))[3] >> 16) & 0xFF;
                outrec.OutFormat.FormatString = scale == 0 ? "{0:#,##0}" : "{0:#,##0." + new string('0', scale) + "}";
            }
            return outrec;
        }

        /// <summary>The group (index into DataRows) a detail field reads: its number, or the group of the table it names.</summary>
        private int GroupOf(FieldNameClass name)
        {
            if (name.Column != string.Empty) return int.Parse(name.要素１) - 1;
            for (int g = 0; g < DataRows.Length; g++)
            {
                if (DataRows[g] != null && DataRows[g].Length > 0 && DataRows[g][0].Table.TableName == name.タグ名) return g;
            }
            return 0;
        }

        private string TableTag(DataTable table)
        {
            return table.TableName.Length > 1 ? table.TableName.Substring(0, table.TableName.Length - 1) : ID;
        }

        private static IEnumerable<DataColumn> DetailColumns(DataTable table)
        {
            IEnumerable<DataColumn> columns = table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "VIEWIDX" && !c.ColumnName.StartsWith("A_"));
            return columns.OrderBy(c => Regex.IsMatch(c.ColumnName, @"^C\d+$") ? int.Parse(c.ColumnName.Substring(1)) : 0);
        }

        private List<string> singleFields;

        /// <summary>The program's own bookkeeping items among the company's items (data status, edition, codes): no form prints them.</summary>
        private static readonly string[] Bookkeeping = { "X_STATUS", "X_Nendo", "X_Ban", "X_Version", "X_ZEIRISHIKBN", "X_SHINKOKUKBNkubunCD" };

        /// <summary>The single fields of the layout that hold a value, in reading order: the company's items (X_...) as the header, then the fields of
        /// the form that the layout id names, else those of the forms that share its first five letters (H06032 prints H06030's fields).</summary>
        private List<string> SingleFields()
        {
            if (singleFields != null) return singleFields;
            singleFields = new List<string>();
            if (DataManager == null) return singleFields;
            var held = new List<string>();
            DataManager.EnumDataItemProc((key, item) => { if (item.Value != null) held.Add(key); });
            string tag = ID.Length >= 6 ? ID.Substring(0, 6) : ID;
            List<string> names = held.Where(n => n.StartsWith(tag + "_T_")).ToList();
            if (names.Count == 0 && tag.Length == 6)
            {
                names = held.Where(n => n.StartsWith(tag.Substring(0, 5)) && n.IndexOf("_T_") == 6).ToList();
            }
            singleFields = held.Where(n => n.StartsWith("X_") && !Bookkeeping.Contains(n)).OrderBy(n => n, StringComparer.Ordinal)
                .Concat(names.OrderBy(n => n, Comparer<string>.Create(CompareFields))).ToList();
            return singleFields;
        }

        private static int CompareFields(string a, string b)
        {
            string[] x = a.Split('_'), y = b.Split('_');
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
            {
                int p, q;
                int c = int.TryParse(x[i], out p) && int.TryParse(y[i], out q) ? p.CompareTo(q) : string.CompareOrdinal(x[i], y[i]);
                if (c != 0) return c;
            }
            return x.Length.CompareTo(y.Length);
        }

        /// <summary>The value of a single field: a number (decimal) where it holds one (an amount typed as text counts, and among the company's
        /// items a date part; texts with leading zeros or more digits, such as codes, phone numbers and postal codes, stay text), else its text.</summary>
        private object SingleValue(string field)
        {
            object value = DataManager[field].Value;
            string text = value as string;
            decimal number;
            if (text != null && Regex.IsMatch(text, field.StartsWith("X_") ? @"^(0|[1-9][0-9]{0,3})$" : @"^-?(0|[1-9][0-9]{0,11})(\.[0-9]+)?$") && decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) return number;
            return value ?? string.Empty;
        }
    }
}
