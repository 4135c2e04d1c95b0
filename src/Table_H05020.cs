/*
 * Input form that keeps the passed data manager in D and sets its own help page; FormMDIBase
 * supplies the rest.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>支払利子割引料等の内訳書</summary>
    public class Table_H05020 : FormMDIBase
    {
        public Table_H05020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H05020;
        }
    }
}
