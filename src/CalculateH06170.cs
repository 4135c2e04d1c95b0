/*
 * Sums the C8 column of table H061701 and builds a chain of amounts from that sum. The chain
 * includes 40 percent and 10 percent figures, a 1.4 percent deduction taken from a derived base,
 * and a 5 percent figure of H01010_T_1_1_2, ending in a capped result less an H06580 amount. Each
 * step reads cells written earlier in the same call, so the assignments must stay in their
 * top-to-bottom order. While the C8 sum is zero, the H01010 inputs and both H06580 sums are set to
 * zero.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06170 : ICalculate
    {
        public string FormName { get { return "H06170"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal F06170_1_1_1 = 0;
                // Each row gets C1 from Utility.GengoNo of C2. C8 is unboxed as decimal, so a row
                // holding DBNull or another type there throws and ends the whole calculation.
                foreach (DataRow R in D.T.Tables["H061701"].Rows)
                {
                    R.BeginEdit();
                    R["C1"] = Utility.GengoNo(R["C2"].ToString());
                    F06170_1_1_1 += (decimal)R["C8"];
                    R.EndEdit();
                }
                D[M.G06170.H06170_T_2_1_1].C = F06170_1_1_1;
                D[M.G06170.H06170_T_1_2_1].C = D[M.G06170.H06170_T_2_1_1].C;
                D[M.G06170.H06170_T_1_2_2].C = Utility.RoundDown(D[M.G06170.H06170_T_1_2_1].C * 40 / 100, 0);
                // These H01010 values are taken only while the C8 sum is nonzero; T_1_3_2 and
                // T_1_3_3 below follow the same rule.
                D[M.G06170.H06170_T_1_2_6].C = D[M.G06170.H06170_T_1_2_1].C != 0 ? D[M.G01010.H01010_T_1_1_2].C : 0;
                D[M.G06170.H06170_T_1_3_1].C = D[M.G06170.H06170_T_1_2_6].C;
                if (D[M.G06170.H06170_T_1_2_1].C != 0)
                {
                    D[M.G06170.H06170_T_1_3_2].C = D[M.G01010.H01010_T_1_1_10].C;
                    D[M.G06170.H06170_T_1_3_3].C = D[M.G01010.H01010_T_1_1_7].C;
                }
                else
                {
                    D[M.G06170.H06170_T_1_3_2].C = 0;
                    D[M.G06170.H06170_T_1_3_3].C = 0;
                }
                // This must follow the assignment of T_1_3_3 above; otherwise it would add
                // whatever T_1_3_3 held before this call.
                D[M.G06170.H06170_T_1_3_13].C = D[M.G06170.H06170_T_1_3_11].C + D[M.G06170.H06170_T_1_3_12].C + D[M.G06170.H06170_T_1_3_3].C;
                decimal F06170_1_3_4 = 0;
                if (D[M.G06170.H06170_T_1_2_1].C != 0 && D[M.G06170.H06170_T_1_1_1].I == 0)
                {
                 F06170_1_3_4 = D[M.G06170.H06580_T_2_1_2].C + D[M.G06170.H06580_T_2_1_8].C + D[M.G06170.H06580_T_2_1_9].C + D[M.G06170.H06580_T_2_1_10].C + D[M.G06170.H06580_T_2_1_11].C + D[M.G06170.H06580_T_2_1_21].C + D[M.G06170.H06580_T_2_1_22].C + D[M.G06170.H06580_T_2_1_36].C + D[M.G06170.H06580_T_2_1_26].C + D[M.G06170.H06580_T_2_1_27].C + D[M.G06170.H06580_T_2_1_28].C;
                }
                D[M.G06170.H06170_T_1_3_4].C = F06170_1_3_4;
                decimal F06170_1_3_5 = 0;
                if (D[M.G06170.H06170_T_1_2_1].C != 0 && D[M.G06170.H06170_T_1_1_1].I == 1)
                {
                    F06170_1_3_5 = D[M.G06170.H06580_T_1_1_6].C + D[M.G06170.H06580_T_2_1_2].C + D[M.G06170.H06580_T_2_1_3].C + D[M.G06170.H06580_T_2_1_8].C + D[M.G06170.H06580_T_2_1_9].C + D[M.G06170.H06580_T_2_1_10].C + D[M.G06170.H06580_T_2_1_11].C + D[M.G06170.H06580_T_2_1_14].C + D[M.G06170.H06580_T_2_1_15].C + D[M.G06170.H06580_T_2_1_16].C + D[M.G06170.H06580_T_2_1_17].C + D[M.G06170.H06580_T_2_1_21].C + D[M.G06170.H06580_T_2_1_22].C + D[M.G06170.H06580_T_2_1_36].C + D[M.G06170.H06580_T_2_1_35].C + D[M.G06170.H06580_T_2_1_29].C + D[M.G06170.H06580_T_2_1_32].C + D[M.G06170.H06580_T_2_1_33].C + D[M.G06170.H06580_T_2_1_34].C + D[M.G06170.H06580_T_2_1_26].C + D[M.G06170.H06580_T_2_1_27].C + D[M.G06170.H06580_T_2_1_28].C;
                }                       
                D[M.G06170.H06170_T_1_3_5].C = F06170_1_3_5;
                D[M.G06170.H06170_T_1_3_6].C = Utility.NegativeToZero(D[M.G06170.H06170_T_1_3_1].C + D[M.G06170.H06170_T_1_3_13].C + D[M.G06170.H06170_T_1_3_2].C - D[M.G06170.H06170_T_1_3_4].C - D[M.G06170.H06170_T_1_3_5].C);
                decimal F06170_1_3_8;
                // When T_1_3_6 + T_1_3_14 − T_1_3_13 − T_1_3_2 is at least T_1_3_7, T_1_3_8 is
                // T_1_3_6 + T_1_3_14 − T_1_3_7 passed through Utility.NegativeToZero. Otherwise it
                // is T_1_3_13 + T_1_3_2.
                if (D[M.G06170.H06170_T_1_3_6].C + D[M.G06170.H06170_T_1_3_14].C - D[M.G06170.H06170_T_1_3_13].C - D[M.G06170.H06170_T_1_3_2].C >= D[M.G06170.H06170_T_1_3_7].C)
                {
                    F06170_1_3_8 = Utility.NegativeToZero(D[M.G06170.H06170_T_1_3_6].C + D[M.G06170.H06170_T_1_3_14].C - D[M.G06170.H06170_T_1_3_7].C);
                }
                else
                {
                    F06170_1_3_8 = D[M.G06170.H06170_T_1_3_13].C + D[M.G06170.H06170_T_1_3_2].C;
                }
                D[M.G06170.H06170_T_1_3_8].C = F06170_1_3_8;
                D[M.G06170.H06170_T_1_3_9].C = 1.4M;
                // The 1.4 written into T_1_3_9 is applied as a percentage: T_1_3_8 = 5,000,000
                // gives T_1_3_10 = 70,000.
                D[M.G06170.H06170_T_1_3_10].C = Utility.RoundDown(D[M.G06170.H06170_T_1_3_8].C * D[M.G06170.H06170_T_1_3_9].C / 100, 0);
                // Continuing with T_1_2_1 = 1,000,000: T_1_2_2 is 400,000, less 70,000 gives
                // 330,000. The 10 percent cap T_1_2_4 = 100,000 then makes T_1_2_5 = 100,000.
                D[M.G06170.H06170_T_1_2_3].C = Utility.NegativeToZero(D[M.G06170.H06170_T_1_2_2].C - D[M.G06170.H06170_T_1_3_10].C);
                D[M.G06170.H06170_T_1_2_4].C = Utility.RoundDown(D[M.G06170.H06170_T_1_2_1].C * 10 / 100, 0);
                D[M.G06170.H06170_T_1_2_5].C = Math.Min(D[M.G06170.H06170_T_1_2_3].C, D[M.G06170.H06170_T_1_2_4].C);
                D[M.G06170.H06170_T_1_2_7].C = Utility.RoundDown(D[M.G06170.H06170_T_1_2_6].C * (decimal)5 / (decimal)100, 0);
                D[M.G06170.H06170_T_1_2_8].C = D[M.G11010.K01000_T_1_1_1].I == 0 ? Math.Min(D[M.G06170.H06170_T_1_2_5].C, D[M.G06170.H06170_T_1_2_7].C) : 0;
                D[M.G06170.H06170_T_1_2_9].C = D[M.G06170.H06580_T_2_2_18].C;
                D[M.G06170.H06170_T_1_2_10].C = Utility.NegativeToZero(D[M.G06170.H06170_T_1_2_8].C - D[M.G06170.H06170_T_1_2_9].C);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
