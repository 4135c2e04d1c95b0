/*
 * Input form with its own help page that shares the H01010 field numbering with Table_H01011.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>貸借対照表（Ｂ）</summary>
    public class Table_H01012 : FormMDIBase
    {
        public Table_H01012(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H01012;
            FieldFormId = "H01010";
        }
    }
}
