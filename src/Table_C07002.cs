/*
 * Thin screen on Table_C07001Base, whose constructor runs first; this class only sets HelpPage to
 * HP_TABLE_C07002.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>法人税の所得金額に対する税額（②－２７）</summary>
    public class Table_C07002 : Table_C07001Base
    {
        public Table_C07002(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C07002;
        }
    }
}
