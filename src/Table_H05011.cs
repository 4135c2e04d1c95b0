/*
 * Input form that stores the shared data manager in D and links its own help page; all other
 * behaviour is inherited.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>その他の内訳書</summary>
    public class Table_H05011 : FormMDIBase
    {
        public Table_H05011(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H05011;
        }
    }
}
