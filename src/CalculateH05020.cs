/*
 * Recomputes the derived fields of form H05020 inside the shared DataManager D, which holds every
 * field of every form under a string key. Calculate first enables or disables two fields by the
 * value of X_SHINKOKUKBNkubunCD. It then fills the column-1, 5, 9 and 13 fields of row 1 from
 * Utility.GengoNo and copies values in from H01010 and CSYKEI fields. After that it works through
 * sections 1 to 8 as sums and differences. The order of statements matters, because many lines
 * read a field that an earlier line in the same call has just written.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Implements ICalculate for one form, with no state of its own; every input and result lives
    /// in the DataManager passed to Calculate.
    /// </summary>
    public class CalculateH05020 : ICalculate
    {
        /// <summary>
        /// The returned name is the same prefix that every field this class writes begins with.
        /// </summary>
        public string FormName { get { return "H05020"; } }
        /// <summary>
        /// Reads and writes fields of D in place and returns nothing; eventArgs_ is never read.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Only the value 2 takes this branch. Whichever branch runs, the values of fields
                // 1_3_1 and 1_3_5 are still overwritten a few lines later; only their attribute
                // depends on the branch.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    // Only a Disable attribute is changed to Auto, so any other attribute already
                    // set on the field is kept.
                    if (D["H05020_T_1_3_1"].A == FieldAttribute.Disable)
                    {
                        D["H05020_T_1_3_1"].A = FieldAttribute.Auto;
                    }
                    if (D["H05020_T_1_3_5"].A == FieldAttribute.Disable)
                    {
                        D["H05020_T_1_3_5"].A = FieldAttribute.Auto;
                    }
                }
                else
                {
                    D["H05020_T_1_3_1"].A = FieldAttribute.Disable;
                    D["H05020_T_1_3_5"].A = FieldAttribute.Disable;
                }
                // Sixteen assignments, one for each pair of sections 1 to 4 and k from 0 to 3. The
                // target column is 1+4k, so 1, 5, 9 or 13, and the source column is 101+k. For
                // example, i=1 and k=2 write H05020_T_2_1_9 from H05020_T_2_1_103.
                for (int i = 0; i <= 3; i++)
                {
                    for (int k = 0; k <= 3; k++)
                    {
                        D[string.Format("H05020_T_{0}_1_{1}", 1 + i, 1 + (4 * k))].C = Utility.GengoNo(D[string.Format("H05020_T_{0}_1_{1}", 1 + i, 101 + k)].S);
                    }
                }
                // Applies the same column mapping to section 8, but writes the integer accessor .I
                // instead of .C.
                for (int j = 0; j <= 3; j++)
                {
                    D[string.Format("H05020_T_8_1_{0}", 1 + (4 * j))].I = Utility.GengoNo(D[string.Format("H05020_T_8_1_{0}", 101 + j)].S);
                }
                // Fields 1_3_1 and 1_3_5 are copied from H01010, and 1_3_4 is summed from them, so
                // those two copies must happen first.
                D["H05020_T_1_3_1"].C = D["H01010_T_1_1_16"].C;
                D["H05020_T_1_3_5"].C = D["H01010_T_8_1_11"].C;
                D["H05020_T_1_3_4"].C = D["H05020_T_1_3_1"].C + D["H05020_T_1_3_5"].C;
                // For any code other than 2, 1_3_2 is (H01010 1_1_16 − 1_2_2) + (8_1_11 − 8_2_8).
                // For example, 1000 − 300 + 200 − 50 gives 850. For code 2 the field is set to
                // zero.
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    D["H05020_T_1_3_2"].C = D["H01010_T_1_1_16"].C - D["H01010_T_1_2_2"].C + D["H01010_T_8_1_11"].C - D["H01010_T_8_2_8"].C;
                }
                else
                {
                    D["H05020_T_1_3_2"].C = Decimal.Zero;
                }
                D["H05020_T_1_2_5"].C = D["H05020_T_1_2_1"].C + D["H05020_T_1_2_2"].C + D["H05020_T_1_2_3"].C + D["H05020_T_1_2_4"].C;
                // Reads 1_3_4 and 1_3_2, both computed just above.
                D["H05020_T_1_3_3"].C = D["H05020_T_1_3_4"].C + D["H05020_T_1_3_2"].C;
                // Rows 4, 5 and 6 of section 1 each total their columns 1–5 into column 6.
                D["H05020_T_1_4_6"].C = D["H05020_T_1_4_1"].C + D["H05020_T_1_4_2"].C + D["H05020_T_1_4_3"].C + D["H05020_T_1_4_4"].C + D["H05020_T_1_4_5"].C;
                D["H05020_T_1_5_6"].C = D["H05020_T_1_5_1"].C + D["H05020_T_1_5_2"].C + D["H05020_T_1_5_3"].C + D["H05020_T_1_5_4"].C + D["H05020_T_1_5_5"].C;
                D["H05020_T_1_6_6"].C = D["H05020_T_1_6_1"].C + D["H05020_T_1_6_2"].C + D["H05020_T_1_6_3"].C + D["H05020_T_1_6_4"].C + D["H05020_T_1_6_5"].C;
                // Row 7 is row 2 minus rows 4, 5 and 6 in the same column. For example, 500 − 100
                // − 50 − 30 gives 320.
                D["H05020_T_1_7_1"].C = D["H05020_T_1_2_1"].C - D["H05020_T_1_4_1"].C - D["H05020_T_1_5_1"].C - D["H05020_T_1_6_1"].C;
                D["H05020_T_1_7_2"].C = D["H05020_T_1_2_2"].C - D["H05020_T_1_4_2"].C - D["H05020_T_1_5_2"].C - D["H05020_T_1_6_2"].C;
                D["H05020_T_1_7_3"].C = D["H05020_T_1_2_3"].C - D["H05020_T_1_4_3"].C - D["H05020_T_1_5_3"].C - D["H05020_T_1_6_3"].C;
                D["H05020_T_1_7_4"].C = D["H05020_T_1_2_4"].C - D["H05020_T_1_4_4"].C - D["H05020_T_1_5_4"].C - D["H05020_T_1_6_4"].C;
                // Column 5 starts from 1_3_4 rather than from a row-2 field.
                D["H05020_T_1_7_5"].C = D["H05020_T_1_3_4"].C - D["H05020_T_1_4_5"].C - D["H05020_T_1_5_5"].C - D["H05020_T_1_6_5"].C;
                // Column 6 takes 1_3_2 as it is, with no subtraction.
                D["H05020_T_1_7_6"].C = D["H05020_T_1_3_2"].C;
                // The section's grand total over row-7 columns 1–6.
                D["H05020_T_1_7_7"].C = D["H05020_T_1_7_1"].C + D["H05020_T_1_7_2"].C + D["H05020_T_1_7_3"].C + D["H05020_T_1_7_4"].C + D["H05020_T_1_7_5"].C + D["H05020_T_1_7_6"].C;
                // Section 2's row-3 columns 2–4 come from CSYKEI_T_4_1_1 to 4_1_3. Sections 3 and
                // 4 take CSYKEI 4_1_4 to 4_1_7 further down.
                D["H05020_T_2_3_2"].C = D["CSYKEI_T_4_1_1"].C;
                D["H05020_T_2_3_3"].C = D["CSYKEI_T_4_1_2"].C;
                D["H05020_T_2_3_4"].C = D["CSYKEI_T_4_1_3"].C;
                D["H05020_T_2_2_5"].C = D["H05020_T_2_2_1"].C + D["H05020_T_2_2_2"].C + D["H05020_T_2_2_3"].C + D["H05020_T_2_2_4"].C;
                D["H05020_T_2_3_5"].C = D["H05020_T_2_3_2"].C + D["H05020_T_2_3_3"].C + D["H05020_T_2_3_4"].C;
                // In section 2, rows 4 to 6 sum columns 1–4 and 6 into column 7, and column 5 is
                // not part of these sums.
                D["H05020_T_2_4_7"].C = D["H05020_T_2_4_1"].C + D["H05020_T_2_4_2"].C + D["H05020_T_2_4_3"].C + D["H05020_T_2_4_4"].C + D["H05020_T_2_4_6"].C;
                D["H05020_T_2_5_7"].C = D["H05020_T_2_5_1"].C + D["H05020_T_2_5_2"].C + D["H05020_T_2_5_3"].C + D["H05020_T_2_5_4"].C + D["H05020_T_2_5_6"].C;
                D["H05020_T_2_6_7"].C = D["H05020_T_2_6_1"].C + D["H05020_T_2_6_2"].C + D["H05020_T_2_6_3"].C + D["H05020_T_2_6_4"].C + D["H05020_T_2_6_6"].C;
                D["H05020_T_2_7_1"].C = D["H05020_T_2_2_1"].C - D["H05020_T_2_4_1"].C - D["H05020_T_2_5_1"].C - D["H05020_T_2_6_1"].C;
                D["H05020_T_2_7_2"].C = D["H05020_T_2_2_2"].C - D["H05020_T_2_4_2"].C - D["H05020_T_2_5_2"].C - D["H05020_T_2_6_2"].C;
                D["H05020_T_2_7_3"].C = D["H05020_T_2_2_3"].C - D["H05020_T_2_4_3"].C - D["H05020_T_2_5_3"].C - D["H05020_T_2_6_3"].C;
                D["H05020_T_2_7_4"].C = D["H05020_T_2_2_4"].C - D["H05020_T_2_4_4"].C - D["H05020_T_2_5_4"].C - D["H05020_T_2_6_4"].C;
                // Column 6 starts from 2_3_2 rather than from a row-2 field, and 2_7_5 is not
                // assigned anywhere in this method.
                D["H05020_T_2_7_6"].C = D["H05020_T_2_3_2"].C - D["H05020_T_2_4_6"].C - D["H05020_T_2_5_6"].C - D["H05020_T_2_6_6"].C;
                D["H05020_T_2_7_7"].C = D["H05020_T_2_3_3"].C;
                D["H05020_T_2_7_8"].C = D["H05020_T_2_3_4"].C;
                // Sums row-7 columns 1–4 and 6–8, skipping column 5.
                D["H05020_T_2_7_9"].C = D["H05020_T_2_7_1"].C + D["H05020_T_2_7_2"].C + D["H05020_T_2_7_3"].C + D["H05020_T_2_7_4"].C + D["H05020_T_2_7_6"].C + D["H05020_T_2_7_7"].C + D["H05020_T_2_7_8"].C;
                // Section 3 follows section 2's pattern with its own columns: row 3 comes from
                // CSYKEI 4_1_4 to 4_1_6, and row-7 column 5 starts from 3_3_1.
                D["H05020_T_3_3_1"].C = D["CSYKEI_T_4_1_4"].C;
                D["H05020_T_3_3_2"].C = D["CSYKEI_T_4_1_5"].C;
                D["H05020_T_3_3_3"].C = D["CSYKEI_T_4_1_6"].C;
                D["H05020_T_3_2_5"].C = D["H05020_T_3_2_1"].C + D["H05020_T_3_2_2"].C + D["H05020_T_3_2_3"].C + D["H05020_T_3_2_4"].C;
                D["H05020_T_3_3_4"].C = D["H05020_T_3_3_1"].C + D["H05020_T_3_3_2"].C + D["H05020_T_3_3_3"].C;
                D["H05020_T_3_4_6"].C = D["H05020_T_3_4_1"].C + D["H05020_T_3_4_2"].C + D["H05020_T_3_4_3"].C + D["H05020_T_3_4_4"].C + D["H05020_T_3_4_5"].C;
                D["H05020_T_3_5_6"].C = D["H05020_T_3_5_1"].C + D["H05020_T_3_5_2"].C + D["H05020_T_3_5_3"].C + D["H05020_T_3_5_4"].C + D["H05020_T_3_5_5"].C;
                D["H05020_T_3_6_6"].C = D["H05020_T_3_6_1"].C + D["H05020_T_3_6_2"].C + D["H05020_T_3_6_3"].C + D["H05020_T_3_6_4"].C + D["H05020_T_3_6_5"].C;
                D["H05020_T_3_7_1"].C = D["H05020_T_3_2_1"].C - D["H05020_T_3_4_1"].C - D["H05020_T_3_5_1"].C - D["H05020_T_3_6_1"].C;
                D["H05020_T_3_7_2"].C = D["H05020_T_3_2_2"].C - D["H05020_T_3_4_2"].C - D["H05020_T_3_5_2"].C - D["H05020_T_3_6_2"].C;
                D["H05020_T_3_7_3"].C = D["H05020_T_3_2_3"].C - D["H05020_T_3_4_3"].C - D["H05020_T_3_5_3"].C - D["H05020_T_3_6_3"].C;
                D["H05020_T_3_7_4"].C = D["H05020_T_3_2_4"].C - D["H05020_T_3_4_4"].C - D["H05020_T_3_5_4"].C - D["H05020_T_3_6_4"].C;
                D["H05020_T_3_7_5"].C = D["H05020_T_3_3_1"].C - D["H05020_T_3_4_5"].C - D["H05020_T_3_5_5"].C - D["H05020_T_3_6_5"].C;
                D["H05020_T_3_7_6"].C = D["H05020_T_3_3_2"].C;
                D["H05020_T_3_7_7"].C = D["H05020_T_3_3_3"].C;
                // Totals row-7 columns 1–7 into column 8.
                D["H05020_T_3_7_8"].C = D["H05020_T_3_7_1"].C + D["H05020_T_3_7_2"].C + D["H05020_T_3_7_3"].C + D["H05020_T_3_7_4"].C + D["H05020_T_3_7_5"].C + D["H05020_T_3_7_6"].C + D["H05020_T_3_7_7"].C;
                // Section 4 has only column 5 of row 3 copied from CSYKEI; columns 1–4 of row 3
                // are read as they are.
                D["H05020_T_4_3_5"].C = D["CSYKEI_T_4_1_7"].C;
                D["H05020_T_4_2_5"].C = D["H05020_T_4_2_1"].C + D["H05020_T_4_2_2"].C + D["H05020_T_4_2_3"].C + D["H05020_T_4_2_4"].C;
                D["H05020_T_4_3_6"].C = D["H05020_T_4_3_1"].C + D["H05020_T_4_3_2"].C + D["H05020_T_4_3_3"].C + D["H05020_T_4_3_4"].C + D["H05020_T_4_3_5"].C;
                D["H05020_T_4_4_6"].C = D["H05020_T_4_4_1"].C + D["H05020_T_4_4_2"].C + D["H05020_T_4_4_3"].C + D["H05020_T_4_4_4"].C + D["H05020_T_4_4_5"].C;
                D["H05020_T_4_5_6"].C = D["H05020_T_4_5_1"].C + D["H05020_T_4_5_2"].C + D["H05020_T_4_5_3"].C + D["H05020_T_4_5_4"].C + D["H05020_T_4_5_5"].C;
                D["H05020_T_4_6_6"].C = D["H05020_T_4_6_1"].C + D["H05020_T_4_6_2"].C + D["H05020_T_4_6_3"].C + D["H05020_T_4_6_4"].C + D["H05020_T_4_6_5"].C;
                // Unlike sections 1 to 3, section 4's row 7 adds row 3 to row 2 before subtracting
                // rows 4–6. For example, 400 + 100 − 50 − 20 − 10 gives 420.
                D["H05020_T_4_7_1"].C = D["H05020_T_4_2_1"].C + D["H05020_T_4_3_1"].C - D["H05020_T_4_4_1"].C - D["H05020_T_4_5_1"].C - D["H05020_T_4_6_1"].C;
                D["H05020_T_4_7_2"].C = D["H05020_T_4_2_2"].C + D["H05020_T_4_3_2"].C - D["H05020_T_4_4_2"].C - D["H05020_T_4_5_2"].C - D["H05020_T_4_6_2"].C;
                D["H05020_T_4_7_3"].C = D["H05020_T_4_2_3"].C + D["H05020_T_4_3_3"].C - D["H05020_T_4_4_3"].C - D["H05020_T_4_5_3"].C - D["H05020_T_4_6_3"].C;
                D["H05020_T_4_7_4"].C = D["H05020_T_4_2_4"].C + D["H05020_T_4_3_4"].C - D["H05020_T_4_4_4"].C - D["H05020_T_4_5_4"].C - D["H05020_T_4_6_4"].C;
                // Column 5 has no row-2 term, so only 4_3_5 is reduced here.
                D["H05020_T_4_7_5"].C = D["H05020_T_4_3_5"].C - D["H05020_T_4_4_5"].C - D["H05020_T_4_5_5"].C - D["H05020_T_4_6_5"].C;
                D["H05020_T_4_7_6"].C = D["H05020_T_4_7_1"].C + D["H05020_T_4_7_2"].C + D["H05020_T_4_7_3"].C + D["H05020_T_4_7_4"].C + D["H05020_T_4_7_5"].C;
                // This fixed label is rewritten on every call.
                D["H05020_T_6_1_1"].S = "源泉所得税等";
                // Sections 5 and 6 use the same row 2 + row 3 − rows 4 to 6 rule as section 4.
                // Section 5 covers columns 1–4 and section 6 covers columns 1–6, and neither gets
                // a row total here.
                D["H05020_T_5_7_1"].C = D["H05020_T_5_2_1"].C + D["H05020_T_5_3_1"].C - D["H05020_T_5_4_1"].C - D["H05020_T_5_5_1"].C - D["H05020_T_5_6_1"].C;
                D["H05020_T_5_7_2"].C = D["H05020_T_5_2_2"].C + D["H05020_T_5_3_2"].C - D["H05020_T_5_4_2"].C - D["H05020_T_5_5_2"].C - D["H05020_T_5_6_2"].C;
                D["H05020_T_5_7_3"].C = D["H05020_T_5_2_3"].C + D["H05020_T_5_3_3"].C - D["H05020_T_5_4_3"].C - D["H05020_T_5_5_3"].C - D["H05020_T_5_6_3"].C;
                D["H05020_T_5_7_4"].C = D["H05020_T_5_2_4"].C + D["H05020_T_5_3_4"].C - D["H05020_T_5_4_4"].C - D["H05020_T_5_5_4"].C - D["H05020_T_5_6_4"].C;
                D["H05020_T_6_7_1"].C = D["H05020_T_6_2_1"].C + D["H05020_T_6_3_1"].C - D["H05020_T_6_4_1"].C - D["H05020_T_6_5_1"].C - D["H05020_T_6_6_1"].C;
                D["H05020_T_6_7_2"].C = D["H05020_T_6_2_2"].C + D["H05020_T_6_3_2"].C - D["H05020_T_6_4_2"].C - D["H05020_T_6_5_2"].C - D["H05020_T_6_6_2"].C;
                D["H05020_T_6_7_3"].C = D["H05020_T_6_2_3"].C + D["H05020_T_6_3_3"].C - D["H05020_T_6_4_3"].C - D["H05020_T_6_5_3"].C - D["H05020_T_6_6_3"].C;
                D["H05020_T_6_7_4"].C = D["H05020_T_6_2_4"].C + D["H05020_T_6_3_4"].C - D["H05020_T_6_4_4"].C - D["H05020_T_6_5_4"].C - D["H05020_T_6_6_4"].C;
                D["H05020_T_6_7_5"].C = D["H05020_T_6_2_5"].C + D["H05020_T_6_3_5"].C - D["H05020_T_6_4_5"].C - D["H05020_T_6_5_5"].C - D["H05020_T_6_6_5"].C;
                D["H05020_T_6_7_6"].C = D["H05020_T_6_2_6"].C + D["H05020_T_6_3_6"].C - D["H05020_T_6_4_6"].C - D["H05020_T_6_5_6"].C - D["H05020_T_6_6_6"].C;
                // The field is reset before the += lines below. Without the reset, each call would
                // add onto the value left by the previous call.
                D["H05020_T_7_1_4"].C = Decimal.Zero;
                // Adds up only the negative values among row-4 columns 1–4 of sections 1 to 3,
                // twelve cells in all; zero and positive cells add nothing.
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_1"].C < Decimal.Zero ? D["H05020_T_1_4_1"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_2"].C < Decimal.Zero ? D["H05020_T_1_4_2"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_3"].C < Decimal.Zero ? D["H05020_T_1_4_3"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_4"].C < Decimal.Zero ? D["H05020_T_1_4_4"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_1"].C < Decimal.Zero ? D["H05020_T_2_4_1"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_2"].C < Decimal.Zero ? D["H05020_T_2_4_2"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_3"].C < Decimal.Zero ? D["H05020_T_2_4_3"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_4"].C < Decimal.Zero ? D["H05020_T_2_4_4"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_1"].C < Decimal.Zero ? D["H05020_T_3_4_1"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_2"].C < Decimal.Zero ? D["H05020_T_3_4_2"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_3"].C < Decimal.Zero ? D["H05020_T_3_4_3"].C : Decimal.Zero);
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_4"].C < Decimal.Zero ? D["H05020_T_3_4_4"].C : Decimal.Zero);
                // Flipping the sign makes the result zero or positive. For example, 1_4_1 = −200
                // and 2_4_3 = −50 give −250, which becomes 250.
                D["H05020_T_7_1_4"].C = Decimal.MinusOne * D["H05020_T_7_1_4"].C;
                // The label is set only when some negative was found; otherwise it is an empty
                // string.
                D["H05020_T_7_1_1"].S = (D["H05020_T_7_1_4"].C != Decimal.Zero ? "還付法人税等" : "");
                // Depends on 7_1_4 being final, so it must follow the sign flip.
                D["H05020_T_7_1_5"].C = D["H05020_T_7_1_3"].C + D["H05020_T_7_1_4"].C;
                // Reset before accumulating, for the same reason as 7_1_4.
                D["H05020_T_7_1_6"].C = Decimal.Zero;
                // Takes only the positive values of the same twelve cells. Each nonzero cell
                // therefore lands in exactly one of 7_1_4 or 7_1_6: −200 goes to 7_1_4, and 300
                // goes here.
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_1"].C > Decimal.Zero ? D["H05020_T_1_4_1"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_2"].C > Decimal.Zero ? D["H05020_T_1_4_2"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_3"].C > Decimal.Zero ? D["H05020_T_1_4_3"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_4"].C > Decimal.Zero ? D["H05020_T_1_4_4"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_1"].C > Decimal.Zero ? D["H05020_T_2_4_1"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_2"].C > Decimal.Zero ? D["H05020_T_2_4_2"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_3"].C > Decimal.Zero ? D["H05020_T_2_4_3"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_4"].C > Decimal.Zero ? D["H05020_T_2_4_4"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_1"].C > Decimal.Zero ? D["H05020_T_3_4_1"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_2"].C > Decimal.Zero ? D["H05020_T_3_4_2"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_3"].C > Decimal.Zero ? D["H05020_T_3_4_3"].C : Decimal.Zero);
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_4"].C > Decimal.Zero ? D["H05020_T_3_4_4"].C : Decimal.Zero);
                // These three cells are added whatever their sign: column 5 of sections 1 and 3,
                // and column 6 of section 2.
                D["H05020_T_7_1_6"].C += D["H05020_T_1_4_5"].C + D["H05020_T_2_4_6"].C + D["H05020_T_3_4_5"].C;
                // Copies section 4's row-4 total, which was computed earlier in this method.
                D["H05020_T_7_1_7"].C = D["H05020_T_4_4_6"].C;
                D["H05020_T_7_2_2"].C = D["H05020_T_5_4_1"].C + D["H05020_T_5_4_2"].C + D["H05020_T_5_4_3"].C + D["H05020_T_5_4_4"].C;
                D["H05020_T_7_2_3"].C = D["H05020_T_6_4_1"].C + D["H05020_T_6_4_2"].C + D["H05020_T_6_4_3"].C + D["H05020_T_6_4_4"].C + D["H05020_T_6_4_5"].C + D["H05020_T_6_4_6"].C;
                // 7_2_4 and 7_2_5 are not written by this method, so their current values are used
                // as they are.
                D["H05020_T_7_2_6"].C = D["H05020_T_7_1_6"].C + D["H05020_T_7_1_7"].C + D["H05020_T_7_2_2"].C + D["H05020_T_7_2_3"].C + D["H05020_T_7_2_4"].C + D["H05020_T_7_2_5"].C;
                // For example, 7_1_2 = 1000, 7_1_5 = 250 and 7_2_6 = 600 give 650.
                D["H05020_T_7_2_7"].C = D["H05020_T_7_1_2"].C + D["H05020_T_7_1_5"].C - D["H05020_T_7_2_6"].C;
                // For columns 1 and 2 of section 8, row 6 is row 2 − row 4 + row 5.
                for (int i = 0; i <= 1; i++)
                {
                    D[string.Format("H05020_T_8_6_{0}", 1 + i)].C = D[string.Format("H05020_T_8_2_{0}", 1 + i)].C - D[string.Format("H05020_T_8_4_{0}", 1 + i)].C + D[string.Format("H05020_T_8_5_{0}", 1 + i)].C;
                }
                // Column 3 starts from 8_3_2 + 8_3_4 rather than from 8_2_3. It reads them
                // directly, so it does not depend on 8_3_6, which is computed below.
                D["H05020_T_8_6_3"].C = D["H05020_T_8_3_2"].C + D["H05020_T_8_3_4"].C - D["H05020_T_8_4_3"].C + D["H05020_T_8_5_3"].C;
                // Column 3 of row 2 and columns 5–6 of row 3 are totals of the columns before
                // them.
                D["H05020_T_8_2_3"].C = D["H05020_T_8_2_1"].C + D["H05020_T_8_2_2"].C;
                D["H05020_T_8_3_5"].C = D["H05020_T_8_3_1"].C + D["H05020_T_8_3_3"].C;
                D["H05020_T_8_3_6"].C = D["H05020_T_8_3_2"].C + D["H05020_T_8_3_4"].C;
                // Rows 4, 5 and 6 of section 8 total columns 1–3 into column 4. This runs after
                // 8_6_1 to 8_6_3 are set, so 8_6_4 includes those new values.
                for (int i = 0; i <= 2; i++)
                {
                    D[string.Format("H05020_T_8_{0}_4", 4 + i)].C = D[string.Format("H05020_T_8_{0}_1", 4 + i)].C + D[string.Format("H05020_T_8_{0}_2", 4 + i)].C + D[string.Format("H05020_T_8_{0}_3", 4 + i)].C;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
