// Stand-in for the e-filing master DataSet of Hand.Fendevio.Athena.DenshiMaster2 (municipalities and tax offices).
using System;
using System.Data;

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    /// <summary>電子申告マスター（市区町村・事務所）</summary>
    public class MasterDB : DataSet
    {
        public MasterDB()
        {
            DataSetName = "MasterDB";
            Tables.Add(new TM_ADDR_NDataTable());
            DataTable jimusyo = Tables.Add("TM_JIMUSYO");
            jimusyo.Columns.Add("JIMUSYO_CD");
            jimusyo.Columns.Add("JIMUSYO_NM");
            Tables.Add("TM_VERSION").Columns.Add("VERSION");
        }

        public TM_ADDR_NDataTable TM_ADDR_N { get { return (TM_ADDR_NDataTable)Tables["TM_ADDR_N"]; } }

        /// <summary>市区町村マスター</summary>
        public class TM_ADDR_NDataTable : DataTable
        {
            public TM_ADDR_NDataTable() : base("TM_ADDR_N")
            {
                foreach (string name in new[] { "ADDR_CD", "ADDR_KBN", "ADDR_NM", "SYUKEI_NM", "SUM_ADDR_CD1" })
                    Columns.Add(name, typeof(string)).DefaultValue = "";
            }

            protected override Type GetRowType() { return typeof(TM_ADDR_NRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TM_ADDR_NRow(builder); }
        }

        /// <summary>市区町村マスターの行</summary>
        public class TM_ADDR_NRow : DataRow
        {
            internal TM_ADDR_NRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>団体コード</summary>
            public string ADDR_CD { get { return this["ADDR_CD"].ToString(); } }
            /// <summary>住所区分</summary>
            public string ADDR_KBN { get { return this["ADDR_KBN"].ToString(); } }
            /// <summary>市区町村名</summary>
            public string ADDR_NM { get { return this["ADDR_NM"].ToString(); } }
            /// <summary>集計用の市区町村名</summary>
            public string SYUKEI_NM { get { return this["SYUKEI_NM"].ToString(); } }
            /// <summary>集計先の団体コード（空なら自身）</summary>
            public string SUM_ADDR_CD1 { get { return this["SUM_ADDR_CD1"].ToString(); } }
        }
    }
}
