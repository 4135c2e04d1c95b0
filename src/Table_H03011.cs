/*
 * Input form with its own help page whose field numbering uses the form id H03010 instead of its
 * own class code.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>製造原価報告書</summary>
    public class Table_H03011 : FormMDIBase
    {
        public Table_H03011(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H03011;
            FieldFormId = "H03010";
        }
    }
}
