/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H17311 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>所属金の繰戻しによる還付に係る特例の不適用選択届出書</summary>
    public class Table_H17311 : FormMDIBase
    {
        public Table_H17311(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17311;
        }
    }
}
