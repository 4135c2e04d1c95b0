/*
 * Table form whose constructor keeps the DataManager in D and sets the H16070 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>事業税の損金算入額の計算に関する明細書</summary>
    public class Table_H16070 : FormMDIBase
    {
        public Table_H16070(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H16070;
        }
    }
}
