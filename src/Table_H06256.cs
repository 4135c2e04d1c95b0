/*
 * Input form that only stores the data manager in D; it sets no help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>給与等の支給額が増加した場合の特別控除額等</summary>
    public class Table_H06256 : FormMDIBase
    {
        public Table_H06256(DataManager dataManager_)
        {
            D = dataManager_;
        }
    }
}
