/*
 * Table form whose constructor keeps the DataManager in D and sets the H15000 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>固定資産台帳</summary>
    public class Table_H15000 : FormMDIBase
    {
        public Table_H15000(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H15000;
        }
    }
}
