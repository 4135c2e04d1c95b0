/*
 * Table form whose constructor keeps the DataManager in D and sets the H13020 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>報酬･料金の支払調書</summary>
    public class Table_H13020 : FormMDIBase
    {
        public Table_H13020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H13020;
        }
    }
}
