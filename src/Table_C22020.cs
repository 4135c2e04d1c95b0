/*
 * Input form that stores the shared data manager in D and links its own help page; all other
 * behaviour is inherited.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>差引翌期へ繰り越す欠損金額又は災害損失金額</summary>
    public class Table_C22020 : FormMDIBase
    {
        public Table_C22020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C22020;
        }
    }
}
