/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H08020 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>役員(':役員給与等：前年and当年')明細書</summary>
    public class Table_H08020 : FormMDIBase
    {
        public Table_H08020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H08020;
        }
    }
}
