/*
 * Table form whose constructor keeps the DataManager in D and sets the H10060 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>固定資産売却損益計算書</summary>
    public class Table_H10060 : FormMDIBase
    {
        public Table_H10060(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H10060;
        }
    }
}
