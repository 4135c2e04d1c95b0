/*
 * Input form that stores the shared data manager in D and opens its own help page; no other
 * behaviour is added.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>法人税額計算</summary>
    public class Table_H06270 : FormMDIBase
    {
        public Table_H06270(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06270;
        }
    }
}
