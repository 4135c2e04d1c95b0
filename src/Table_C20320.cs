/*
 * Input form that stores the shared data manager in D and sets its help page; the rest comes from
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>欠損金の損金算入等に関する明細書</summary>
    public class Table_C20320 : FormMDIBase
    {
        public Table_C20320(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C20320;
        }
    }
}
