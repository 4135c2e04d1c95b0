/*
 * Table form whose constructor keeps the DataManager in D and sets the H17203 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結事業概況説明書</summary>
    public class Table_H17203 : FormMDIBase
    {
        public Table_H17203(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17203;
        }
    }
}
