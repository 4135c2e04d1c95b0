using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>データ集計(法人)</summary>
    public class Table_DORGNZ : FormMDIBase
    {
        public Table_DORGNZ(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_DORGNZ;
        }
    }
}
