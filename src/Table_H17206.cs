/*
 * Table form whose constructor keeps the DataManager in D and sets the H17206 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>（参考）財産及び債務の明細書</summary>
    public class Table_H17206 : FormMDIBase
    {
        public Table_H17206(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17206;
        }
    }
}
