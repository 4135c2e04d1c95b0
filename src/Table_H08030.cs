/*
 * Table form built from a DataManager, a view index and a field code; the code becomes the form's
 * default field.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>資本関係書類</summary>
    public class Table_H08030 : FormMDIBase
    {
        /// <summary>viewIdx_: 451 か 452、fieldCode_: 画面の項目番号</summary>
        public Table_H08030(DataManager dataManager_, int viewIdx_, string fieldCode_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H08030;
            // The caller's field code is taken as given, with no check.
            DefaultFieldNo = fieldCode_;
        }
    }
}
