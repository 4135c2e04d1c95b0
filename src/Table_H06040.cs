/*
 * Input form that stores the shared data manager in D and sets its own help page; no other
 * behaviour is added.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>売上（収入）金額・仕入金額の内訳素（卸・小売業/店舗販売）</summary>
    public class Table_H06040 : FormMDIBase
    {
        public Table_H06040(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06040;
        }
    }
}
