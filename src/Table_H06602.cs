/*
 * Table form whose constructor keeps the DataManager in D and sets the H06602 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>翌期へ移越す控除額（教育訓練費）</summary>
    public class Table_H06602 : FormMDIBase
    {
        public Table_H06602(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06602;
        }
    }
}
