/*
 * Recomputes the derived columns of every row in the H080301 table in place, one row at a time
 * between BeginEdit and EndEdit. Later columns read values written earlier in the same row, so the
 * statement order is the dependency order. Columns gated by Utility.DataFieldInputCheck are
 * overwritten only when that check passes; otherwise the stored value feeds the later steps.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH08030 : ICalculate
    {
        public string FormName => "H08030";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow R in D.T.Tables["H080301"].Rows)
                {
                    R.BeginEdit();
                    R["C3"] = Utility.GengoNo(R["C4"].ToString());
                    R["C9"] = Utility.GengoNo(R["C10"].ToString());
                    R["C19"] = ConvertPresence(R["C20"].ToString());
                    R["C21"] = ConvertPresence(R["C22"].ToString());
                    R["C16"] = (decimal)R["C8"] + (decimal)R["C14"];
                    // C18 is ten percent of C17 passed through Utility.RoundDown, e.g. C17 =
                    // 12,345 gives 1,234.5 before rounding.
                    if (Utility.DataFieldInputCheck(R, "C18")) R["C18"] = Utility.RoundDown((decimal)R["C17"] * 0.1m, 0);
                    R["C29"] = Utility.NegativeToZero((decimal)R["C26"] + (decimal)R["C27"] - ((decimal)R["C28"] - (decimal)R["C36"]));
                    R["C40"] = (decimal)R["C37"] + ((decimal)R["C38"] - (decimal)R["C37"] + (decimal)R["C39"]);
                    if (Utility.DataFieldInputCheck(R, "C46")) R["C46"] = (decimal)R["C42"] + (decimal)R["C43"] - (decimal)R["C42"] + (decimal)R["C44"] - (decimal)R["C45"];
                    if (Utility.DataFieldInputCheck(R, "C47")) R["C47"] = Utility.NegativeToZero((decimal)R["C40"] + (decimal)R["C41"] - (decimal)R["C46"]);
                    // The branch turns on C37: non-zero uses C24 less C47 and zero uses C24 less
                    // C29, so both C47 and C29 must already be set here.
                    R["C30"] = (decimal)R["C37"] != 0 ? Utility.NegativeToZero((decimal)R["C24"] - (decimal)R["C47"]) : Utility.NegativeToZero((decimal)R["C24"] - (decimal)R["C29"]);
                    if (Utility.DataFieldInputCheck(R, "C31"))
                    {
                        var tempC24 = (decimal)R["C24"];
                        // Scales C30 by C25/C24, e.g. C30 = 300, C25 = 50 and C24 = 200 gives 75;
                        // a zero C24 yields 0 instead of a DivideByZeroException.
                        R["C31"] = tempC24 == 0 ? 0 : Utility.RoundDown((decimal)R["C30"] * (decimal)R["C25"] / tempC24, 0);
                    }
                    R["C33"] = Utility.NegativeToZero((decimal)R["C31"] - (decimal)R["C32"]);
                    R["C34"] = Math.Min((decimal)R["C8"] + (decimal)R["C15"], (decimal)R["C33"]);
                    R.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private int ConvertPresence(string value)
        {
            // The first recognised string maps to 1 and the second to 2; anything else, including
            // the empty text of a DBNull cell, maps to 0.
            switch (value)
            {
                case "有":
                    return 1;
                case "無":
                    return 2;
                default:
                    return 0;
            }
        }
    }
}
