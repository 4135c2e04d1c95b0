/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H16110 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>外国関係会社に係る所得の課税（いわゆるタックス・ヘイブン対策税制）に関する明細書</summary>
    public class Table_H16110 : FormMDIBase
    {
        public Table_H16110(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H16110;
        }
    }
}
