/*
 * Input form that keeps the passed data manager in D and links its own help page; everything else
 * is inherited.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>売上（収入）金額・仕入金額の内訳素（人材ｻｰﾋﾞｽ）</summary>
    public class Table_H06022 : FormMDIBase
    {
        public Table_H06022(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06022;
        }
    }
}
