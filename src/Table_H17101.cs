/*
 * Table form whose constructor keeps the DataManager in D and sets the H17101 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>申告書別表添付書類一覧表（連結納税）</summary>
    public class Table_H17101 : FormMDIBase
    {
        public Table_H17101(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17101;
        }
    }
}
