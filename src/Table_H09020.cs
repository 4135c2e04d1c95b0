/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H09020 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>特定同族会社の特別税率の適用に係る留保金額の計算に関する明細書</summary>
    public class Table_H09020 : FormMDIBase
    {
        public Table_H09020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H09020;
        }
    }
}
