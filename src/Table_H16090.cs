/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H16090 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>地方法人特別税及び地方法人税の損金算入額等の計算明細書</summary>
    public class Table_H16090 : FormMDIBase
    {
        public Table_H16090(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H16090;
        }
    }
}
