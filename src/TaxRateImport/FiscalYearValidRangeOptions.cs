/*
 * Settable Target, Start and End; CreateFiscalYearValidRange fills them, using MinValue and
 * MaxValue for open ends.
 */
using System;

namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class FiscalYearValidRangeOptions
    {
        public FiscalYearValidTarget Target
        {
            get;
            set;
        }

        public DateTime Start
        {
            get;
            set;
        }

        public DateTime End
        {
            set;
            get;
        }
    }
}
