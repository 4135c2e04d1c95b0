/*
 * Plain table form; its constructor only stores the DataManager in D and picks the H06370 help
 * page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>一括評価金銭債権に係る貸倒引当金の計算書</summary>
    public class Table_H06370 : FormMDIBase
    {
        public Table_H06370(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06370;
        }
    }
}
