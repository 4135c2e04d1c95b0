/*
 * Input form that stores the shared data manager in D and sets its own help page; no other
 * behaviour is added.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>勘定科目内訳書</summary>
    public class Table_H04000 : FormMDIBase
    {
        public Table_H04000(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H04000;
        }
    }
}
