/*
 * Settable Range and a Rates list that CreatePerIncomeRate appends to in file order before
 * PerIncomeRate reorders it.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class PerIncomeRateOptions
    {
        public FiscalYearValidRange Range
        {
            get;
            set;
        }

        public List<Rate> Rates
        {
            get;
        } = new List<Rate>();
    }
}
