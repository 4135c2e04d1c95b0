/*
 * Table form whose constructor keeps the DataManager in D and sets the H17307 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>欠損金額等に関する明細書（別表7（1))</summary>
    public class Table_H17307 : FormMDIBase
    {
        public Table_H17307(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17307;
        }
    }
}
