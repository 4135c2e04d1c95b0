/*
 * Adds only a constructor to FormMDIBase, which stores the given DataManager in the inherited D
 * and selects HP_TABLE_H17315 as HelpPage.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>寄附金の損金不算入額の計算に関する付表（別表9(1））</summary>
    public class Table_H17315 : FormMDIBase
    {
        public Table_H17315(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17315;
        }
    }
}
