/*
 * Supplies a fixed, read-only form code for this part of the partial class
 * CorporateTaxByPrefecture, which implements ICalculate.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public partial class CorporateTaxByPrefecture : ICalculate
    {
        #region プロパティ

        /// <summary>
        /// 様式名
        /// </summary>
        public string FormName
        {
            // There is no setter, so every instance returns the same constant code.
            get
            {
                return "C06000";
            }
        }
        #endregion
    }
}
