/*
 * Input form with its own help page whose field numbering uses the form id H01020 instead of its
 * own class code.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>貸借対照表科目内訳書（Ａ）</summary>
    public class Table_H01021 : FormMDIBase
    {
        public Table_H01021(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H01021;
            FieldFormId = "H01020";
        }
    }
}
