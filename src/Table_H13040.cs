/*
 * Table form whose constructor keeps the DataManager in D and sets the H13040 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>不動産の譲受けの対価等の支払調書</summary>
    public class Table_H13040 : FormMDIBase
    {
        public Table_H13040(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H13040;
        }
    }
}
