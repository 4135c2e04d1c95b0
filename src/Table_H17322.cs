/*
 * A FormMDIBase subclass with only a constructor, which stores the DataManager in the inherited D
 * and points HelpPage at HP_TABLE_H17322.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>通算子法人に対する寄附金の損金不算入額等の計算に関する明細書（別表14（10）)</summary>
    public class Table_H17322 : FormMDIBase
    {
        public Table_H17322(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17322;
        }
    }
}
