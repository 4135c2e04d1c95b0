/*
 * Input form that stores the shared data manager in D and links its own help page; all other
 * behaviour is inherited.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>青色申告特別控除計算書</summary>
    public class Table_H06170 : FormMDIBase
    {
        public Table_H06170(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06170;
        }
    }
}
