/*
 * Fills the H06030 fields of a DataManager in one pass, starting from values on the H06020,
 * H06022, H06031 and K01000 forms. It builds a base amount plus two percentage add-ons and
 * compares their running totals with an H06022 amount. It then shares several pools across row
 * tables in key order, each row taking the smaller of its own value and what remains, and records
 * each row's leftover. Leftovers are gathered into five groups plus a current-period row, each
 * labelled by comparing its start date with a cutoff two years before a K01000 date. The label
 * decides which of six output slots receives the group's dates and leftovers, so every block
 * depends on fields that earlier blocks in the same call have written.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Holds no state of its own; every input and result lives in the DataManager passed to
    /// Calculate.
    /// </summary>
    public class CalculateH06030 : ICalculate
    {
        /// <summary>
        /// Matches the prefix of every key that Calculate writes.
        /// </summary>
        public string FormName { get { return "H06030"; } }

        /// <summary>
        /// Runs top to bottom with no early exits. Each block reads fields that earlier blocks in
        /// this call have just written, so moving a block above its sources would make it read
        /// values from before this pass.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H06030_T_1_1_1"].C = D["H06020_T_1_1_19"].C;
                D["H06030_T_1_1_8"].C = D["H06020_T_5_2_3"].C;
                // The two rates 1 and 6 are set here and used as percentages by the next two
                // lines.
                D["H06030_T_1_1_9"].C = 1.0m;
                D["H06030_T_1_1_10"].C = 6.0m;
                // A nonzero H06031 entry overrides the computed value. Only when that entry is
                // exactly 0 is T_1_1_1 times the rate divided by 100 and passed to RoundDown with
                // 0 digits; for example, T_1_1_1 = 12345 sends 123.45 to RoundDown.
                D["H06030_T_1_1_2"].C = D["H06031_T_1_2_2"].C != 0 ? D["H06031_T_1_2_2"].C : Utility.RoundDown(D["H06030_T_1_1_1"].C * D["H06030_T_1_1_9"].C / 100, 0);
                // Same override rule as the line above, using the 6 rate, so 12345 sends 740.7 to
                // RoundDown.
                D["H06030_T_1_1_3"].C = D["H06031_T_1_2_3"].C != 0 ? D["H06031_T_1_2_3"].C : Utility.RoundDown(D["H06030_T_1_1_1"].C * D["H06030_T_1_1_10"].C / 100, 0);
                D["H06030_T_1_1_4"].C = D["H06030_T_1_1_1"].C + D["H06030_T_1_1_8"].C + D["H06030_T_1_1_2"].C + D["H06030_T_1_1_3"].C;
                D["H06030_T_1_1_5"].C = D["H06022_T_2_2_14"].C;
                D["H06030_T_1_2_1"].C = Utility.NegativeToZero(D["H06030_T_1_1_1"].C - D["H06030_T_1_1_5"].C);
                D["H06030_T_1_2_2"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_1_1_1"].C + D["H06030_T_1_1_8"].C + D["H06030_T_1_1_2"].C - D["H06030_T_1_1_5"].C, D["H06030_T_1_1_2"].C));
                D["H06030_T_1_2_3"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_1_1_4"].C - D["H06030_T_1_1_5"].C, D["H06030_T_1_1_3"].C));
                D["H06030_T_1_2_4"].C = D["H06030_T_1_2_1"].C + D["H06030_T_1_2_2"].C + D["H06030_T_1_2_3"].C;
                D["H06030_T_1_2_5"].C = Utility.NegativeToZero(D["H06030_T_1_1_5"].C - D["H06030_T_1_1_4"].C);
                // The twelve string fields 101 to 112 are each converted by GengoNo into a numeric
                // field spaced four keys apart: i = 0 writes T_2_1_1 from T_2_1_101, and i = 11
                // writes T_2_1_45 from T_2_1_112.
                for (int i = 0; i <= 11; i++)
                {
                    D[string.Format("H06030_T_2_1_{0}", 1 + 4 * i)].C = (decimal)Utility.GengoNo(D[string.Format("H06030_T_2_1_{0}", 101 + i)].S);
                }
                // flt is a running remainder. Each of rows T_2_2_1 to T_2_2_18 takes Min(row,
                // remainder), and that take is subtracted before the next row, so lower keys are
                // served first. A pool of 100 over rows 30, 50 and 40 gives takes of 30, 50 and
                // 20, and every later row takes 0.
                decimal flt = D["H06030_T_1_2_5"].C;
                D["H06030_T_2_3_1"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_1"].C, flt));
                flt = flt - D["H06030_T_2_3_1"].C;
                D["H06030_T_2_3_2"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_2"].C, flt));
                flt = flt - D["H06030_T_2_3_2"].C;
                D["H06030_T_2_3_3"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_3"].C, flt));
                flt = flt - D["H06030_T_2_3_3"].C;
                D["H06030_T_2_3_4"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_4"].C, flt));
                flt = flt - D["H06030_T_2_3_4"].C;
                D["H06030_T_2_3_5"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_5"].C, flt));
                flt = flt - D["H06030_T_2_3_5"].C;
                D["H06030_T_2_3_6"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_6"].C, flt));
                flt = flt - D["H06030_T_2_3_6"].C;
                D["H06030_T_2_3_7"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_7"].C, flt));
                flt = flt - D["H06030_T_2_3_7"].C;
                D["H06030_T_2_3_8"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_8"].C, flt));
                flt = flt - D["H06030_T_2_3_8"].C;
                D["H06030_T_2_3_9"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_9"].C, flt));
                flt = flt - D["H06030_T_2_3_9"].C;
                D["H06030_T_2_3_10"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_10"].C, flt));
                flt = flt - D["H06030_T_2_3_10"].C;
                D["H06030_T_2_3_11"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_11"].C, flt));
                flt = flt - D["H06030_T_2_3_11"].C;
                D["H06030_T_2_3_12"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_12"].C, flt));
                flt = flt - D["H06030_T_2_3_12"].C;
                D["H06030_T_2_3_13"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_13"].C, flt));
                flt = flt - D["H06030_T_2_3_13"].C;
                D["H06030_T_2_3_14"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_14"].C, flt));
                flt = flt - D["H06030_T_2_3_14"].C;
                D["H06030_T_2_3_15"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_15"].C, flt));
                flt = flt - D["H06030_T_2_3_15"].C;
                D["H06030_T_2_3_16"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_16"].C, flt));
                flt = flt - D["H06030_T_2_3_16"].C;
                D["H06030_T_2_3_17"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_17"].C, flt));
                flt = flt - D["H06030_T_2_3_17"].C;
                D["H06030_T_2_3_18"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_18"].C, flt));
                // flt is reloaded here, so no remainder is kept after row 18. The H06022 pool is
                // shared over the six T_2_5 rows in the same first-come way and fills only the odd
                // columns T_2_6_1, 3, ..., 11.
                flt = D["H06022_T_2_2_13"].C;
                D["H06030_T_2_6_1"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_1"].C, flt));
                flt = flt - D["H06030_T_2_6_1"].C;
                D["H06030_T_2_6_3"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_2"].C, flt));
                flt = flt - D["H06030_T_2_6_3"].C;
                D["H06030_T_2_6_5"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_3"].C, flt));
                flt = flt - D["H06030_T_2_6_5"].C;
                D["H06030_T_2_6_7"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_4"].C, flt));
                flt = flt - D["H06030_T_2_6_7"].C;
                D["H06030_T_2_6_9"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_5"].C, flt));
                flt = flt - D["H06030_T_2_6_9"].C;
                D["H06030_T_2_6_11"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_6"].C, flt));
                // The T_1_2_4 pool fills the even columns. Each row is capped at its value minus
                // its odd-column take, so a row of 50 that already took 30 can take at most 20
                // here.
                flt = D["H06030_T_1_2_4"].C;
                D["H06030_T_2_6_2"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_1"].C - D["H06030_T_2_6_1"].C, flt));
                flt = flt - D["H06030_T_2_6_2"].C;
                D["H06030_T_2_6_4"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_2"].C - D["H06030_T_2_6_3"].C, flt));
                flt = flt - D["H06030_T_2_6_4"].C;
                D["H06030_T_2_6_6"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_3"].C - D["H06030_T_2_6_5"].C, flt));
                flt = flt - D["H06030_T_2_6_6"].C;
                D["H06030_T_2_6_8"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_4"].C - D["H06030_T_2_6_7"].C, flt));
                flt = flt - D["H06030_T_2_6_8"].C;
                D["H06030_T_2_6_10"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_5"].C - D["H06030_T_2_6_9"].C, flt));
                flt = flt - D["H06030_T_2_6_10"].C;
                D["H06030_T_2_6_12"].C = Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_6"].C - D["H06030_T_2_6_11"].C, flt));
                // Leftovers (row minus take) exist only for T_2_2 rows 4 to 18, shifted down three
                // keys: T_2_4_1 belongs to row 4 and T_2_4_15 to row 18. Rows 1 to 3 have no
                // leftover field.
                D["H06030_T_2_4_1"].C = D["H06030_T_2_2_4"].C - D["H06030_T_2_3_4"].C;
                D["H06030_T_2_4_2"].C = D["H06030_T_2_2_5"].C - D["H06030_T_2_3_5"].C;
                D["H06030_T_2_4_3"].C = D["H06030_T_2_2_6"].C - D["H06030_T_2_3_6"].C;
                D["H06030_T_2_4_4"].C = D["H06030_T_2_2_7"].C - D["H06030_T_2_3_7"].C;
                D["H06030_T_2_4_5"].C = D["H06030_T_2_2_8"].C - D["H06030_T_2_3_8"].C;
                D["H06030_T_2_4_6"].C = D["H06030_T_2_2_9"].C - D["H06030_T_2_3_9"].C;
                D["H06030_T_2_4_7"].C = D["H06030_T_2_2_10"].C - D["H06030_T_2_3_10"].C;
                D["H06030_T_2_4_8"].C = D["H06030_T_2_2_11"].C - D["H06030_T_2_3_11"].C;
                D["H06030_T_2_4_9"].C = D["H06030_T_2_2_12"].C - D["H06030_T_2_3_12"].C;
                D["H06030_T_2_4_10"].C = D["H06030_T_2_2_13"].C - D["H06030_T_2_3_13"].C;
                D["H06030_T_2_4_11"].C = D["H06030_T_2_2_14"].C - D["H06030_T_2_3_14"].C;
                D["H06030_T_2_4_12"].C = D["H06030_T_2_2_15"].C - D["H06030_T_2_3_15"].C;
                D["H06030_T_2_4_13"].C = D["H06030_T_2_2_16"].C - D["H06030_T_2_3_16"].C;
                D["H06030_T_2_4_14"].C = D["H06030_T_2_2_17"].C - D["H06030_T_2_3_17"].C;
                D["H06030_T_2_4_15"].C = D["H06030_T_2_2_18"].C - D["H06030_T_2_3_18"].C;
                // Leftovers of T_2_5 rows 2 to 6 after both passes; row 1 has none, so T_2_7_1
                // belongs to T_2_5_2.
                D["H06030_T_2_7_1"].C = D["H06030_T_2_5_2"].C - D["H06030_T_2_6_3"].C - D["H06030_T_2_6_4"].C;
                D["H06030_T_2_7_2"].C = D["H06030_T_2_5_3"].C - D["H06030_T_2_6_5"].C - D["H06030_T_2_6_6"].C;
                D["H06030_T_2_7_3"].C = D["H06030_T_2_5_4"].C - D["H06030_T_2_6_7"].C - D["H06030_T_2_6_8"].C;
                D["H06030_T_2_7_4"].C = D["H06030_T_2_5_5"].C - D["H06030_T_2_6_9"].C - D["H06030_T_2_6_10"].C;
                D["H06030_T_2_7_5"].C = D["H06030_T_2_5_6"].C - D["H06030_T_2_6_11"].C - D["H06030_T_2_6_12"].C;
                // Rows are read in triples: totals 19, 20 and 21 add every third row starting at
                // 1, 2 and 3, and total 22 adds those three.
                D["H06030_T_2_2_19"].C = D["H06030_T_2_2_1"].C + D["H06030_T_2_2_4"].C + D["H06030_T_2_2_7"].C + D["H06030_T_2_2_10"].C + D["H06030_T_2_2_13"].C + D["H06030_T_2_2_16"].C;
                D["H06030_T_2_2_20"].C = D["H06030_T_2_2_2"].C + D["H06030_T_2_2_5"].C + D["H06030_T_2_2_8"].C + D["H06030_T_2_2_11"].C + D["H06030_T_2_2_14"].C + D["H06030_T_2_2_17"].C;
                D["H06030_T_2_2_21"].C = D["H06030_T_2_2_3"].C + D["H06030_T_2_2_6"].C + D["H06030_T_2_2_9"].C + D["H06030_T_2_2_12"].C + D["H06030_T_2_2_15"].C + D["H06030_T_2_2_18"].C;
                D["H06030_T_2_2_22"].C = D["H06030_T_2_2_19"].C + D["H06030_T_2_2_20"].C + D["H06030_T_2_2_21"].C;
                D["H06030_T_2_3_19"].C = D["H06030_T_2_3_1"].C + D["H06030_T_2_3_4"].C + D["H06030_T_2_3_7"].C + D["H06030_T_2_3_10"].C + D["H06030_T_2_3_13"].C + D["H06030_T_2_3_16"].C;
                D["H06030_T_2_3_20"].C = D["H06030_T_2_3_2"].C + D["H06030_T_2_3_5"].C + D["H06030_T_2_3_8"].C + D["H06030_T_2_3_11"].C + D["H06030_T_2_3_14"].C + D["H06030_T_2_3_17"].C;
                D["H06030_T_2_3_21"].C = D["H06030_T_2_3_3"].C + D["H06030_T_2_3_6"].C + D["H06030_T_2_3_9"].C + D["H06030_T_2_3_12"].C + D["H06030_T_2_3_15"].C + D["H06030_T_2_3_18"].C;
                D["H06030_T_2_3_22"].C = D["H06030_T_2_3_19"].C + D["H06030_T_2_3_20"].C + D["H06030_T_2_3_21"].C;
                // The leftover table has 15 rows, so each of these column totals adds five
                // entries.
                D["H06030_T_2_4_16"].C = D["H06030_T_2_4_1"].C + D["H06030_T_2_4_4"].C + D["H06030_T_2_4_7"].C + D["H06030_T_2_4_10"].C + D["H06030_T_2_4_13"].C;
                D["H06030_T_2_4_17"].C = D["H06030_T_2_4_2"].C + D["H06030_T_2_4_5"].C + D["H06030_T_2_4_8"].C + D["H06030_T_2_4_11"].C + D["H06030_T_2_4_14"].C;
                D["H06030_T_2_4_18"].C = D["H06030_T_2_4_3"].C + D["H06030_T_2_4_6"].C + D["H06030_T_2_4_9"].C + D["H06030_T_2_4_12"].C + D["H06030_T_2_4_15"].C;
                D["H06030_T_2_4_19"].C = D["H06030_T_2_4_16"].C + D["H06030_T_2_4_17"].C + D["H06030_T_2_4_18"].C;
                D["H06030_T_2_5_7"].C = D["H06030_T_2_5_1"].C + D["H06030_T_2_5_2"].C + D["H06030_T_2_5_3"].C + D["H06030_T_2_5_4"].C + D["H06030_T_2_5_5"].C + D["H06030_T_2_5_6"].C;
                D["H06030_T_2_6_13"].C = D["H06030_T_2_6_1"].C + D["H06030_T_2_6_3"].C + D["H06030_T_2_6_5"].C + D["H06030_T_2_6_7"].C + D["H06030_T_2_6_9"].C + D["H06030_T_2_6_11"].C;
                D["H06030_T_2_6_14"].C = D["H06030_T_2_6_2"].C + D["H06030_T_2_6_4"].C + D["H06030_T_2_6_6"].C + D["H06030_T_2_6_8"].C + D["H06030_T_2_6_10"].C + D["H06030_T_2_6_12"].C;
                D["H06030_T_2_7_6"].C = D["H06030_T_2_7_1"].C + D["H06030_T_2_7_2"].C + D["H06030_T_2_7_3"].C + D["H06030_T_2_7_4"].C + D["H06030_T_2_7_5"].C;
                D["H06030_T_2_5_8"].C = D["H06030_T_1_2_5"].C;
                // The part of the H06022 pool that the odd-column pass did not place.
                D["H06030_T_2_6_15"].C = D["H06022_T_2_2_13"].C - D["H06030_T_2_6_13"].C;
                D["H06030_T_2_6_16"].C = D["H06030_T_2_3_22"].C;
                // The part of the T_1_2_5 pool not placed on any T_2_2 row: T_2_5_8 minus the
                // total taken in the T_2_3 column.
                D["H06030_T_2_7_7"].C = D["H06030_T_2_5_8"].C - D["H06030_T_2_6_16"].C;
                D["H06030_T_2_2_23"].C = D["H06030_T_1_2_1"].C;
                D["H06030_T_2_2_24"].C = D["H06030_T_1_2_2"].C;
                D["H06030_T_2_2_25"].C = D["H06030_T_1_2_3"].C;
                D["H06030_T_2_2_26"].C = D["H06030_T_1_2_4"].C;
                // The even-column total is shared first-come over rows 23, 24 and 25, while row 26
                // takes the whole total. With rows 40, 10 and 60 and a total of 45, the takes are
                // 40, 5 and 0 and the leftovers are 0, 5 and 60.
                D["H06030_T_2_3_23"].C = Math.Min(D["H06030_T_2_2_23"].C, D["H06030_T_2_6_14"].C);
                D["H06030_T_2_3_24"].C = Math.Min(D["H06030_T_2_2_24"].C, D["H06030_T_2_6_14"].C - D["H06030_T_2_3_23"].C);
                D["H06030_T_2_3_25"].C = Math.Min(D["H06030_T_2_2_25"].C, D["H06030_T_2_6_14"].C - D["H06030_T_2_3_23"].C - D["H06030_T_2_3_24"].C);
                D["H06030_T_2_3_26"].C = D["H06030_T_2_6_14"].C;
                D["H06030_T_2_4_20"].C = D["H06030_T_2_2_23"].C - D["H06030_T_2_3_23"].C;
                D["H06030_T_2_4_21"].C = D["H06030_T_2_2_24"].C - D["H06030_T_2_3_24"].C;
                D["H06030_T_2_4_22"].C = D["H06030_T_2_2_25"].C - D["H06030_T_2_3_25"].C;
                D["H06030_T_2_4_23"].C = D["H06030_T_2_2_26"].C - D["H06030_T_2_3_26"].C;
                // wari is the next label to hand out. Labels run from 2 to 6; once 6 has been
                // issued, the increment takes wari to 7 and it is set to 0.
                int wari = 2;
                // The cutoff is the K01000 date, built from one string and three integer parts and
                // then moved back two years.
                System.DateTime stt = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -2);
                // Group i owns leftovers T_2_4_{1+3i} to {3+3i} and T_2_7_{1+i}, and its start
                // date comes from string T_2_1_{103+2i} with parts {10+8i} to {12+8i}. A group
                // whose four leftovers are all zero gets label 0. Otherwise a start before the
                // cutoff gets 1, and any other start takes the next wari.
                for (int i = 0; i <= 4; i++)
                {
                    if (D[string.Format("H06030_T_2_4_{0}", 1 + 3 * i)].C != 0 || D[string.Format("H06030_T_2_4_{0}", 2 + 3 * i)].C != 0 || D[string.Format("H06030_T_2_4_{0}", 3 + 3 * i)].C != 0 || D[string.Format("H06030_T_2_7_{0}", 1 + i)].C != 0)
                    {
                        // CompareTo below 0 means strictly earlier, so a start equal to the cutoff
                        // goes to the else branch.
                        if (HojinUtility.ConvertToDateTime(D[string.Format("H06030_T_2_1_{0}", 103 + 2 * i)].S, D[string.Format("H06030_T_2_1_{0}", 10 + 8 * i)].I, D[string.Format("H06030_T_2_1_{0}", 11 + 8 * i)].I, D[string.Format("H06030_T_2_1_{0}", 12 + 8 * i)].I).CompareTo(stt) < 0)
                        {
                            D[string.Format("H06030_T_2_8_{0}", 1 + i)].C = 1;
                        }
                        else
                        {
                            // Post-increment: the group gets the current wari, and wari then moves
                            // up by one. If groups 1 and 3 are old, 2 and 4 are new and 5 is
                            // empty, the labels are 1, 2, 1, 3 and 0, and wari is left at 4.
                            D[string.Format("H06030_T_2_8_{0}", 1 + i)].C = wari++;
                            if (wari > 6)
                            {
                                wari = 0;
                            }
                        }
                    }
                    else
                    {
                        D[string.Format("H06030_T_2_8_{0}", 1 + i)].C = 0;
                    }
                }
                // The current-period row gets the wari left over from the loop (4 in the example
                // above), but only if any of its four leftovers is nonzero.
                D["H06030_T_2_8_6"].C = D["H06030_T_2_4_20"].C != 0 || D["H06030_T_2_4_21"].C != 0 || D["H06030_T_2_4_22"].C != 0 || D["H06030_T_2_7_7"].C != 0 ? (decimal)wari : 0;
                // T1 to T4 add up the leftovers of every label-1 group. n only records whether
                // slot 0 has already taken its dates.
                decimal T1 = 0;
                decimal T2 = 0;
                decimal T3 = 0;
                decimal T4 = 0;
                int n = 0;
                int IBW = 0;
                // Six output slots are cleared first. Slot s uses strings T_2_9_{101+2s} and
                // {102+2s}, numbers {2+8s} to {4+8s} and {6+8s} to {8+8s}, T_2_10_{1+3s} to
                // {3+3s}, and T_2_11_{1+s}. Without the reset, a slot that no group fills this
                // time would keep whatever D held there before.
                for (int i = 0; i < 6; i++)
                {
                    D["H06030_T_2_9_" + Convert.ToString(101 + 2 * i)].S = "";
                    D["H06030_T_2_9_" + Convert.ToString(2 + 8 * i)].C = 0;
                    D["H06030_T_2_9_" + Convert.ToString(3 + 8 * i)].C = 0;
                    D["H06030_T_2_9_" + Convert.ToString(4 + 8 * i)].C = 0;
                    D["H06030_T_2_9_" + Convert.ToString(102 + 2 * i)].S = "";
                    D["H06030_T_2_9_" + Convert.ToString(6 + 8 * i)].C = 0;
                    D["H06030_T_2_9_" + Convert.ToString(7 + 8 * i)].C = 0;
                    D["H06030_T_2_9_" + Convert.ToString(8 + 8 * i)].C = 0;
                    D["H06030_T_2_10_" + Convert.ToString(1 + 3 * i)].C = 0;
                    D["H06030_T_2_10_" + Convert.ToString(2 + 3 * i)].C = 0;
                    D["H06030_T_2_10_" + Convert.ToString(3 + 3 * i)].C = 0;
                    D["H06030_T_2_11_" + Convert.ToString(1 + i)].C = 0;
                }
                // Groups with label 0 are skipped entirely and reach no slot.
                for (int i = 0; i < 5; i++)
                {
                    if (D["H06030_T_2_8_" + Convert.ToString(1 + i)].C != 0)
                    {
                        if (D["H06030_T_2_8_" + Convert.ToString(1 + i)].C == 1)
                        {
                            // Only the first label-1 group in key order supplies the dates for
                            // slot 0, but every label-1 group adds its leftovers to the running
                            // totals.
                            if (n == 0)
                            {
                                D["H06030_T_2_9_101"].S = D["H06030_T_2_1_" + Convert.ToString(103 + 2 * i)].S;
                                D["H06030_T_2_9_2"].C = D["H06030_T_2_1_" + Convert.ToString(10 + 8 * i)].C;
                                D["H06030_T_2_9_3"].C = D["H06030_T_2_1_" + Convert.ToString(11 + 8 * i)].C;
                                D["H06030_T_2_9_4"].C = D["H06030_T_2_1_" + Convert.ToString(12 + 8 * i)].C;
                                D["H06030_T_2_9_102"].S = D["H06030_T_2_1_" + Convert.ToString(104 + 2 * i)].S;
                                D["H06030_T_2_9_6"].C = D["H06030_T_2_1_" + Convert.ToString(14 + 8 * i)].C;
                                D["H06030_T_2_9_7"].C = D["H06030_T_2_1_" + Convert.ToString(15 + 8 * i)].C;
                                D["H06030_T_2_9_8"].C = D["H06030_T_2_1_" + Convert.ToString(16 + 8 * i)].C;
                                T1 = T1 + D["H06030_T_2_4_" + Convert.ToString(1 + 3 * i)].C;
                                T2 = T2 + D["H06030_T_2_4_" + Convert.ToString(2 + 3 * i)].C;
                                T3 = T3 + D["H06030_T_2_4_" + Convert.ToString(3 + 3 * i)].C;
                                T4 = T4 + D["H06030_T_2_7_" + Convert.ToString(1 + i)].C;
                                n++;
                            }
                            else
                            {
                                T1 = T1 + D["H06030_T_2_4_" + Convert.ToString(1 + 3 * i)].C;
                                T2 = T2 + D["H06030_T_2_4_" + Convert.ToString(2 + 3 * i)].C;
                                T3 = T3 + D["H06030_T_2_4_" + Convert.ToString(3 + 3 * i)].C;
                                T4 = T4 + D["H06030_T_2_7_" + Convert.ToString(1 + i)].C;
                            }
                        }
                        else
                        {
                            // A label c from 2 to 6 gives IBW = c - 2 and lands in slot c - 1.
                            // Label 3 gives IBW 1 and writes T_2_9_105, 18 to 20, 106 and 22 to
                            // 24, then T_2_10_7 to 9 and T_2_11_3. Slot 0 is never written here
                            // because these labels start at 2.
                            IBW = (int)D["H06030_T_2_8_" + Convert.ToString(1 + i)].C - 2;
                            D["H06030_T_2_9_" + Convert.ToString(103 + 2 * IBW)].S = D["H06030_T_2_1_" + Convert.ToString(103 + 2 * i)].S;
                            D["H06030_T_2_9_" + Convert.ToString(10 + 8 * IBW)].C = D["H06030_T_2_1_" + Convert.ToString(10 + 8 * i)].C;
                            D["H06030_T_2_9_" + Convert.ToString(11 + 8 * IBW)].C = D["H06030_T_2_1_" + Convert.ToString(11 + 8 * i)].C;
                            D["H06030_T_2_9_" + Convert.ToString(12 + 8 * IBW)].C = D["H06030_T_2_1_" + Convert.ToString(12 + 8 * i)].C;
                            D["H06030_T_2_9_" + Convert.ToString(104 + 2 * IBW)].S = D["H06030_T_2_1_" + Convert.ToString(104 + 2 * i)].S;
                            D["H06030_T_2_9_" + Convert.ToString(14 + 8 * IBW)].C = D["H06030_T_2_1_" + Convert.ToString(14 + 8 * i)].C;
                            D["H06030_T_2_9_" + Convert.ToString(15 + 8 * IBW)].C = D["H06030_T_2_1_" + Convert.ToString(15 + 8 * i)].C;
                            D["H06030_T_2_9_" + Convert.ToString(16 + 8 * IBW)].C = D["H06030_T_2_1_" + Convert.ToString(16 + 8 * i)].C;
                            D["H06030_T_2_10_" + Convert.ToString(4 + 3 * IBW)].C = D["H06030_T_2_4_" + Convert.ToString(1 + 3 * i)].C;
                            D["H06030_T_2_10_" + Convert.ToString(5 + 3 * IBW)].C = D["H06030_T_2_4_" + Convert.ToString(2 + 3 * i)].C;
                            D["H06030_T_2_10_" + Convert.ToString(6 + 3 * IBW)].C = D["H06030_T_2_4_" + Convert.ToString(3 + 3 * i)].C;
                            D["H06030_T_2_11_" + Convert.ToString(2 + IBW)].C = D["H06030_T_2_7_" + Convert.ToString(1 + i)].C;
                        }
                    }
                }
                // Slot 0 receives the label-1 totals; with no label-1 group, all four are written
                // as 0.
                D["H06030_T_2_10_1"].C = T1;
                D["H06030_T_2_10_2"].C = T2;
                D["H06030_T_2_10_3"].C = T3;
                D["H06030_T_2_11_1"].C = T4;
                if (D["H06030_T_2_8_6"].C != 0)
                {
                    IBW = (int)D["H06030_T_2_8_6"].C - 2;
                    D["H06030_T_2_9_" + Convert.ToString(103 + 2 * IBW)].S = D["K01000_T_1_1_60"].S;
                    D["H06030_T_2_9_" + Convert.ToString(10 + 8 * IBW)].C = D["X_JIGYONENDOFROMyy"].C;
                    D["H06030_T_2_9_" + Convert.ToString(11 + 8 * IBW)].C = D["X_JIGYONENDOFROMmm"].C;
                    D["H06030_T_2_9_" + Convert.ToString(12 + 8 * IBW)].C = D["X_JIGYONENDOFROMdd"].C;
                    D["H06030_T_2_9_" + Convert.ToString(104 + 2 * IBW)].S = D["K01000_T_1_1_61"].S;
                    D["H06030_T_2_9_" + Convert.ToString(14 + 8 * IBW)].C = D["X_JIGYONENDOTOyy"].C;
                    D["H06030_T_2_9_" + Convert.ToString(15 + 8 * IBW)].C = D["X_JIGYONENDOTOmm"].C;
                    D["H06030_T_2_9_" + Convert.ToString(16 + 8 * IBW)].C = D["X_JIGYONENDOTOdd"].C;
                    D["H06030_T_2_10_" + Convert.ToString(4 + 3 * IBW)].C = D["H06030_T_2_4_20"].C;
                    D["H06030_T_2_10_" + Convert.ToString(5 + 3 * IBW)].C = D["H06030_T_2_4_21"].C;
                    D["H06030_T_2_10_" + Convert.ToString(6 + 3 * IBW)].C = D["H06030_T_2_4_22"].C;
                    D["H06030_T_2_11_" + Convert.ToString(2 + IBW)].C = D["H06030_T_2_7_7"].C;
                }
            }
            catch (Exception e)
            {
                // Any exception reaches the caller. Fields written before the failure keep their
                // new values, because nothing here restores them.
                throw (e);
            }
        }
    }
}
