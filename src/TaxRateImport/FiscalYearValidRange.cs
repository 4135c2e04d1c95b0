/*
 * Immutable validity window for a rate set: SelectPerRate tests the fiscal beginning or ending
 * date, as Target chooses, against Start and End, both inclusive.
 */
using System;

namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class FiscalYearValidRange
    {
        public FiscalYearValidRange(FiscalYearValidRangeOptions options)
        {
            this.Target = options.Target;
            this.Start = options.Start;
            this.End = options.End;
        }

        public FiscalYearValidTarget Target
        {
            get;
        }

        public DateTime Start
        {
            get;
        }

        public DateTime End
        {
            get;
        }
    }
}
