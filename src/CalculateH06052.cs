/*
 * Fills form H06052 from three tables. Rows of H060521 and H060522 each get a ratio and an amount,
 * and that amount, together with C3 and C4, is summed into one of two groups chosen by the row's
 * C1 text. Rows of H060523 get a GengoNo column and add to C7 and C8 totals. These sums fill
 * columns 2 to 4 of grid 1, each T_1_n_5 adds T_1_n_1 to T_1_n_4, and grid 2 splits the line-3
 * total against two H01010 fields. Rows whose C1 matches neither case are still computed but are
 * not summed.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH06052 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H06052";
            }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                decimal t1 = 0;
                decimal t2 = 0;
                decimal t3 = 0;

                decimal h1 = 0;
                decimal h2 = 0;
                decimal h3 = 0;

                foreach (DataRow tekiyoURecord in D.T.Tables["H060521"].Rows)
                {
                    tekiyoURecord.BeginEdit();

                    decimal kabusukeKingaku_ = Convert.ToDecimal((int)tekiyoURecord["C5"]);
                    decimal senGetsuSuu_ = Convert.ToDecimal((int)tekiyoURecord["C6"]);
                    // C7 = RoundUp(C6 / C5, -3), or 0 when C5 is zero, and C8 = RoundDown(C4 * C7,
                    // 0).
                    tekiyoURecord["C7"] = (kabusukeKingaku_ != 0) ? Utility.RoundUp(senGetsuSuu_ / kabusukeKingaku_, -3) : 0;
                    tekiyoURecord["C8"] = Utility.RoundDown((decimal)tekiyoURecord["C4"] * (decimal)tekiyoURecord["C7"], 0);

                    // Rows are grouped by the exact text of C1: one case adds C3, C4 and C8 into
                    // t1 to t3, and the other adds them into h1 to h3.
                    switch (tekiyoURecord["C1"].ToString())
                    {
                        case "投":
                            t1 += (decimal)tekiyoURecord["C3"];
                            t2 += (decimal)tekiyoURecord["C4"];
                            t3 += (decimal)tekiyoURecord["C8"];
                            break;

                        case "配":
                            h1 += (decimal)tekiyoURecord["C3"];
                            h2 += (decimal)tekiyoURecord["C4"];
                            h3 += (decimal)tekiyoURecord["C8"];
                            break;
                    }

                    tekiyoURecord.EndEdit();
                }

                foreach (DataRow tekiyoGRecord in D.T.Tables["H060522"].Rows)
                {
                    tekiyoGRecord.BeginEdit();

                    // When DataFieldInputCheck allows it, C7 is set to 2 if C3 is non-zero and 0
                    // otherwise. C8 then divides C5 - C6 by C7, floored at zero, and is 0 when C7
                    // is zero. For example, C5 = 1,000, C6 = 400 and C7 = 2 give C8 = 300.
                    if (Utility.DataFieldInputCheck(tekiyoGRecord, "C7"))
                    {
                        tekiyoGRecord["C7"] = ((decimal)tekiyoGRecord["C3"] != 0) ? 2 : 0;
                    }

                    tekiyoGRecord["C8"] = ((int)tekiyoGRecord["C7"] != 0) ? Utility.NegativeToZero(((decimal)tekiyoGRecord["C5"] - (decimal)tekiyoGRecord["C6"]) / (int)tekiyoGRecord["C7"]) : 0;

                    // The rate C9 is (C6 + C8) / C5 rounded up and capped at 0.1, or 0 when C5 is
                    // zero; C10 applies it to C4. Continuing the example, 700 / 1,000 exceeds the
                    // cap, so C9 = 0.1, and C4 = 5,000 gives C10 = 500.
                    decimal waribiki_ = ((decimal)tekiyoGRecord["C5"] != 0) ? Utility.RoundUp(((decimal)tekiyoGRecord["C6"] + (decimal)tekiyoGRecord["C8"]) / (decimal)tekiyoGRecord["C5"], -3) : 0;
                    tekiyoGRecord["C9"] = Math.Min(0.1m, waribiki_);

                    tekiyoGRecord["C10"] = Utility.RoundDown((decimal)tekiyoGRecord["C4"] * (decimal)tekiyoGRecord["C9"], 0);

                    switch (tekiyoGRecord["C1"].ToString())
                    {
                        case "投":
                            t1 += (decimal)tekiyoGRecord["C3"];
                            t2 += (decimal)tekiyoGRecord["C4"];
                            t3 += (decimal)tekiyoGRecord["C10"];
                            break;

                        case "配":
                            h1 += (decimal)tekiyoGRecord["C3"];
                            h2 += (decimal)tekiyoGRecord["C4"];
                            h3 += (decimal)tekiyoGRecord["C10"];
                            break;
                    }

                    tekiyoGRecord.EndEdit();
                }

                // The H060523 totals are kept in locals and stored in T_3_1_1 and T_3_1_2 after
                // the loop.
                decimal total1_ = 0;
                decimal total2_ = 0;
                foreach (DataRow tekiyoKRecord in D.T.Tables["H060523"].Rows)
                {
                    tekiyoKRecord.BeginEdit();

                    tekiyoKRecord["C3"] = Utility.GengoNo(tekiyoKRecord["C10"].ToString());

                    total1_ += (decimal)tekiyoKRecord["C7"];
                    total2_ += (decimal)tekiyoKRecord["C8"];

                    tekiyoKRecord.EndEdit();
                }

                D["H06052_T_3_1_1"].C = total1_;
                D["H06052_T_3_1_2"].C = total2_;

                D["H06052_T_1_3_1"].C = D["H06052_T_1_2_1"].C;
                D["H06052_T_1_1_2"].C = t1;
                D["H06052_T_1_2_2"].C = t2;
                D["H06052_T_1_3_2"].C = t3;
                D["H06052_T_1_1_3"].C = h1;
                D["H06052_T_1_2_3"].C = h2;
                D["H06052_T_1_3_3"].C = h3;
                D["H06052_T_1_1_4"].C = D["H06052_T_3_1_1"].C;
                D["H06052_T_1_2_4"].C = D["H06052_T_3_1_2"].C;
                D["H06052_T_1_3_4"].C = D["H06052_T_3_1_2"].C;

                // Column 5 of each line adds columns 1 to 4, so every assignment above must run
                // first.
                D["H06052_T_1_1_5"].C = D["H06052_T_1_1_1"].C + D["H06052_T_1_1_2"].C + D["H06052_T_1_1_3"].C + D["H06052_T_1_1_4"].C;
                D["H06052_T_1_2_5"].C = D["H06052_T_1_2_1"].C + D["H06052_T_1_2_2"].C + D["H06052_T_1_2_3"].C + D["H06052_T_1_2_4"].C;
                D["H06052_T_1_3_5"].C = D["H06052_T_1_3_1"].C + D["H06052_T_1_3_2"].C + D["H06052_T_1_3_3"].C + D["H06052_T_1_3_4"].C;

                // Grid 2 splits T_1_3_5 at the sum of H01010 fields 11 and 10. T_2_1_2 is the part
                // up to that sum and T_2_1_3 the excess, so together they always add back to
                // T_1_3_5; for example, 800 against 500 gives 500 and 300.
                D["H06052_T_2_1_1"].C = D["H01010_T_1_1_11"].C + D["H01010_T_1_1_10"].C;
                D["H06052_T_2_1_2"].C = Math.Min(D["H06052_T_1_3_5"].C, D["H06052_T_2_1_1"].C);
                D["H06052_T_2_1_3"].C = Utility.NegativeToZero(D["H06052_T_1_3_5"].C - D["H06052_T_2_1_1"].C);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
