/*
 * Table form whose constructor keeps the DataManager in D and sets the H17305 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>外国税額控除額の計算書（別表6(3)）</summary>
    public class Table_H17305 : FormMDIBase
    {
        public Table_H17305(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17305;
        }
    }
}
