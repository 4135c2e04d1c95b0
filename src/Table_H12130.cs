/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H12130 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>総合特別区域における課税の特例に係る課税標準の特別控除額の計算書</summary>
    public class Table_H12130 : FormMDIBase
    {
        public Table_H12130(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H12130;
        }
    }
}
