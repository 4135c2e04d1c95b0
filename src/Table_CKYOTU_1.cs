/*
 * Input form that stores the shared data manager in D and opens its own help page; everything else
 * is inherited.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結納税基本情報（共通）</summary>
    public class Table_CKYOTU_1 : FormMDIBase
    {
        public Table_CKYOTU_1(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_CKYOTU;
        }
    }
}
