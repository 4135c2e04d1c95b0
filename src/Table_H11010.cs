/*
 * Table form whose constructor keeps the DataManager in D and sets the H11010 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>利子等の支払明細書</summary>
    public class Table_H11010 : FormMDIBase
    {
        public Table_H11010(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H11010;
        }
    }
}
