/*
 * Table form whose constructor keeps the DataManager in D and sets the H16060 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>所得税額の控除額の計算に関する明細書</summary>
    public class Table_H16060 : FormMDIBase
    {
        public Table_H16060(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H16060;
        }
    }
}
