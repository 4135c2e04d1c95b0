/*
 * Input form with its own help page whose field numbering uses the form id H01010 instead of its
 * own class code.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>貸借対照表（Ａ）</summary>
    public class Table_H01011 : FormMDIBase
    {
        public Table_H01011(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H01011;
            FieldFormId = "H01010";
        }
    }
}
