/*
 * Adds only a constructor to FormMDIBase, which stores the DataManager in D and sets HelpPage to
 * HP_TABLE_H18000.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>申請書総括表</summary>
    public class Table_H18000 : FormMDIBase
    {
        public Table_H18000(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H18000;
        }
    }
}
