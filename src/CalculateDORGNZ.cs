/*
 * Fills a name column of a data row when a code column changes. PreProcedure looks up the code's
 * text through MasterFileLibrary and writes the result into a sibling column. Calculate does
 * nothing for this form.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;

namespace Hand.Fendevio.Hojin37 
{
    public class CalculateDORGNZ : ICalculate
    {
        public string FormName { get => "DORGNZ"; }

        #region PreProcedure

        /// <summary>
        /// For form C06000, column C401 feeds C402. For C20000, C401 feeds C403 and C402 feeds
        /// C404. Any other form or column leaves the row unchanged. Each lookup creates a new
        /// MasterFileLibrary.
        /// </summary>
        public void PreProcedure(DataManager D_, string formName_, string columnName_, DataRow row_)
        {
            if (formName_ == "C06000")
            {
                if (columnName_ == "C401")
                {
                    row_["C402"] = new MasterFileLibrary().GetJimusyoName(row_[columnName_].ToString());
                }
            }
            else if (formName_ == "C20000")
            {
                if (columnName_ == "C401")
                {
                    row_["C403"] = new MasterFileLibrary().GetCityName(row_[columnName_].ToString());
                }
                else if (columnName_ == "C402")
                {
                    row_["C404"] = new MasterFileLibrary().GetJimusyoName(row_[columnName_].ToString());
                }
            }               
        }

        #endregion

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

        }
    }
}
