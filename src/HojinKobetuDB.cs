/*
 * Defines the import error-log table with a numbered key and eight string columns, and a data set
 * that holds one such table.
 */
using System.Data;

namespace HojinKobetuDB
{
    /// <summary>
    /// 財務諸表インポートのエラーログ
    /// </summary>
    public class XBRL_ERR_LOGDataTable : DataTable
    {
        public XBRL_ERR_LOGDataTable() : base("XBRL_ERR_LOG")
        {
            Columns.Add("NO", typeof(int));
            // Empty-string defaults mean new rows hold "" instead of DBNull in these columns.
            foreach (string name in new[] { "CYOHYO", "KAMOKU", "KINGAKU", "BIKO", "CONVERT_KAMOKU", "SETTING", "CONVERT_CYOHYO", "CONVERT_LABELNAME" })
                Columns.Add(name, typeof(string)).DefaultValue = "";
        }
    }
}

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法人個別データセット
    /// </summary>
    public class HojinKobetuDB : DataSet
    {
        public HojinKobetuDB()
        {
            // Inside this class the bare name would mean the class itself, so global:: is needed
            // to reach the namespace of the same name.
            Tables.Add(new global::HojinKobetuDB.XBRL_ERR_LOGDataTable());
        }
    }
}
