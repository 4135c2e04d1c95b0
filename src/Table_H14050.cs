/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H14050 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>事業所得等に係る臨時所得の平均課税の計算書（質問検査権）</summary>
    public class Table_H14050 : FormMDIBase
    {
        public Table_H14050(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H14050;
        }
    }
}
