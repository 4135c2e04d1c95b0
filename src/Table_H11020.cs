/*
 * Table form whose constructor keeps the DataManager in D and sets the H11020 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>配当等の支払明細書</summary>
    public class Table_H11020 : FormMDIBase
    {
        public Table_H11020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H11020;
        }
    }
}
