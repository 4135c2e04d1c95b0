/*
 * Adds only a constructor to FormMDIBase, which keeps the shared DataManager in D and selects
 * HP_TABLE_H17321 as its help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>貸倒れ等による損金額の計算（別表10(14)）</summary>
    public class Table_H17321 : FormMDIBase
    {
        public Table_H17321(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17321;
        }
    }
}
