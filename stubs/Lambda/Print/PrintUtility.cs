// Stand-in for the print helpers of the maker's print renderer (Print.dll): row counts and total rows of detail tables.
using System;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    public static class PrintUtility
    {
        /// <summary>Position (1-based, in VIEWIDX order) of the last row that holds a value in a C column, so trailing empty rows add no pages; 0 when none does.</summary>
        public static int RecordCount(DataTable table, string filter)
        {
            DataRow[] rows = table.Select(filter, table.Columns.Contains("VIEWIDX") ? "VIEWIDX" : string.Empty);
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                foreach (DataColumn column in table.Columns)
                {
                    object value = rows[i][column];
                    if (column.ColumnName[0] != 'C' || value == DBNull.Value) continue;
                    if (IsNumber(column.DataType) ? Convert.ToDecimal(value) != 0 : value.ToString() != string.Empty && !value.Equals(false)) return i + 1;
                }
            }
            return 0;
        }

        /// <summary>A new row (not added) holding the sums of the numeric C columns over the rows the filter selects, with VIEWIDX = code.</summary>
        public static DataRow GetKei(DataTable table, string filter, int code)
        {
            DataRow row = GetRowEmpty(table);
            foreach (DataColumn column in table.Columns)
            {
                if (column.ColumnName[0] != 'C' || !IsNumber(column.DataType)) continue;
                object sum = table.Compute(string.Format("Sum({0})", column.ColumnName), filter);
                if (sum != DBNull.Value) row[column] = Convert.ChangeType(sum, column.DataType);
            }
            row["VIEWIDX"] = code;
            return row;
        }

        public static DataRow GetKei(DataTable table, string filter, PrintLevel level)
        {
            return GetKei(table, filter, (int)level);
        }

        /// <summary>A new blank row (not added): numbers 0, texts empty.</summary>
        public static DataRow GetRowEmpty(DataTable table)
        {
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                if (row[column] != DBNull.Value) continue;
                if (IsNumber(column.DataType)) row[column] = Convert.ChangeType(0, column.DataType);
                else if (column.DataType == typeof(string)) row[column] = string.Empty;
            }
            return row;
        }

        internal static bool IsNumber(Type type)
        {
            TypeCode code = Type.GetTypeCode(type);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }
}
