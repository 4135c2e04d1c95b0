/*
 * Recomputes the derived columns of each row in the H100501 table in place. Two parallel schemes
 * run per row. The C26–C30 and C401–C414 columns cap amounts at TAX_MAX1 and apportion any excess.
 * The C212–C239 and C501–C512 columns do the same for four groups switched by C101–C104. Each
 * group's final figure is the apportioned amount (C414 or C512) when that is non-zero, otherwise
 * the smallest of its caps and the base amount. Gated columns keep their stored value when
 * Utility.DataFieldInputCheck fails.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH10050 : ICalculate
    {
        /// <summary>
        /// TAX_MAX1 (50,000,000) is the ceiling for C29, C402, C409, C507 and the second cap of
        /// each C101–C104 group. DOUBLE_TAX_MAX1 (20,000,000) is the first cap of the C101 group
        /// only.
        /// </summary>
        private const decimal TAX_MAX1 = 50000000m;
        private const decimal DOUBLE_TAX_MAX1 = 20000000m;

        public string FormName => "H10050";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow R in D.T.Tables["H100501"].Rows)
                {
                    R.BeginEdit();
                    R["C2"] = Utility.GengoNo(R["C3"].ToString());
                    R["C7"] = Utility.GengoNo(R["C8"].ToString());
                    R["C202"] = Utility.GengoNo(R["C203"].ToString());
                    R["C207"] = Utility.GengoNo(R["C208"].ToString());
                    R["C17"] = (decimal)R["C13"] + (decimal)R["C14"] + (decimal)R["C15"] + (decimal)R["C16"];
                    R["C24"] = Utility.NegativeToZero((decimal)R["C22"] - (decimal)R["C23"]);
                    if (Utility.DataFieldInputCheck(R, "C26"))
                    {
                        // A zero C21 falls back to C20 and a zero C25 falls back to C24, so C21 =
                        // 0 with C20 = 500 subtracts 500. These substitutes are local and are not
                        // written back to the row.
                        var tempC21 = (decimal)R["C21"];
                        if (tempC21 == 0) tempC21 = (decimal)R["C20"];
                        var tempC25 = (decimal)R["C25"];
                        if (tempC25 == 0) tempC25 = (decimal)R["C24"];
                        R["C26"] = Utility.NegativeToZero((decimal)R["C17"] + (decimal)R["C18"] - (decimal)R["C19"] - tempC21 - tempC25);
                    }
                    if (Utility.DataFieldInputCheck(R, "C29"))
                        R["C29"] = ((decimal)R["C26"] + (decimal)R["C27"]) != 0 ? TAX_MAX1 - (decimal)R["C28"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C402"))
                        R["C402"] = ((decimal)R["C401"] != 0 || (decimal)R["C407"] != 0) ? TAX_MAX1 - (decimal)R["C401"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C403"))
                    {
                        if ((decimal)R["C402"] != 0)
                        {
                            // Prefers C27 when it is non-zero, otherwise C26, capped by C402.
                            R["C403"] = (decimal)R["C27"] != 0 ? Math.Min((decimal)R["C27"], (decimal)R["C402"]) : Math.Min((decimal)R["C26"], (decimal)R["C402"]);
                        }
                        else
                        {
                            R["C403"] = 0;
                        }
                    }
                    R["C406"] = (decimal)R["C403"] + (decimal)R["C404"] + (decimal)R["C405"];
                    R["C408"] = (decimal)R["C406"] + (decimal)R["C407"];
                    // Take C406 = 40,000,000 and C407 = 20,000,000: C408 is 60,000,000, C409 is
                    // the 10,000,000 over TAX_MAX1, and C411 = 10,000,000 × 40/60 ≈ 6,666,666.67
                    // before Utility.RoundDown. A zero C408 sets all three to 0 and avoids the
                    // division.
                    R["C409"] = (decimal)R["C408"] != 0 ? Utility.NegativeToZero((decimal)R["C408"] - TAX_MAX1) : 0;
                    R["C410"] = (decimal)R["C408"] != 0 ? Utility.RoundDown((decimal)R["C406"] / (decimal)R["C408"], -3) : 0;
                    R["C411"] = (decimal)R["C408"] != 0 ? Utility.RoundDown((decimal)R["C409"] * (decimal)R["C406"] / (decimal)R["C408"], 0) : 0;
                    R["C412"] = Utility.NegativeToZero((decimal)R["C406"] - (decimal)R["C411"]);
                    if (Utility.DataFieldInputCheck(R, "C413"))
                        R["C413"] = Utility.NegativeToZero((decimal)R["C412"] - (decimal)R["C405"]);
                    // C414 splits C413 by C403's share of C403 + C404, e.g. C413 = 900, C403 = 200
                    // and C404 = 100 gives 600; a zero denominator gives 0.
                    if (((decimal)R["C403"] + (decimal)R["C404"]) == 0)
                        R["C414"] = 0;
                    else
                        R["C414"] = Utility.RoundDown((decimal)R["C413"] * (decimal)R["C403"] / ((decimal)R["C403"] + (decimal)R["C404"]), 0);
                    if (Utility.DataFieldInputCheck(R, "C30"))
                    {
                        // C30 takes the apportioned C414 when non-zero. Otherwise it is the
                        // smaller of C29 and C27, or of C29 and C26 when C27 is zero.
                        if ((decimal)R["C414"] != 0)
                        {
                            R["C30"] = (decimal)R["C414"];
                        }
                        else
                        {
                            R["C30"] = (decimal)R["C27"] != 0 ? Math.Min((decimal)R["C27"], (decimal)R["C29"]) : Math.Min((decimal)R["C26"], (decimal)R["C29"]);
                        }
                    }
                    R["C218"] = Utility.NegativeToZero((decimal)R["C216"] - (decimal)R["C217"]);
                    // temp is kept in a local because it also caps C501 and the four group results
                    // C224, C229, C234 and C239 below.
                    var temp = Utility.NegativeToZero((decimal)R["C212"] + (decimal)R["C213"] - (decimal)R["C214"] - (decimal)R["C215"] - (decimal)R["C218"]);
                    R["C219"] = temp;
                    // Each group is on when its flag C101–C104 equals 1. The flag is read with a
                    // byte cast, so the column must hold a byte. An enabled group gets two caps,
                    // each a fixed limit (20,000,000, 15,000,000, 8,000,000 or 10,000,000, then
                    // TAX_MAX1) less the amount in the preceding column. A disabled group gets 0
                    // for both caps.
                    if (Utility.DataFieldInputCheck(R, "C221"))
                        R["C221"] = (byte)R["C101"] == 1 ? DOUBLE_TAX_MAX1 - (decimal)R["C220"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C223"))
                        R["C223"] = (byte)R["C101"] == 1 ? TAX_MAX1 - (decimal)R["C222"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C226"))
                        R["C226"] = (byte)R["C102"] == 1 ? 15000000 - (decimal)R["C225"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C228"))
                        R["C228"] = (byte)R["C102"] == 1 ? TAX_MAX1 - (decimal)R["C227"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C231"))
                        R["C231"] = (byte)R["C103"] == 1 ? 8000000 - (decimal)R["C230"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C233"))
                        R["C233"] = (byte)R["C103"] == 1 ? TAX_MAX1 - (decimal)R["C232"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C236"))
                        R["C236"] = (byte)R["C104"] == 1 ? 10000000 - (decimal)R["C235"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C238"))
                        R["C238"] = (byte)R["C104"] == 1 ? TAX_MAX1 - (decimal)R["C237"] : 0;
                    if (Utility.DataFieldInputCheck(R, "C501"))
                    {
                        // C501 is filled only when C502, C503 or C505 is non-zero. It is then the
                        // smaller of temp and the sum of the four groups' first caps.
                        if (((decimal)R["C502"] + (decimal)R["C503"] + (decimal)R["C505"]) != 0)
                        {
                            R["C501"] = Math.Min(temp, (decimal)R["C221"] + (decimal)R["C226"] + (decimal)R["C231"] + (decimal)R["C236"]);
                        }
                        else
                        {
                            R["C501"] = 0;
                        }
                    }
                    R["C504"] = (decimal)R["C501"] + (decimal)R["C502"] + (decimal)R["C503"];
                    R["C506"] = (decimal)R["C504"] + (decimal)R["C505"];
                    // The same apportionment as C406–C414 is applied to C501–C505, with TAX_MAX1
                    // as the ceiling and zero guards on C506 and on C501 + C502.
                    R["C507"] = (decimal)R["C506"] != 0 ? Utility.NegativeToZero((decimal)R["C506"] - TAX_MAX1) : 0;
                    R["C508"] = ((decimal)R["C506"] != 0) ? Utility.RoundDown((decimal)R["C504"] / (decimal)R["C506"], -3) : 0;
                    R["C509"] = ((decimal)R["C506"] != 0) ? Utility.RoundDown((decimal)R["C507"] * (decimal)R["C504"] / (decimal)R["C506"], 0) : 0;
                    R["C510"] = Utility.NegativeToZero((decimal)R["C504"] - (decimal)R["C509"]);
                    if (Utility.DataFieldInputCheck(R, "C511"))
                        R["C511"] = Utility.NegativeToZero((decimal)R["C510"] - (decimal)R["C503"]);
                    if (((decimal)R["C501"] + (decimal)R["C502"]) == 0)
                        R["C512"] = 0;
                    else
                        R["C512"] = Utility.RoundDown((decimal)R["C511"] * (decimal)R["C501"] / ((decimal)R["C501"] + (decimal)R["C502"]), 0);

                    if (Utility.DataFieldInputCheck(R, "C224"))
                    {
                        // Every group uses the one shared C512 when either of its caps is non-zero
                        // and C512 is non-zero; otherwise it takes the smallest of temp and its
                        // two caps. C229, C234 and C239 repeat this pattern.
                        if (((decimal)R["C221"] != 0 || (decimal)R["C223"] != 0) && (decimal)R["C512"] != 0)
                        {
                            R["C224"] = (decimal)R["C512"];
                        }
                        else
                        {
                            R["C224"] = Math.Min((decimal)temp, Math.Min((decimal)R["C221"], (decimal)R["C223"]));
                        }
                    }
                    if (Utility.DataFieldInputCheck(R, "C229"))
                    {
                        if (((decimal)R["C226"] != 0 || (decimal)R["C228"] != 0) && (decimal)R["C512"] != 0)
                        {
                            R["C229"] = (decimal)R["C512"];
                        }
                        else
                        {
                            R["C229"] = Math.Min((decimal)temp, Math.Min((decimal)R["C226"], (decimal)R["C228"]));
                        }
                    }
                    if (Utility.DataFieldInputCheck(R, "C234"))
                    {
                        if (((decimal)R["C231"] != 0 || (decimal)R["C233"] != 0) && (decimal)R["C512"] != 0)
                        {
                            R["C234"] = (decimal)R["C512"];
                        }
                        else
                        {
                            R["C234"] = Math.Min((decimal)temp, Math.Min((decimal)R["C231"], (decimal)R["C233"]));
                        }
                    }
                    if (Utility.DataFieldInputCheck(R, "C239"))
                    {
                        if (((decimal)R["C236"] != 0 || (decimal)R["C238"] != 0) && (decimal)R["C512"] != 0)
                        {
                            R["C239"] = (decimal)R["C512"];
                        }
                        else
                        {
                            R["C239"] = Math.Min((decimal)temp, Math.Min((decimal)R["C236"], (decimal)R["C238"]));
                        }
                    }
                    R.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
