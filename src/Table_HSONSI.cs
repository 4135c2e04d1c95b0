/*
 * A FormMDIBase subclass with only a constructor, which hands the DataManager to the inherited D
 * and sets HelpPage to HP_TABLE_HSONSI.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>欠損金の繰戻しによる還付に係る特例の不適用選択届出書</summary>
    public class Table_HSONSI : FormMDIBase
    {
        public Table_HSONSI(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HSONSI;
        }
    }
}
