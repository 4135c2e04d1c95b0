/*
 * A FormMDIBase subclass with only a constructor, which stores the passed DataManager in D and
 * sets HelpPage to HP_TABLE_H17320.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>退職給与引当金調書（別表10(10)(11)）</summary>
    public class Table_H17320 : FormMDIBase
    {
        public Table_H17320(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17320;
        }
    }
}
