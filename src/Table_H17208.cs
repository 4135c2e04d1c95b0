/*
 * Table form whose constructor keeps the DataManager in D and sets the H17208 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>（特例）残存耐用年数に関する付表</summary>
    public class Table_H17208 : FormMDIBase
    {
        public Table_H17208(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17208;
        }
    }
}
