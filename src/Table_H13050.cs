/*
 * Table form whose constructor keeps the DataManager in D and sets the H13050 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>不動産等の譲渡対価の受領者の情報</summary>
    public class Table_H13050 : FormMDIBase
    {
        public Table_H13050(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H13050;
        }
    }
}
