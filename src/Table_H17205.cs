/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H17205 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>（別表4）繰下げ納付の届出の適用額の明細書</summary>
    public class Table_H17205 : FormMDIBase
    {
        public Table_H17205(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17205;
        }
    }
}
