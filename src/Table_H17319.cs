/*
 * Adds only a constructor to FormMDIBase, which hands the DataManager to the inherited D and
 * chooses HP_TABLE_H17319 as HelpPage.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>損害保険料の負金不算入額の計算に関する付表（別表10(8)）</summary>
    public class Table_H17319 : FormMDIBase
    {
        public Table_H17319(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17319;
        }
    }
}
