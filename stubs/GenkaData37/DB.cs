// Stand-in for the depreciation program's data set: its asset ledger (ASSET), one row per asset with the schedule 16 form it goes to.
using System.Data;

namespace Hand.Fendevio.GenkaData37
{
    public class DB : DataSet
    {
        public DB()
        {
            DataSetName = "DB";
            DataTable asset = Tables.Add("ASSET");
            asset.Columns.Add("VIEWIDX", typeof(int));
            asset.Columns.Add("TYPE", typeof(string));
            asset.Columns.Add("JYOKYAKU", typeof(int)).DefaultValue = 0;
        }
    }
}
