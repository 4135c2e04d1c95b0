/*
 * Input form that stores the shared data manager in D and opens its own help page; everything else
 * comes from FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>外国税額控除額の計算書（別表６（３））</summary>
    public class Table_C10006 : FormMDIBase
    {
        public Table_C10006(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C10006;
        }
    }
}
