/*
 * Builds in code a DataSet named TekiyoGakuMeisai that holds one table, SOTIHOU, whose ten columns
 * are all strings. The table overrides row creation so that every row it makes is a SOTIHOURow,
 * and that row type exposes each column as a read-only string property. Filling the table is left
 * to the caller.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>措置法の条項及び区分番号の一覧（SotihouList.xml を読み込む型付きデータセット）</summary>
    public class TekiyoGakuMeisai : DataSet
    {
        public TekiyoGakuMeisai()
        {
            DataSetName = "TekiyoGakuMeisai";
            Tables.Add(new SOTIHOUDataTable());
        }

        /// <summary>特別措置（LIST）ごとの条項（JYOUKOU）と区分番号（KUBUN）、明細書へ写す条・項・号など</summary>
        public class SOTIHOUDataTable : DataTable
        {
            public SOTIHOUDataTable() : base("SOTIHOU")
            {
                // A DefaultValue of "" means a row made with NewRow starts with an empty string in
                // every column rather than DBNull.
                foreach (string c in new[] { "LIST", "JYOUKOU", "KUBUN", "GAITOU1", "GAITOU2", "GAITOUKOU", "GAITOUGOU", "SAIBUN", "SANKOU", "KYUJYOUKOU" })
                    Columns.Add(c, typeof(string)).DefaultValue = "";
            }

            /// <summary>
            /// Both overrides are needed: NewRowFromBuilder makes NewRow and data loading create
            /// SOTIHOURow objects, and GetRowType reports that type to the table, so casting its
            /// rows to SOTIHOURow succeeds.
            /// </summary>
            protected override Type GetRowType() { return typeof(SOTIHOURow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SOTIHOURow(builder); }
        }

        /// <summary>一行。明細書へ写す値は文字列で、値のない要素は空文字になる</summary>
        public class SOTIHOURow : DataRow
        {
            internal SOTIHOURow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Convert.ToString returns "" for DBNull and for null, so a column holding DBNull
            /// still reads as an empty string through these properties.
            /// </summary>
            public string LIST { get { return Convert.ToString(this["LIST"]); } }
            public string JYOUKOU { get { return Convert.ToString(this["JYOUKOU"]); } }
            public string KUBUN { get { return Convert.ToString(this["KUBUN"]); } }
            public string GAITOU1 { get { return Convert.ToString(this["GAITOU1"]); } }
            public string GAITOU2 { get { return Convert.ToString(this["GAITOU2"]); } }
            public string GAITOUKOU { get { return Convert.ToString(this["GAITOUKOU"]); } }
            public string GAITOUGOU { get { return Convert.ToString(this["GAITOUGOU"]); } }
            public string SAIBUN { get { return Convert.ToString(this["SAIBUN"]); } }
            public string SANKOU { get { return Convert.ToString(this["SANKOU"]); } }
            public string KYUJYOUKOU { get { return Convert.ToString(this["KYUJYOUKOU"]); } }
        }
    }
}
