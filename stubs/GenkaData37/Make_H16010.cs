// Stand-in for the depreciation program's schedule 16 builder: hands the ledger rows of one kind on to that form's table.
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.GenkaData37
{
    public static class Make_H16010
    {
        /// <summary>
        /// Fills the form table of type_ (H160101 for Type01 …) in genka_ with the ASSET rows whose TYPE
        /// is type_'s name, in VIEWIDX order, leaving out disposed assets (JYOKYAKU 1) when the setting
        /// says so. Type08 (H16080) has no table: its fields come with the data as they are.
        /// </summary>
        public static void GetData(DataManager genka_, H16SettingItem setting_, H16TYPE type_)
        {
            string tableName = TableName(type_);
            DataTable asset = genka_.T.Tables["ASSET"];
            if (tableName == null || asset == null) return;
            DataTable table = genka_.T.Tables[tableName] ?? genka_.T.Tables.Add(tableName);
            if (!table.Columns.Contains("VIEWIDX")) table.Columns.Add("VIEWIDX", typeof(int));
            table.Rows.Clear();
            foreach (DataRow row in asset.Select("TYPE = '" + type_ + "'", "VIEWIDX"))
            {
                if (setting_.IsNotPrintJyokyaku && row["JYOKYAKU"].ToString() == "1") continue;
                DataRow newRow = table.NewRow();
                foreach (DataColumn column in asset.Columns)
                    if (column.ColumnName.StartsWith("C") && table.Columns.Contains(column.ColumnName) && row[column] != System.DBNull.Value)
                        newRow[column.ColumnName] = row[column];
                newRow["VIEWIDX"] = table.Rows.Count + 1;
                table.Rows.Add(newRow);
            }
        }

        private static string TableName(H16TYPE type_)
        {
            switch (type_)
            {
                case H16TYPE.Type01: return "H160101";
                case H16TYPE.Type02: return "H160201";
                case H16TYPE.Type04: return "H160401";
                case H16TYPE.Type06: return "H160601";
                case H16TYPE.Type16_1: return "H160602";
                case H16TYPE.Type07: return "H160701";
            }
            return null;
        }
    }
}
