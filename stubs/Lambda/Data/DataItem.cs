// Stand-in for the framework's field item (the value the DataManager indexer returns).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// One single field of a return ("FORM_T_a_b_c", "X_..."), or a column descriptor of a detail
    /// table ("FORM_D_n_Cm", used through L and LV). The value is stored once and read through
    /// views: C (decimal), I (int), S (string), B (bool), D (decimal). A value set through one view
    /// reads back through another (S = "19.0" reads as C 19.0; C = 5 reads as S "5"); a blank
    /// field reads C 0 and S "". Setting C, I, S, SS, SC or B is a change: the DataManager then
    /// recalculates the field's form (see DataManager).
    /// </summary>
    public class DataItem
    {
        private readonly DataManager _owner;
        private object _value;
        private FieldAttribute _attribute;
        private Dictionary<DataRow, object> _lists;

        internal DataItem(DataManager owner_, string fieldName_)
        {
            _owner = owner_;
            FieldName = fieldName_;
        }

        public string FieldName { get; private set; }

        /// <summary>The raw value: null (blank), a decimal or a string.</summary>
        internal object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public decimal C
        {
            get { return ToDecimal(_value); }
            set { Set(value); }
        }

        public int I
        {
            get { return decimal.ToInt32(decimal.Truncate(C)); }
            set { Set((decimal)value); }
        }

        public string S
        {
            get { return ToText(_value); }
            set { Set(value ?? ""); }
        }

        /// <summary>Sets the text as given (decimal places kept).</summary>
        public string SS
        {
            get { return S; }
            set { Set(value ?? ""); }
        }

        /// <summary>Sets the text like S (a screen's entry), with recalculation.</summary>
        public string SC
        {
            get { return S; }
            set { Set(value ?? ""); }
        }

        public bool B
        {
            get { return C != 0; }
            set { Set(value ? 1m : 0m); }
        }

        public decimal D
        {
            get { return C; }
        }

        public FieldAttribute A
        {
            get { return _attribute; }
            set
            {
                if (_attribute == value) return;
                _attribute = value;
                _owner.OnChanged(this, false);
            }
        }

        /// <summary>Choices of a list field or column as "code:name" pairs separated by ",".</summary>
        public string LItems { get; set; } = "";

        public string LName { get; set; } = "";

        public string Tag { get; set; } = "";

        /// <summary>The choice list ([i,0] code, [i,1] name) for a row (null: the field's own list).</summary>
        public ListAccessor L
        {
            get { return new ListAccessor(this); }
        }

        /// <summary>The name of the choice that the row's column holds (the column is the descriptor's "Cm").</summary>
        public ListValueAccessor LV
        {
            get { return new ListValueAccessor(this); }
        }

        private void Set(object value_)
        {
            if (Equals(_value, value_)) return;
            _value = value_;
            _owner.OnChanged(this, true);
        }

        internal static decimal ToDecimal(object value_)
        {
            if (value_ is decimal) return (decimal)value_;
            string text = value_ as string;
            decimal result;
            if (!string.IsNullOrEmpty(text) && decimal.TryParse(text.Replace(",", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result)) return result;
            return 0m;
        }

        internal static string ToText(object value_)
        {
            if (value_ == null) return "";
            if (value_ is decimal) return ((decimal)value_).ToString(CultureInfo.InvariantCulture);
            return (string)value_;
        }

        private string[,] GetList(DataRow row_)
        {
            object list;
            if (_lists != null && row_ != null && _lists.TryGetValue(row_, out list)) return (string[,])list;
            if (_lists != null && _lists.TryGetValue(NullRow, out list)) return (string[,])list;
            string[] pairs = LItems.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[,] built = new string[Math.Max(pairs.Length, 1), 2];
            for (int i = 0; i < pairs.Length; i++)
            {
                int colon = pairs[i].IndexOf(':');
                built[i, 0] = colon < 0 ? pairs[i] : pairs[i].Substring(0, colon);
                built[i, 1] = colon < 0 ? pairs[i] : pairs[i].Substring(colon + 1);
            }
            SetList(null, built);
            return built;
        }

        private void SetList(DataRow row_, object list_)
        {
            if (_lists == null) _lists = new Dictionary<DataRow, object>();
            _lists[row_ ?? NullRow] = list_;
        }

        private static readonly DataRow NullRow = new DataTable().NewRow();

        public class ListAccessor
        {
            private readonly DataItem _item;
            internal ListAccessor(DataItem item_) { _item = item_; }

            public object this[DataRow row_]
            {
                get { return _item.GetList(row_); }
                set { _item.SetList(row_, value); }
            }
        }

        public class ListValueAccessor
        {
            private readonly DataItem _item;
            internal ListValueAccessor(DataItem item_) { _item = item_; }

            public object this[DataRow row_]
            {
                get
                {
                    string name = _item.FieldName;
                    string column = name.Substring(name.LastIndexOf('_') + 1);
                    string code = row_ == null || !row_.Table.Columns.Contains(column) ? "" : row_[column].ToString();
                    string[,] list = _item.GetList(row_);
                    for (int i = 0; i < list.GetLength(0); i++)
                    {
                        if (list[i, 0] == code) return list[i, 1] ?? "";
                    }
                    return "";
                }
            }
        }
    }
}
