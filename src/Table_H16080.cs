/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H16080 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>法人税・地方法人税及び都道府県・市町村民税の損金算入額の計算に関する明細書</summary>
    public class Table_H16080 : FormMDIBase
    {
        public Table_H16080(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H16080;
        }
    }
}
