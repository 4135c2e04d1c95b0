/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06566; the screen adds no other
 * behaviour to FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）</summary>
    public class Table_C06566 : FormMDIBase
    {
        public Table_C06566(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06566;
        }
    }
}
