// Stand-in for the framework's typed menu DataSet: the MainMenu table of the forms menu (one row per form and group).
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
        {
            DataSetName = "MainMenuDataSet";
            Tables.Add(new MainMenuDataTable());
        }

        public MainMenuDataTable MainMenu
        {
            get { return (MainMenuDataTable)Tables["MainMenu"]; }
        }

        public class MainMenuDataTable : DataTable
        {
            public MainMenuDataTable() : base("MainMenu")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("KUBUN", typeof(string));
                Columns.Add("MEI", typeof(string)).DefaultValue = "";
                Columns.Add("VISIBLE", typeof(bool)).DefaultValue = true;
                Columns.Add("CANDEL", typeof(bool)).DefaultValue = false;
                Columns.Add("SORT", typeof(int)).DefaultValue = 0;
                Columns.Add("LEVEL", typeof(int)).DefaultValue = 1;
                Columns.Add("GROUP", typeof(string)).DefaultValue = "";
                Columns.Add("PARENT_ID", typeof(string)).DefaultValue = "";
                Columns.Add("PARENT_KUBUN", typeof(string)).DefaultValue = "";
                PrimaryKey = new[] { Columns["ID"], Columns["KUBUN"] };
            }

            public MainMenuRow FindByIDKUBUN(string id, string kubun)
            {
                return (MainMenuRow)Rows.Find(new object[] { id, kubun });
            }

            protected override Type GetRowType() { return typeof(MainMenuRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MainMenuRow(builder); }
            protected override DataTable CreateInstance() { return new MainMenuDataTable(); }
        }

        public class MainMenuRow : DataRow
        {
            internal MainMenuRow(DataRowBuilder builder) : base(builder) { }

            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }
            public string KUBUN { get { return (string)this["KUBUN"]; } set { this["KUBUN"] = value; } }
            public string MEI { get { return this["MEI"].ToString(); } set { this["MEI"] = value; } }
            public bool VISIBLE { get { return true.Equals(this["VISIBLE"]); } set { this["VISIBLE"] = value; } }
        }
    }
}
