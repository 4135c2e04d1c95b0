/*
 * Builds an empty XBRLSE table whose column names, types and defaults are copied from the XBRLSE
 * table of a new DataManager's T set.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 申告データの表の型です。
    /// </summary>
    public class DB
    {
        /// <summary>
        /// 株主資本等変動計算書（XBRLSE）の行を入れる表です。列は申告データの XBRLSE 表と同じです。
        /// </summary>
        public class XBRLSEDataTable : DataTable
        {
            public XBRLSEDataTable()
                : base("XBRLSE")
            {
                foreach (DataColumn column in new DataManager().T.Tables["XBRLSE"].Columns)
                {
                    // Only the schema is copied; no rows, keys or constraints come across.
                    Columns.Add(column.ColumnName, column.DataType).DefaultValue = column.DefaultValue;
                }
            }
        }
    }
}
