/*
 * Recomputes the calculated columns of each row in table H172061, and touches no form-level
 * fields. Every row gets a code from the text in C2 and GengoNo conversions of its paired columns.
 * It also gets ten per-slot sums and three column totals.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Infragistics.Win;

namespace Hand.Fendevio.Hojin37
{
    sealed class CalculateH17206 : ICalculate
    {
        public string FormName { get { return "H17206"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow dr in D.T.Tables["H172061"].Rows)
                {
                    dr.BeginEdit();
                    // "適格合併" gives 1, "残余財産の確定" gives 2, and any other text gives 0.
                    dr["C1"] = dr["C2"].ToString() == "適格合併" ? 1 : dr["C2"].ToString() == "残余財産の確定" ? 2 : 0;
                    dr["C3"] = Utility.GengoNo(dr["C4"].ToString());
                    // Twenty slots spaced five apart, C101 to C196, each filled from the next
                    // column; the loop below does the same for C401 to C496.
                    for (int i = 0; i <= 19; i++) dr[String.Format("C{0}", 101 + 5 * i)] = Utility.GengoNo(dr[String.Format("C{0}", 102 + 5 * i)].ToString());
                    for (int i = 0; i <= 19; i++) dr[String.Format("C{0}", 401 + 5 * i)] = Utility.GengoNo(dr[String.Format("C{0}", 402 + 5 * i)].ToString());
                    // Each of C701 to C710 adds the matching entries of C301–C310 and C601–C610.
                    for (int i = 0; i <= 9; i++) dr[String.Format("C{0}", 701 + i)] = (decimal)dr[String.Format("C{0}", 301 + i)] + (decimal)dr[String.Format("C{0}", 601 + i)];
                    if (Utility.DataFieldInputCheck(dr, "C399")) dr["C399"] = (decimal)dr["C301"] + (decimal)dr["C302"] + (decimal)dr["C303"] + (decimal)dr["C304"] + (decimal)dr["C305"] + (decimal)dr["C306"] + (decimal)dr["C307"] + (decimal)dr["C308"] + (decimal)dr["C309"] + (decimal)dr["C310"];
                    if (Utility.DataFieldInputCheck(dr, "C699")) dr["C699"] = (decimal)dr["C601"] + (decimal)dr["C602"] + (decimal)dr["C603"] + (decimal)dr["C604"] + (decimal)dr["C605"] + (decimal)dr["C606"] + (decimal)dr["C607"] + (decimal)dr["C608"] + (decimal)dr["C609"] + (decimal)dr["C610"];
                    // This adds the C701–C710 values just written, so when all three totals are
                    // recalculated, C799 equals C399 plus C699.
                    if (Utility.DataFieldInputCheck(dr, "C799")) dr["C799"] = (decimal)dr["C701"] + (decimal)dr["C702"] + (decimal)dr["C703"] + (decimal)dr["C704"] + (decimal)dr["C705"] + (decimal)dr["C706"] + (decimal)dr["C707"] + (decimal)dr["C708"] + (decimal)dr["C709"] + (decimal)dr["C710"];
                    dr.EndEdit();
                }
            }        
            catch (Exception e) { throw e; }
        }
    }
}
