/*
 * Input form that stores the shared data manager in D and opens its own help page; everything else
 * is inherited.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>損益計算書</summary>
    public class Table_H02000 : FormMDIBase
    {
        public Table_H02000(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H02000;
        }
    }
}
