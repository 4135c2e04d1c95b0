// Stand-in for the framework's backup log DataSet (BackupDB): one LOGLST row per file backed up or restored.
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public class BackupDB : DataSet
    {
        public BackupDB()
        {
            DataSetName = "BackupDB";
            Tables.Add(new LOGLSTDataTable());
        }

        public LOGLSTDataTable LOGLST { get { return (LOGLSTDataTable)Tables["LOGLST"]; } }

        public class LOGLSTDataTable : DataTable
        {
            public LOGLSTDataTable() : base("LOGLST")
            {
                Columns.Add("DATE", typeof(DateTime));
                foreach (string name in new[] { "KUBUN", "FILENAME", "NAME", "FOLDER", "EXT1", "EXT2", "EXT3" })
                    Columns.Add(name, typeof(string)).DefaultValue = "";
            }

            public LOGLSTRow NewLOGLSTRow() { return (LOGLSTRow)NewRow(); }

            protected override Type GetRowType() { return typeof(LOGLSTRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LOGLSTRow(builder); }
        }

        public class LOGLSTRow : DataRow
        {
            internal LOGLSTRow(DataRowBuilder builder) : base(builder) { }

            public DateTime DATE { get { return (DateTime)this["DATE"]; } set { this["DATE"] = value; } }
            /// <summary>操作（バックアップ／リストア）</summary>
            public string KUBUN { get { return this["KUBUN"].ToString(); } set { this["KUBUN"] = value; } }
            public string FILENAME { get { return this["FILENAME"].ToString(); } set { this["FILENAME"] = value; } }
            public string NAME { get { return this["NAME"].ToString(); } set { this["NAME"] = value; } }
            /// <summary>コピー先のフォルダ</summary>
            public string FOLDER { get { return this["FOLDER"].ToString(); } set { this["FOLDER"] = value; } }
            /// <summary>製品ごとの拡張情報</summary>
            public string EXT1 { get { return this["EXT1"].ToString(); } set { this["EXT1"] = value; } }
        }
    }
}
