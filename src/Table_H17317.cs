/*
 * A FormMDIBase subclass with only a constructor, which keeps the DataManager in the inherited D
 * and points HelpPage at HP_TABLE_H17317.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>貸倒引当金の損金不算入額の計算に関する付表（別表10(4))</summary>
    public class Table_H17317 : FormMDIBase
    {
        public Table_H17317(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17317;
        }
    }
}
