/*
 * Adds only a constructor to FormMDIBase, which stores the DataManager in D, sets its help page
 * and sets FieldFormId to "H17315", the ID in Table_H17315's name.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>組合等損失額の損金不算入額の計算に関する付表（別表9(2)）</summary>
    public class Table_H17316 : FormMDIBase
    {
        public Table_H17316(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17316;
            FieldFormId = "H17315";
        }
    }
}
