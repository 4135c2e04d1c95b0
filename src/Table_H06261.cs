/*
 * Input form with its own help page whose field numbering uses the form id H06260 instead of its
 * own class code.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>確定申告書（一般）第二表（２／２）</summary>
    public class Table_H06261 : FormMDIBase
    {
        public Table_H06261(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06261;
            FieldFormId = "H06260";
        }
    }
}
