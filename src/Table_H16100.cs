/*
 * Table form whose constructor keeps the DataManager in D and sets the H16100 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>法人事業概況説明書（2／2）</summary>
    public class Table_H16100 : FormMDIBase
    {
        public Table_H16100(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H16100;
        }
    }
}
