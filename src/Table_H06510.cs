/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H06510 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>貸倒引当金の計算に関する明細書・繰入率等※H06340用</summary>
    public class Table_H06510 : FormMDIBase
    {
        public Table_H06510(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06510;
        }
    }
}
