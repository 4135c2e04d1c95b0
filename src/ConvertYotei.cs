/*
 * Rewrites the fields and tables held by a DataManager in place, by named keys and DataTable rows,
 * without returning anything. Execute is the main path. It calls PreExecute first, which rebuilds
 * three date and amount schedules (H06560, C20400, H06600) and trims HT00341. Execute then
 * renumbers and clears tables, derives flags and totals, copies values into the K01000 fields,
 * sets field attributes and deletes values. Last, it moves the K01000_T_2_1 date fields into the
 * X_JIGYONENDO and K01000_T_1_1 date fields. Many steps read a field before a later step in the
 * same call overwrites or deletes it, so statement order carries meaning. PostExecute and
 * OldExecute are separate entry points that Execute does not call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

using Hand.Lambda;
using Hand.Fendevio.TableManagement;
using Hand.Fendevio.GenkaData2014;



namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Has no fields, so every method works only on the DataManager passed to it, and what one call
    /// leaves in that DataManager is all that the next call sees.
    /// </summary>
    public static class ConvertYotei
    {
        /// <summary>
        /// Hands the work to ConvertOpen.DeleteFields with ConvertMode.Yotei, so which fields go is
        /// decided there. A failure is rethrown as the same exception object, whereas Execute wraps
        /// its failures in LambdaException.
        /// </summary>
        public static void PostExecute(DataManager D)
        {
            try
            {
                ConvertOpen.DeleteFields(D, ConvertMode.Yotei);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets attributes on a fixed set of fields and clears text in two tables. It writes no
        /// amounts and reads no values, so running it twice leaves the same result as running it
        /// once.
        /// </summary>
        public static void OldExecute(DataManager D)
        {
            try
            {
                D["H03010_T_1_1_23"].A = FieldAttribute.Locked_Writable;
                D["H06020_T_5_2_5"].A = FieldAttribute.Locked_Writable;
                D["H06030_T_1_1_9"].A = FieldAttribute.Locked_Writable;
                D["H06030_T_1_1_10"].A = FieldAttribute.Locked_Writable;
                // Touches odd suffixes only: i from 0 to 9 gives 1, 3, 5 and so on up to 19, ten
                // fields in all. The even-numbered H07010_T_1_3 fields in between keep their
                // attribute.
                for (int i = 0; i < 10; i++)
                {
                    D[string.Format("H07010_T_1_3_{0}", 1 + 2 * i)].A = FieldAttribute.Always_Skip;
                }
                D["H18000_T_1_1_5"].A = FieldAttribute.Always_Skip;
                D["H18000_T_1_2_2"].A = FieldAttribute.Always_Skip;
                D["H18000_T_1_2_5"].A = FieldAttribute.Always_Skip;
                // Stores the text 1 through SS, the setter this class uses for nearly every plain
                // value assignment.
                D["KZDAIR_T_5_2_1"].SS = "1";
                // Every row of H065201 is changed, including rows with no data. The attribute
                // lives in the per-row column A_C15, not on a D[] field.
                foreach (DataRow r in D.T.Tables["H065201"].Rows)
                {
                    // BeginEdit puts the row into edit mode and EndEdit commits it, so the row's
                    // change events and validation run once for the whole edit instead of once per
                    // column.
                    r.BeginEdit();
                    r["A_C15"] = FieldAttribute.Always_Skip;
                    r.EndEdit();
                }
                // An empty filter selects every row, and the sort string orders them by VIEWIDX
                // ascending. The rows cleared below are therefore the first 35 in display order,
                // not in storage order.
                DataRow[] v = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
                // Math.Min keeps the index inside the array when there are fewer than 35 rows, and
                // an empty table skips the loop. Rows from the 36th on keep their text, and
                // columns C7 and C8 are not cleared.
                for (int i = 0; i < Math.Min(v.Length, 35); i++)
                {
                    v[i].BeginEdit();
                    v[i]["C1"] = "";
                    v[i]["C2"] = "";
                    v[i]["C3"] = "";
                    v[i]["C4"] = "";
                    v[i]["C5"] = "";
                    v[i]["C6"] = "";
                    v[i]["C9"] = "";
                    v[i].EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds the schedules from each source row's start date and amounts, and removes
        /// HT00341 rows. Each schedule block is guarded by an edition test and a visible MainMenu
        /// row, so if either test fails that schedule is left as it was. It reads
        /// X_JIGYONENDOFROM/TO and K01000_T_1_1_60/61 while they still hold their values from
        /// before the conversion. Execute overwrites those fields at its end, so this method has to
        /// run first.
        /// </summary>
        public static void PreExecute( DataManager D)
        {
            // Edition 2024 passes for any FileVersion, and edition 2025 only for version 1.0. The
            // H06600 block further down uses the same condition.
            if (D.FileEdition == "2024" ||
                (D.FileEdition == "2025" && D.FileVersion == "1.0"))    // R6新旧統合対応 2025/9/17
            {
                // Looks for a MainMenu row with this ID and KUBUN whose VISIBLE column holds the
                // text true. With no such row, none of the H06560 fields are changed.
                if (D.T.Tables["MainMenu"].Select("ID = 'H06560' AND KUBUN = 'HIREN' AND VISIBLE = 'true'").Length != 0)
                {
                    // Builds the cut-off date from the text field K01000_T_2_1_60 and the integers
                    // K01000_T_2_1_1 to _3, then moves it back four years with
                    // HojinUtility.DateTimeAddYears. Rows starting before it are merged into
                    // bucket 1 below.
                    DateTime prev4yeerEnd = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -4);
                    // n is the next bucket number for a row that starts on or after the cut-off.
                    // Numbering starts at 2 because 1 is the merged bucket and 0 means the row has
                    // no entry.
                    int n = 2;
                    // Covers seven source rows, i = 0 to 6. Row i keeps its start date in T_3_1
                    // slots 12+10i to 15+10i (row 0 uses 12..15, row 6 uses 72..75) and its end
                    // date in 17+10i to 20+10i.
                    for (int i = 0; i <= 6; i++)
                    {
                        string key = string.Format("H06560_T_3_6_{0}", 1 + i);
                        // A row whose T_3_4 and T_3_5 amounts sum to zero gets bucket 0 whatever
                        // its dates, and the filling loop below skips it. Amounts of 5 and -5 also
                        // sum to zero here.
                        if (D[string.Format("H06560_T_3_4_{0}", 1 + i)].C + D[string.Format("H06560_T_3_5_{0}", 1 + i)].C != 0)
                        {
                            DateTime start = HojinUtility.ConvertToDateTime(
                                D[string.Format("H06560_T_3_1_{0}", 12 + 10 * i)].S,
                                D[string.Format("H06560_T_3_1_{0}", 13 + 10 * i)].I,
                                D[string.Format("H06560_T_3_1_{0}", 14 + 10 * i)].I,
                                D[string.Format("H06560_T_3_1_{0}", 15 + 10 * i)].I);
                            // Only a start strictly earlier than the cut-off joins bucket 1. A
                            // start equal to the cut-off counts as recent and gets a number of its
                            // own.
                            if (start.CompareTo(prev4yeerEnd) < 0)
                            {
                                D[key].I = 1;
                            }
                            else
                            {
                                // Recent rows get 2, 3, 4 and so on, in row order. Once 8 has been
                                // handed out, n becomes 9 and is reset to 0. For example, with
                                // rows 0 and 1 old, rows 2 and 3 recent and the rest empty, the
                                // buckets are 1, 1, 2, 3, 0, 0, 0, and n ends at 4.
                                D[key].I = n++;
                                if (n > 8) n = 0;
                            }
                        }
                        else
                        {
                            D[key].I = 0;
                        }
                    }
                    // The eighth bucket has no source dates. It is tied to the amount pair with
                    // suffix 90 and takes the current n without a date test, which is 4 in the
                    // example above. If all seven rows were recent, n has been reset and this
                    // bucket gets 0.
                    D["H06560_T_3_6_8"].I = (D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C != 0) ? n : 0;
                    // Clears eight target blocks before refilling them. In block i, slots 2+10i
                    // and 7+10i take empty text, slots 3..5 and 8..10 (plus 10i) take 0, and
                    // T_3_8_{1+i} holds the block amount. The j loop only chooses between the text
                    // and integer assignments, so each key is written with the same value several
                    // times. Without this clear, a block filled by an earlier run and not reused
                    // now would keep its old dates.
                    for (int i = 0; i <= 7; i++)
                    {
                        for (int j = 2; j <= 10; j++)
                        {
                            if (j == 2 || j == 7)
                            {
                                D[string.Format("H06560_T_3_7_{0}", 2 + 10 * i)].S = "";
                                D[string.Format("H06560_T_3_7_{0}", 7 + 10 * i)].S = "";
                            }
                            else
                            {
                                D[string.Format("H06560_T_3_7_{0}", 3 + 10 * i)].I = 0;
                                D[string.Format("H06560_T_3_7_{0}", 4 + 10 * i)].I = 0;
                                D[string.Format("H06560_T_3_7_{0}", 5 + 10 * i)].I = 0;
                                D[string.Format("H06560_T_3_7_{0}", 8 + 10 * i)].I = 0;
                                D[string.Format("H06560_T_3_7_{0}", 9 + 10 * i)].I = 0;
                                D[string.Format("H06560_T_3_7_{0}", 10 + 10 * i)].I = 0;
                            }
                        }
                        // The eight amount slots T_3_8_1..8 line up with the eight date blocks,
                        // with block i using T_3_8_{1+i}.
                        D[string.Format("H06560_T_3_8_{0}", 1 + i)].C = 0;
                    }
                    // e records whether a bucket-1 row has already supplied block 0's dates. g1
                    // adds up the amounts of every bucket-1 row.
                    int e = 0;
                    decimal g1 = 0;
                    for (int i = 0; i <= 6; i++)
                    {
                        string t = string.Format("H06560_T_3_6_{0}", 1 + i);
                        string e2 = string.Format("H06560_T_3_4_{0}", 1 + i);
                        string e1 = string.Format("H06560_T_3_5_{0}", 1 + i);
                        int idx = D[t].I;
                        // Bucket 0 rows, those without amounts, add nothing to any block or total.
                        if (idx != 0)
                        {
                            if (idx == 1)
                            {
                                // The first bucket-1 row in row order supplies the dates for block
                                // 0, slots 2..5 and 7..10. Source slot 16+10i and target slot 6
                                // sit between the start and end groups and are not copied.
                                if (e == 0)
                                {
                                    D[string.Format("H06560_T_3_7_{0}", 2)].S = D[string.Format("H06560_T_3_1_{0}", 12 + 10 * i)].S;
                                    D[string.Format("H06560_T_3_7_{0}", 3)].I = D[string.Format("H06560_T_3_1_{0}", 13 + 10 * i)].I;
                                    D[string.Format("H06560_T_3_7_{0}", 4)].I = D[string.Format("H06560_T_3_1_{0}", 14 + 10 * i)].I;
                                    D[string.Format("H06560_T_3_7_{0}", 5)].I = D[string.Format("H06560_T_3_1_{0}", 15 + 10 * i)].I;
                                    D[string.Format("H06560_T_3_7_{0}", 7)].S = D[string.Format("H06560_T_3_1_{0}", 17 + 10 * i)].S;
                                    D[string.Format("H06560_T_3_7_{0}", 8)].I = D[string.Format("H06560_T_3_1_{0}", 18 + 10 * i)].I;
                                    D[string.Format("H06560_T_3_7_{0}", 9)].I = D[string.Format("H06560_T_3_1_{0}", 19 + 10 * i)].I;
                                    D[string.Format("H06560_T_3_7_{0}", 10)].I = D[string.Format("H06560_T_3_1_{0}", 20 + 10 * i)].I;
                                    g1 += D[e2].C + D[e1].C;
                                    e++;
                                }
                                else
                                {
                                    // Later bucket-1 rows only add their amounts, so block 0 shows
                                    // the first old row's dates next to the total of all old rows.
                                    g1 += D[e2].C + D[e1].C;
                                }
                            }
                            else
                            {
                                // Bucket k from 2 upward fills block k-1, whose slots start at
                                // 12+10j with j = k-2. For example, bucket 3 gives j = 1: dates go
                                // to T_3_7_22..25 and 27..30, and the amount to T_3_8_3. The seven
                                // rows never share a number above 1, so no two rows write the same
                                // block.
                                int j = D[t].I - 2;
                                D[string.Format("H06560_T_3_7_{0}", 12 + 10 * j)].S = D[string.Format("H06560_T_3_1_{0}", 12 + 10 * i)].S;
                                D[string.Format("H06560_T_3_7_{0}", 13 + 10 * j)].I = D[string.Format("H06560_T_3_1_{0}", 13 + 10 * i)].I;
                                D[string.Format("H06560_T_3_7_{0}", 14 + 10 * j)].I = D[string.Format("H06560_T_3_1_{0}", 14 + 10 * i)].I;
                                D[string.Format("H06560_T_3_7_{0}", 15 + 10 * j)].I = D[string.Format("H06560_T_3_1_{0}", 15 + 10 * i)].I;
                                D[string.Format("H06560_T_3_7_{0}", 17 + 10 * j)].S = D[string.Format("H06560_T_3_1_{0}", 17 + 10 * i)].S;
                                D[string.Format("H06560_T_3_7_{0}", 18 + 10 * j)].I = D[string.Format("H06560_T_3_1_{0}", 18 + 10 * i)].I;
                                D[string.Format("H06560_T_3_7_{0}", 19 + 10 * j)].I = D[string.Format("H06560_T_3_1_{0}", 19 + 10 * i)].I;
                                D[string.Format("H06560_T_3_7_{0}", 20 + 10 * j)].I = D[string.Format("H06560_T_3_1_{0}", 20 + 10 * i)].I;
                                // Unlike block 0, a numbered block gets the amount of its single
                                // row, assigned rather than added.
                                D[string.Format("H06560_T_3_8_{0}", 2 + j)].C = D[e2].C + D[e1].C;
                            }
                        }
                    }
                    // Stores the bucket-1 total in T_3_8_1, the amount slot of block 0. It is 0
                    // when no row is older than the cut-off.
                    D["H06560_T_3_8_1"].C = g1;
                    // The eighth bucket is filled only when its number is not 0. Its dates come
                    // from K01000_T_1_1_60/61 and the X_JIGYONENDOFROM/TO parts, and its amount
                    // from the suffix-90 pair.
                    if (D["H06560_T_3_6_8"].I != 0)
                    {
                        int j = D["H06560_T_3_6_8"].I - 2;
                        D[string.Format("H06560_T_3_7_{0}", 12 + 10 * j)].S = D["K01000_T_1_1_60"].S;
                        D[string.Format("H06560_T_3_7_{0}", 13 + 10 * j)].I = D["X_JIGYONENDOFROMyy"].I;
                        D[string.Format("H06560_T_3_7_{0}", 14 + 10 * j)].I = D["X_JIGYONENDOFROMmm"].I;
                        D[string.Format("H06560_T_3_7_{0}", 15 + 10 * j)].I = D["X_JIGYONENDOFROMdd"].I;
                        D[string.Format("H06560_T_3_7_{0}", 17 + 10 * j)].S = D["K01000_T_1_1_61"].S;
                        D[string.Format("H06560_T_3_7_{0}", 18 + 10 * j)].I = D["X_JIGYONENDOTOyy"].I;
                        D[string.Format("H06560_T_3_7_{0}", 19 + 10 * j)].I = D["X_JIGYONENDOTOmm"].I;
                        D[string.Format("H06560_T_3_7_{0}", 20 + 10 * j)].I = D["X_JIGYONENDOTOdd"].I;
                        D[string.Format("H06560_T_3_8_{0}", 2 + j)].C = D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C;
                    }
                }
            }

            // Runs on every call, with no edition or menu test. The filter picks the rows whose
            // C44 differs from the literal, and those rows are removed.
            DataTable tbl = D.T.Tables["HT00341"];
            DataRow[] rows = tbl.Select("C44 <> '割増償却'");
            // When nothing matches, the table keeps its rows, VIEWIDX values and row count, and
            // the two calls below are skipped.
            if (rows.Length > 0)
            {
                // Removes through the array returned by Select, not by looping over tbl.Rows, so
                // taking rows out does not disturb the collection being walked.
                foreach (DataRow r in rows)
                {
                    tbl.Rows.Remove(r);
                }
                Utility.ResetVIEWIDX(tbl, "VIEWIDX");
                using (var tb = new Table_HT0034())
                {
                    // The count passed is the larger of Table_HT0034.DesignRowCount and the
                    // remaining row count plus one. For example, a design count of 10 with 12 rows
                    // left gives 13. The Table_HT0034 instance is created only to read that count,
                    // and the using block disposes of it.
                    D.CreateInitDBRows(tbl.TableName, Math.Max(tb.DesignRowCount, tbl.Rows.Count + 1));
                }
            }

            //---2024/従業者インポート
            if (D.FileEdition == "2024" && D.T.Tables["MainMenu"].Select("ID = 'C20400' AND KUBUN = 'TIHOU' AND VISIBLE = 'true'").Length != 0)
            {
                // Key patterns for this schedule, which runs for edition 2024 only. a holds each
                // source row's dates (start 12+10i..15+10i, end 17+10i..20+10i), b holds two
                // amount series (2+i and 12+i), c1 holds each row's bucket, c2 the target date
                // blocks and d the target amounts.
                string a = "C20400_T_2_1_{0}";
                string b = "C20400_T_2_4_{0}";
                string c1 = "C20400_T_2_5_{0}";
                string c2 = "C20400_T_2_6_{0}";
                string d = "C20400_T_2_7_{0}";
                // Reference date from the same K01000_T_2_1 fields as the other schedules. The
                // cut-off applied below is two years back, not four.
                DateTime meisai4ki_kishuu_1 = HojinUtility.ConvertToDateTime(
                    D["K01000_T_2_1_60"].S,
                    D["K01000_T_2_1_1"].I,
                    D["K01000_T_2_1_2"].I,
                    D["K01000_T_2_1_3"].I);
                int n = 2;
                for (int i = 0; i <= 4; i++)
                {
                    string key = string.Format(c1, 1 + i);
                    // A row counts when either series is non-zero, not when their sum is non-zero
                    // as in the other two schedules. So amounts of 5 and -5 make a row count here.
                    if (D[string.Format(b, 2 + i)].C != 0 || D[string.Format(b, 12 + i)].C != 0)
                    {
                        DateTime start = HojinUtility.ConvertToDateTime(
                            D[string.Format(a, 12 + 10 * i)].S,
                            D[string.Format(a, 13 + 10 * i)].I,
                            D[string.Format(a, 14 + 10 * i)].I,
                            D[string.Format(a, 15 + 10 * i)].I);
                        // The two-year shift is recomputed for every row from the same reference
                        // date, so every row is compared with the same cut-off.
                        if (start.CompareTo(HojinUtility.DateTimeAddYears(meisai4ki_kishuu_1, -2)) < 0)
                        {
                            D[key].SS = "1";
                        }
                        else
                        {
                            // The number is written as text. Five rows can hand out at most 2..6,
                            // which makes n reach 7 and reset to 0 only when all five are recent.
                            D[key].SS = string.Format("{0}", n++);
                            if (n > 6) n = 0;
                        }
                    }
                    else
                    {
                        D[key].SS = "0";
                    }
                }
                // The sixth bucket belongs to the pair b_7/b_17 and takes the next n, or 0 when
                // both are zero. For example, rows 0 and 2 recent, row 1 old and rows 3 and 4
                // empty give buckets 2, 1, 3, 0, 0, and the sixth bucket gets 4.
                D["C20400_T_2_5_6"].SS = (D["C20400_T_2_4_7"].C != 0 || D["C20400_T_2_4_17"].C != 0) ? string.Format("{0}", n) : "0";
                // Clears twelve groups of four c2 slots, 2+5i to 5+5i. Slots 2, 7, 12 and so on
                // take empty text, the others take 0. This blanks slots 2..5 and 7..10 of six
                // ten-slot blocks and leaves slots 1, 6, 11 and so on untouched.
                for (int i = 0; i <= 11; i++)
                {
                    D[string.Format(c2, 2 + 5 * i)].SS = "";
                    D[string.Format(c2, 3 + 5 * i)].SS = "0";
                    D[string.Format(c2, 4 + 5 * i)].SS = "0";
                    D[string.Format(c2, 5 + 5 * i)].SS = "0";
                }
                // d_1..d_6 and d_11..d_16 are the amounts of the six blocks for the two series,
                // with block 0 at d_1 and d_11.
                for (int i = 1; i <= 6; i++)
                {
                    D[string.Format(d, i)].SS = "0";
                }
                for (int i = 11; i <= 16; i++)
                {
                    D[string.Format(d, i)].SS = "0";
                }
                // e plays the same role as in the H06560 block. g1 and g2 add up the two amount
                // series of the bucket-1 rows separately.
                int e = 0;
                decimal g1 = 0;
                decimal g2 = 0;
                for (int i = 0; i <= 4; i++)
                {
                    string t = string.Format(c1, 1 + i);
                    int idx = D[t].I;
                    if (idx != 0)
                    {
                        if (idx == 1)
                        {
                            // The first bucket-1 row supplies block 0's dates, copied as text. The
                            // sums below sit outside this test, so every bucket-1 row, the first
                            // included, adds to g1 and g2.
                            if (e == 0)
                            {
                                D[string.Format(c2, 2)].SS = D[string.Format(a, 12 + 10 * i)].S;
                                D[string.Format(c2, 3)].SS = D[string.Format(a, 13 + 10 * i)].S;
                                D[string.Format(c2, 4)].SS = D[string.Format(a, 14 + 10 * i)].S;
                                D[string.Format(c2, 5)].SS = D[string.Format(a, 15 + 10 * i)].S;
                                D[string.Format(c2, 7)].SS = D[string.Format(a, 17 + 10 * i)].S;
                                D[string.Format(c2, 8)].SS = D[string.Format(a, 18 + 10 * i)].S;
                                D[string.Format(c2, 9)].SS = D[string.Format(a, 19 + 10 * i)].S;
                                D[string.Format(c2, 10)].SS = D[string.Format(a, 20 + 10 * i)].S;
                                e++;
                            }
                            g1 += D[string.Format(b, 2 + i)].C;
                            g2 += D[string.Format(b, 12 + i)].C;
                        }
                        else
                        {
                            // j = bucket - 2. Bucket 2 fills c2_12..20 and d_2/d_12, and bucket 5
                            // fills c2_42..50 and d_5/d_15. The row's amounts are copied as text,
                            // not added.
                            int j = D[t].I - 2;
                            D[string.Format(c2, 12 + 10 * j)].SS = D[string.Format(a, 12 + 10 * i)].S;
                            D[string.Format(c2, 13 + 10 * j)].SS = D[string.Format(a, 13 + 10 * i)].S;
                            D[string.Format(c2, 14 + 10 * j)].SS = D[string.Format(a, 14 + 10 * i)].S;
                            D[string.Format(c2, 15 + 10 * j)].SS = D[string.Format(a, 15 + 10 * i)].S;
                            D[string.Format(c2, 17 + 10 * j)].SS = D[string.Format(a, 17 + 10 * i)].S;
                            D[string.Format(c2, 18 + 10 * j)].SS = D[string.Format(a, 18 + 10 * i)].S;
                            D[string.Format(c2, 19 + 10 * j)].SS = D[string.Format(a, 19 + 10 * i)].S;
                            D[string.Format(c2, 20 + 10 * j)].SS = D[string.Format(a, 20 + 10 * i)].S;
                            D[string.Format(d, 2 + j)].SS = D[string.Format(b, 2 + i)].S;
                            D[string.Format(d, 12 + j)].SS = D[string.Format(b, 12 + i)].S;
                        }
                    }
                }
                // The block 0 totals are turned into text from the decimal sums with string.Format
                // and are written through S, not SS.
                D[string.Format(d, 1)].S = string.Format("{0}", g1);
                D[string.Format(d, 11)].S = string.Format("{0}", g2);
                // The sixth bucket is filled only when its number is not 0. Its dates are read as
                // text from K01000_T_1_1_60/61 and the X_JIGYONENDOFROM/TO parts, and its amounts
                // come from b_7 and b_17.
                if (D[string.Format(c1, 6)].I != 0)
                {
                    int j = D[string.Format(c1, 6)].I - 2;
                    D[string.Format(c2, 12 + 10 * j)].SS = D["K01000_T_1_1_60"].S;
                    D[string.Format(c2, 13 + 10 * j)].SS = D["X_JIGYONENDOFROMyy"].S;
                    D[string.Format(c2, 14 + 10 * j)].SS = D["X_JIGYONENDOFROMmm"].S;
                    D[string.Format(c2, 15 + 10 * j)].SS = D["X_JIGYONENDOFROMdd"].S;
                    D[string.Format(c2, 17 + 10 * j)].SS = D["K01000_T_1_1_61"].S;
                    D[string.Format(c2, 18 + 10 * j)].SS = D["X_JIGYONENDOTOyy"].S;
                    D[string.Format(c2, 19 + 10 * j)].SS = D["X_JIGYONENDOTOmm"].S;
                    D[string.Format(c2, 20 + 10 * j)].SS = D["X_JIGYONENDOTOdd"].S;
                    D[string.Format(d, 2 + j)].SS = D["C20400_T_2_4_7"].S;
                    D[string.Format(d, 12 + j)].SS = D["C20400_T_2_4_17"].S;
                }
            }

            //---2024/特定損失金の損金算入額
            if (D.FileEdition == "2024" ||
                (D.FileEdition == "2025" && D.FileVersion == "1.0"))    // R6新旧統合対応 2025/9/17
            {
                // Uses the same edition test as the H06560 block, plus a visible HOJIN menu row
                // whose ID, H06601, differs from the H06600 keys written below.
                if (D.T.Tables["MainMenu"].Select("ID = 'H06601' AND KUBUN = 'HOJIN' AND VISIBLE = 'true'").Length != 0)
                {
                    //対象事業年度開始日（月）の4年前の日
                    DateTime prev4yeerEnd = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -4);
                    // Covers nine source rows. Row i has dates at T_6_1 slots 312+10i..315+10i and
                    // 317+10i..320+10i and amounts in T_6_4 plus T_6_5, and the cut-off is four
                    // years back. The counter goes up to 10 before resetting to 0.
                    int n = 2;
                    for (int i = 0; i <= 8; i++)
                    {
                        string key = string.Format("H06600_T_6_7_{0}", 1 + i);
                        if (D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C != 0)
                        {
                            DateTime start = HojinUtility.ConvertToDateTime(
                                D[string.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S,
                                D[string.Format("H06600_T_6_1_{0}", 313 + 10 * i)].I,
                                D[string.Format("H06600_T_6_1_{0}", 314 + 10 * i)].I,
                                D[string.Format("H06600_T_6_1_{0}", 315 + 10 * i)].I);
                            if (start.CompareTo(prev4yeerEnd) < 0)
                            {
                                D[key].I = 1;
                            }
                            else
                            {
                                D[key].I = n++;
                                if (n > 10) n = 0;
                            }
                        }
                        else
                        {
                            D[key].I = 0;
                        }
                    }
                    // The tenth bucket uses the suffix-10 amount pair and takes n without a date
                    // test. For example, if all nine rows are recent they get 2..10, n passes 10
                    // and becomes 0, and the tenth bucket gets 0 even when its amounts are
                    // non-zero.
                    D["H06600_T_6_7_10"].I = (D["H06600_T_6_4_10"].C + D["H06600_T_6_5_10"].C != 0) ? n : 0;

                    // 最大20行までのフィールドをクリア（前回の値を確実に消す）
                    for (int i = 0; i < 20; i++)
                    {
                        // Each target block here uses eight numeric slots. 2+4i+j with j from 0 to
                        // 2 clears 2,3,4, 6,7,8, 10,11,12 and so on up to 80, skipping 1, 5, 9 and
                        // so on. Twenty triples cover the start and end parts of ten blocks.
                        for (int j = 0; j < 3; j++)
                        {
                            D[string.Format("H06600_T_6_8_{0}", 2 + j + 4 * i)].C = 0; // 2,3,4
                        }
                    }

                    // Text slots 101..120 hold the start and end strings of the ten blocks in
                    // pairs, and T_6_9_1..10 hold their amounts.
                    for (int i = 0; i < 10; i++)
                    {
                        D[string.Format("H06600_T_6_8_{0}", 101 + 2 * i)].S = "";
                        D[string.Format("H06600_T_6_8_{0}", 102 + 2 * i)].S = "";
                        D[string.Format("H06600_T_6_9_{0}", 1 + i)].C = 0;
                    }

                    // e and g1 work as in the H06560 block: one row supplies block 0's dates, and
                    // every bucket-1 row adds to the total.
                    int e = 0;
                    decimal g1 = 0;
                    for (int i = 0; i <= 8; i++)
                    {
                        if (D[string.Format("H06600_T_6_7_{0}", 1 + i)].I != 0)
                        {
                            if (D[string.Format("H06600_T_6_7_{0}", 1 + i)].I == 1)
                            {
                                if (e == 0)
                                {
                                    // Block 0 takes text slots 101/102 and numeric slots 2..4 and
                                    // 6..8. The date parts are read and written as decimals
                                    // through C, not through I.
                                    D["H06600_T_6_8_101"].S = D[string.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S;
                                    D["H06600_T_6_8_2"].C = D[string.Format("H06600_T_6_1_{0}", 313 + 10 * i)].C;
                                    D["H06600_T_6_8_3"].C = D[string.Format("H06600_T_6_1_{0}", 314 + 10 * i)].C;
                                    D["H06600_T_6_8_4"].C = D[string.Format("H06600_T_6_1_{0}", 315 + 10 * i)].C;
                                    D["H06600_T_6_8_102"].S = D[string.Format("H06600_T_6_1_{0}", 317 + 10 * i)].S;
                                    D["H06600_T_6_8_6"].C = D[string.Format("H06600_T_6_1_{0}", 318 + 10 * i)].C;
                                    D["H06600_T_6_8_7"].C = D[string.Format("H06600_T_6_1_{0}", 319 + 10 * i)].C;
                                    D["H06600_T_6_8_8"].C = D[string.Format("H06600_T_6_1_{0}", 320 + 10 * i)].C;
                                    g1 += D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C;
                                    e++;
                                }
                                else
                                {
                                    // Later bucket-1 rows only add their amounts and leave the
                                    // block 0 dates as the first such row set them.
                                    g1 += D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C;
                                }
                            }
                            else
                            {
                                // Bucket k fills block k-1: text 101+2(k-1) and 102+2(k-1),
                                // numerics 2+8(k-1)..4+8(k-1) and 6+8(k-1)..8+8(k-1). For example,
                                // bucket 4 gives j = 2: text 107/108, numerics 26..28 and 30..32,
                                // and the amount in T_6_9_4.
                                int j = D[string.Format("H06600_T_6_7_{0}", 1 + i)].I - 2;
                                D[string.Format("H06600_T_6_8_{0}", 103 + 2 * j)].S = D[string.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S;
                                D[string.Format("H06600_T_6_8_{0}", 10 + 8 * j)].C = D[string.Format("H06600_T_6_1_{0}", 313 + 10 * i)].C;
                                D[string.Format("H06600_T_6_8_{0}", 11 + 8 * j)].C = D[string.Format("H06600_T_6_1_{0}", 314 + 10 * i)].C;
                                D[string.Format("H06600_T_6_8_{0}", 12 + 8 * j)].C = D[string.Format("H06600_T_6_1_{0}", 315 + 10 * i)].C;
                                D[string.Format("H06600_T_6_8_{0}", 104 + 2 * j)].S = D[string.Format("H06600_T_6_1_{0}", 317 + 10 * i)].S;
                                D[string.Format("H06600_T_6_8_{0}", 14 + 8 * j)].C = D[string.Format("H06600_T_6_1_{0}", 318 + 10 * i)].C;
                                D[string.Format("H06600_T_6_8_{0}", 15 + 8 * j)].C = D[string.Format("H06600_T_6_1_{0}", 319 + 10 * i)].C;
                                D[string.Format("H06600_T_6_8_{0}", 16 + 8 * j)].C = D[string.Format("H06600_T_6_1_{0}", 320 + 10 * i)].C;
                                D[string.Format("H06600_T_6_9_{0}", 2 + j)].C = D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C;
                            }
                        }
                    }
                    // Stores the bucket-1 total in T_6_9_1, the amount slot of block 0.
                    D["H06600_T_6_9_1"].C = g1;

                    // The tenth bucket is filled only when its number is not 0. Its dates come
                    // from K01000_T_1_1_60/61 and the X_JIGYONENDOFROM/TO parts, and its amount
                    // from the suffix-10 pair.
                    if (D["H06600_T_6_7_10"].I != 0)
                    {
                        int j = D["H06600_T_6_7_10"].I - 2;
                        D[string.Format("H06600_T_6_8_{0}", 103 + 2 * j)].S = D["K01000_T_1_1_60"].S;
                        D[string.Format("H06600_T_6_8_{0}", 10 + 8 * j)].C = D["X_JIGYONENDOFROMyy"].C;
                        D[string.Format("H06600_T_6_8_{0}", 11 + 8 * j)].C = D["X_JIGYONENDOFROMmm"].C;
                        D[string.Format("H06600_T_6_8_{0}", 12 + 8 * j)].C = D["X_JIGYONENDOFROMdd"].C;
                        D[string.Format("H06600_T_6_8_{0}", 104 + 2 * j)].S = D["K01000_T_1_1_61"].S;
                        D[string.Format("H06600_T_6_8_{0}", 14 + 8 * j)].C = D["X_JIGYONENDOTOyy"].C;
                        D[string.Format("H06600_T_6_8_{0}", 15 + 8 * j)].C = D["X_JIGYONENDOTOmm"].C;
                        D[string.Format("H06600_T_6_8_{0}", 16 + 8 * j)].C = D["X_JIGYONENDOTOdd"].C;
                        D[string.Format("H06600_T_6_9_{0}", 2 + j)].C = D["H06600_T_6_4_10"].C + D["H06600_T_6_5_10"].C;
                    }
                }
            }
        }



        //メインメソッド
        public static void Execute(DataManager D)
        {
            try
            {
                // Any exception from here on, PreExecute's included, reaches the catch at the end
                // and is wrapped in LambdaException.
                PreExecute(D);

                {
                    //---3月決算会計期間のない企業
                    DataTable tbl = D.T.Tables["CJIGYO1"];
                    // Rows with C14 equal to 1 are removed here. This has to come before the
                    // CJIGYO1 loop near the end, which sets C14 to 0 on every row and would leave
                    // this filter nothing to find.
                    DataRow[] rows = tbl.Select("C14 = 1");
                    int count1 = rows.Length;
                    if (count1 > 0)
                    {
                        for (int i = 0; i < count1; i++)
                        {
                            // Walks the Select result by index, which is a separate array, so
                            // removing rows from the table does not shift it.
                            tbl.Rows.Remove(rows[i]);
                        }
                        // The remaining rows, taken in VIEWIDX order, are numbered 1, 2, 3 and so
                        // on. For example, VIEWIDX 1, 3, 4 left after removing 2 become 1, 2, 3.
                        DataRow[] tmpRows = tbl.Select("", "VIEWIDX");
                        if (tmpRows.Length != 0)
                        {
                            int idx = 1;
                            foreach(DataRow r in tmpRows)
                            {
                                r.BeginEdit();
                                r["VIEWIDX"] = idx;
                                r.EndEdit();
                                idx++;
                            }
                        }
                        // Unlike the HT00341 case, the count passed is the design count alone,
                        // however many rows remain.
                        using (var tb = new Table_CJIGYO_0())
                        {
                            D.CreateInitDBRows(tbl.TableName, tb.DesignRowCount);
                        }
                    }
                }

                // Sets flags for C06430: a field becomes the text 6 when its integer value is
                // non-zero, and 0 otherwise. T_2_3 has twelve fields and T_2_7 has eleven.
                for (int i = 1; i <= 12; i++)
                {
                    D["C06430_T_2_3_" + i.ToString()].SS = (D["C06430_T_2_3_" + i.ToString()].I != 0) ? "6" : "0";
                    if (i <= 11)
                    {
                        D["C06430_T_2_7_" + i.ToString()].SS = (D["C06430_T_2_7_" + i.ToString()].I != 0) ? "6" : "0";
                    }
                }
                // Folds each pair into its odd member, flagged 6 when the pair sums to non-zero.
                // For example, 0 and 3 give 6, while 3 and -3 give 0. The even members are deleted
                // below, so these reads must come before the DeleteValue calls.
                D["C06430_T_5_2_1"].SS = (D["C06430_T_5_2_1"].I + D["C06430_T_5_2_2"].I != 0) ? "6" : "0";
                D["C06430_T_5_2_3"].SS = (D["C06430_T_5_2_3"].I + D["C06430_T_5_2_4"].I != 0) ? "6" : "0";
                D["C06430_T_5_2_5"].SS = (D["C06430_T_5_2_5"].I + D["C06430_T_5_2_6"].I != 0) ? "6" : "0";
                D["C06430_T_5_2_7"].SS = (D["C06430_T_5_2_7"].I + D["C06430_T_5_2_8"].I != 0) ? "6" : "0";
                // Here the pair is added and the sum stored as text: 2 and 5 give 7. The partner
                // _2 is deleted below.
                D["C06430_T_5_3_1"].SS = Convert.ToString(D["C06430_T_5_3_1"].I + D["C06430_T_5_3_2"].I);
                D["C06430_T_5_3_3"].SS = Convert.ToString(D["C06430_T_5_3_3"].I + D["C06430_T_5_3_4"].I);
                // T_5_6_1 has no partner and is flagged from its own value. The partners of _2 and
                // _4 are deleted below.
                D["C06430_T_5_6_1"].SS = (D["C06430_T_5_6_1"].I != 0) ? "6" : "0";
                D["C06430_T_5_6_2"].SS = (D["C06430_T_5_6_2"].I + D["C06430_T_5_6_3"].I != 0) ? "6" : "0";
                D["C06430_T_5_6_4"].SS = (D["C06430_T_5_6_4"].I + D["C06430_T_5_6_5"].I != 0) ? "6" : "0";
                D["C06430_T_5_7_1"].SS = Convert.ToString(D["C06430_T_5_7_1"].I + D["C06430_T_5_7_2"].I);
                D["C06430_T_5_7_3"].SS = Convert.ToString(D["C06430_T_5_7_3"].I + D["C06430_T_5_7_4"].I);
                // Copies only when CKYOTU_T_6_1_3 exactly equals the literal 要. Any other value,
                // empty text included, writes 0.
                D["H18000_T_1_1_1"].SS = D["CKYOTU_T_6_1_3"].S == "要" ? D["H01010_T_1_1_14"].S : "0";
                D["H18000_T_1_2_1"].SS = D["CKYOTU_T_6_1_3"].S == "要" ? D["H01010_T_8_1_9"].S : "0";
                // Plain copies into K01000. Both _23 and _24 take H05010_T_3_5_1.
                D["K01000_T_1_1_23"].SS = D["H05010_T_3_5_1"].S;
                D["K01000_T_1_1_24"].SS = D["H05010_T_3_5_1"].S;
                D["K01000_T_1_1_49"].SS = D["CKYOTU_T_8_1_1"].S;
                D["K01000_T_1_1_25"].SS = D["H05010_T_3_5_5"].S;
                D["K01000_T_1_1_50"].SS = D["CKYOTU_T_8_1_3"].S;
                D["K01000_T_1_1_51"].SS = D["CKYOTU_T_8_1_4"].S;
                D["K01000_T_1_1_52"].SS = D["CKYOTU_T_8_1_5"].S;
                D["K01000_T_1_1_53"].SS = D["CKYOTU_T_8_1_6"].S;
                // Copies X_JIGYONENDOFROM/TO as they stand now. The end of Execute reassigns those
                // fields from K01000_T_2_1, so these copies keep the earlier values.
                D["K01000_T_1_1_27"].SS = D["X_JIGYONENDOFROMyy"].S;
                D["K01000_T_1_1_28"].SS = D["X_JIGYONENDOFROMmm"].S;
                D["K01000_T_1_1_29"].SS = D["X_JIGYONENDOFROMdd"].S;
                D["K01000_T_1_1_31"].SS = D["X_JIGYONENDOTOyy"].S;
                D["K01000_T_1_1_32"].SS = D["X_JIGYONENDOTOmm"].S;
                D["K01000_T_1_1_33"].SS = D["X_JIGYONENDOTOdd"].S;
                D["K01000_T_1_1_34"].SS = D["CKYOTU_T_1_1_1"].S;
                D["K01000_T_1_1_35"].SS = D["CKYOTU_T_1_1_7"].S;
                // Each CKYOTU_T_14_1_n flag equal to 1 turns on one group of K01000 values. Any
                // other value writes 0 to the whole group.
                D["K01000_T_1_1_36"].SS = D["CKYOTU_T_14_1_1"].I == 1 ? D["CKKISO_T_3_1_1"].S : "0";
                // _37 and _38 need both the flag and CKYOTU_T_6_1_1 equal to the literal compared
                // here.
                if (D["CKYOTU_T_14_1_1"].I == 1 && D["CKYOTU_T_6_1_1"].S == "外形標準課税法人")
                {
                    D["K01000_T_1_1_37"].SS = D["C06520_T_1_1_10"].S;
                    D["K01000_T_1_1_38"].SS = D["C06520_T_1_2_9"].S;
                }
                else
                {
                    D["K01000_T_1_1_37"].SS = "0";
                    D["K01000_T_1_1_38"].SS = "0";
                }
                // Adds two decimal fields and turns the sum into text with Convert.ToString.
                D["K01000_T_1_1_55"].SS = D["CKYOTU_T_14_1_2"].I == 1 ? Convert.ToString(D["C06600_T_1_2_21"].C + D["C06601_T_1_2_21"].C) : "0";
                if (D["CKYOTU_T_14_1_3"].I == 1)
                {
                    // Under flag 3, _56 and the pair _57/_58 exclude each other on the
                    // CKYOTU_T_6_1_1 literal: one side gets its value and the other gets 0. _59
                    // does not depend on that literal.
                    D["K01000_T_1_1_56"].SS = D["CKYOTU_T_6_1_1"].S != "外形標準課税法人" ? D["C06501_T_1_1_33"].S : "0";
                    D["K01000_T_1_1_57"].SS = D["CKYOTU_T_6_1_1"].S == "外形標準課税法人" ? D["C06521_T_1_1_10"].S : "0";
                    D["K01000_T_1_1_58"].SS = D["CKYOTU_T_6_1_1"].S == "外形標準課税法人" ? D["C06521_T_1_2_9"].S : "0";
                    D["K01000_T_1_1_59"].SS = Convert.ToString(D["C06602_T_1_2_21"].C + D["C06603_T_1_2_21"].C);
                }
                else
                {
                    D["K01000_T_1_1_56"].SS = "0";
                    D["K01000_T_1_1_57"].SS = "0";
                    D["K01000_T_1_1_58"].SS = "0";
                    D["K01000_T_1_1_59"].SS = "0";
                }
                if (D["CKYOTU_T_14_1_4"].I == 1)
                {
                    // Under flag 4, _68 and _69 are copied and _70 is the sum of two decimal
                    // fields, written as text.
                    D["K01000_T_1_1_68"].SS = D["C06526_T_1_1_10"].S;
                    D["K01000_T_1_1_69"].SS = D["C06526_T_1_2_9"].S;
                    D["K01000_T_1_1_70"].SS = Convert.ToString(D["C06604_T_1_2_21"].C + D["C06605_T_1_2_21"].C);
                }
                else
                {
                    D["K01000_T_1_1_68"].SS = "0";
                    D["K01000_T_1_1_69"].SS = "0";
                    D["K01000_T_1_1_70"].SS = "0";
                }
                D["K01000_T_1_1_67"].SS = "6";
                D["NKYOTU_T_1_1_1"].SS = "1";
                // Becomes 1 when the DataManager reports IsOldEdition, otherwise 0.
                D["K01000_T_99_1_1"].SS = D.IsOldEdition ? "1" : "0";
                D["K01000_T_4_1_3"].SS = "0";
                D["H01010_T_6_1_6"].SS = "0";
                // DSOUFU _10 and _11 take _6 and _7, which are deleted further down. So these
                // copies must stay above that deletion.
                D["DSOUFU_T_1_1_10"].SS = D["DSOUFU_T_1_1_6"].S;
                D["DSOUFU_T_1_1_11"].SS = D["DSOUFU_T_1_1_7"].S;

                // These lines change attributes only. No values are written or cleared in this
                // group.
                D["C06430_T_1_1_1"].A = FieldAttribute.Always_Skip;
                D["C06430_T_1_1_2"].A = FieldAttribute.Always_Skip;
                D["C06430_T_1_1_3"].A = FieldAttribute.Always_Skip;
                D["C06430_T_3_1_1"].A = FieldAttribute.Always_Skip;
                D["C06430_T_3_1_2"].A = FieldAttribute.Always_Skip;
                D["C06430_T_3_1_3"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_1_1"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_1_2"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_1_3"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_1_4"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_4_2"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_4_4"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_4_6"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_4_8"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_5_1"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_5_2"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_5_3"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_8_3"].A = FieldAttribute.Always_Skip;
                D["C06430_T_5_8_5"].A = FieldAttribute.Always_Skip;
                D["K01000_T_1_1_63"].A = FieldAttribute.Always_Skip;
                D["K01000_T_1_1_8"].A = FieldAttribute.Always_Skip;
                D["K01000_T_1_1_9"].A = FieldAttribute.Always_Skip;
                D["K01000_T_1_1_10"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_5"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_6"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_7"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_8"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_9"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_10"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_11"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_16"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_17"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_1_1_18"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_2_1_6"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_2_1_7"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_2_1_8"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_2_1_9"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_2_1_10"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_102"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_3"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_4"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_5"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_106"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_7"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_8"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_5_2_9"].A = FieldAttribute.Always_Skip;
                D["KZDAIR_T_8_1_7"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_14"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_15"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_16"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_17"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_18"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_19"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_20"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_21"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_22"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_23"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_24"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_25"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_26"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_27"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_30"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_31"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_32"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_33"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_34"].A = FieldAttribute.Always_Skip;
                D["KZTMP1_T_1_1_39"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_14"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_15"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_16"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_17"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_18"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_19"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_20"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_21"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_22"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_23"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_24"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_25"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_26"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_27"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_30"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_31"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_32"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_33"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_34"].A = FieldAttribute.Always_Skip;
                D["KZTMP2_T_1_1_39"].A = FieldAttribute.Always_Skip;
                D["DSOUFU_T_1_1_2"].A = FieldAttribute.Always_Skip;
                D["DSOUFU_T_1_1_3"].A = FieldAttribute.Always_Skip;
                D["DSOUFU_T_1_1_4"].A = FieldAttribute.Always_Skip;
                D["DSOUFU_T_1_1_5"].A = FieldAttribute.Always_Skip;
                D["DSOUFU_T_1_1_8"].A = FieldAttribute.Always_Skip;
                D["DSOUFU_T_1_1_9"].A = FieldAttribute.Always_Skip;

                D["LITRAN_T_2_1_14"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_2_14"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_4_1"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_4_19"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_4_15"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_4"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_5"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_6"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_9"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_13"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_15"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_17"].A = FieldAttribute.Locked_Writable;
                D["LITRAN_T_2_6_20"].A = FieldAttribute.Locked_Writable;

                // The K01000 fields _56.._59 and _68.._70 were filled above even when they got 0,
                // and are set Always_Show here.
                D["K01000_T_1_1_11"].A = FieldAttribute.Always_Show;     // 元号
                D["K01000_T_1_1_56"].A = FieldAttribute.Always_Show;
                D["K01000_T_1_1_57"].A = FieldAttribute.Always_Show;
                D["K01000_T_1_1_58"].A = FieldAttribute.Always_Show;
                D["K01000_T_1_1_59"].A = FieldAttribute.Always_Show;
                D["K01000_T_1_1_68"].A = FieldAttribute.Always_Show;
                D["K01000_T_1_1_69"].A = FieldAttribute.Always_Show;
                D["K01000_T_1_1_70"].A = FieldAttribute.Always_Show;

                // 前回データ削除
                D.DeleteValue("C06430_T_4_1_1");
                // Each DeleteValue removes the value stored under one key. The C06430 partners and
                // the DSOUFU _6/_7 fields read above lose their values only after those reads.
                D.DeleteValue("C06430_T_4_2_1");
                D.DeleteValue("C06430_T_4_2_101");
                D.DeleteValue("C06430_T_4_2_2");
                D.DeleteValue("C06430_T_4_2_3");
                D.DeleteValue("C06430_T_4_2_4");
                D.DeleteValue("C06430_T_4_2_5");
                D.DeleteValue("C06430_T_4_2_105");
                D.DeleteValue("C06430_T_4_2_6");
                D.DeleteValue("C06430_T_4_2_7");
                D.DeleteValue("C06430_T_4_2_8");
                D.DeleteValue("C06430_T_4_2_9");
                D.DeleteValue("C06430_T_4_2_109");
                D.DeleteValue("C06430_T_4_2_10");
                D.DeleteValue("C06430_T_4_2_11");
                D.DeleteValue("C06430_T_4_2_12");
                D.DeleteValue("C06430_T_4_3_1");
                D.DeleteValue("C06430_T_4_3_2");
                D.DeleteValue("C06430_T_4_3_3");
                D.DeleteValue("C06430_T_4_4_1");
                D.DeleteValue("C06430_T_4_4_2");
                D.DeleteValue("C06430_T_4_4_3");
                D.DeleteValue("C06430_T_5_2_2");
                D.DeleteValue("C06430_T_5_2_4");
                D.DeleteValue("C06430_T_5_2_6");
                D.DeleteValue("C06430_T_5_2_8");
                D.DeleteValue("C06430_T_5_3_2");
                D.DeleteValue("C06430_T_5_3_4");
                D.DeleteValue("C06430_T_5_6_3");
                D.DeleteValue("C06430_T_5_6_5");
                D.DeleteValue("C06430_T_5_7_2");
                D.DeleteValue("C06430_T_5_7_4");
                D.DeleteValue("C06430_T_5_9_1");
                D.DeleteValue("H18000_T_1_1_6");
                D.DeleteValue("H18000_T_1_1_9");
                D.DeleteValue("H18000_T_1_1_10");
                D.DeleteValue("H18000_T_1_1_11");
                D.DeleteValue("H18000_T_1_2_6");
                D.DeleteValue("K01000_T_1_1_64");
                D.DeleteValue("X_TEISYUTSUDAYyy");
                D.DeleteValue("X_TEISYUTSUDAYmm");
                D.DeleteValue("X_TEISYUTSUDAYdd");
                D.DeleteValue("KZDAIR_T_1_1_2");
                D.DeleteValue("KZDAIR_T_1_1_3");
                D.DeleteValue("KZDAIR_T_1_1_4");
                D.DeleteValue("KZDAIR_T_2_1_3");
                D.DeleteValue("KZDAIR_T_2_1_4");
                D.DeleteValue("KZDAIR_T_2_1_5");
                D.DeleteValue("KZDAIR_T_5_1_102");
                D.DeleteValue("KZDAIR_T_5_1_3");

                // When the KZDAIR_T_5_3_1 flag is 1, its eight fields take the K01000_T_2_1 date
                // fields (text _60/_61 plus parts _1.._6). Otherwise they are deleted, so no
                // earlier dates are left there.
                if (D["KZDAIR_T_5_3_1"].I == 1)
                {
                    D["KZDAIR_T_5_3_102"].SS = D["K01000_T_2_1_60"].S;
                    D["KZDAIR_T_5_3_3"].SS = D["K01000_T_2_1_1"].S;
                    D["KZDAIR_T_5_3_4"].SS = D["K01000_T_2_1_2"].S;
                    D["KZDAIR_T_5_3_5"].SS = D["K01000_T_2_1_3"].S;
                    D["KZDAIR_T_5_3_106"].SS = D["K01000_T_2_1_61"].S;
                    D["KZDAIR_T_5_3_7"].SS = D["K01000_T_2_1_4"].S;
                    D["KZDAIR_T_5_3_8"].SS = D["K01000_T_2_1_5"].S;
                    D["KZDAIR_T_5_3_9"].SS = D["K01000_T_2_1_6"].S;
                }
                else
                {
                    D.DeleteValue("KZDAIR_T_5_3_102");
                    D.DeleteValue("KZDAIR_T_5_3_3");
                    D.DeleteValue("KZDAIR_T_5_3_4");
                    D.DeleteValue("KZDAIR_T_5_3_5");
                    D.DeleteValue("KZDAIR_T_5_3_106");
                    D.DeleteValue("KZDAIR_T_5_3_7");
                    D.DeleteValue("KZDAIR_T_5_3_8");
                    D.DeleteValue("KZDAIR_T_5_3_9");
                }

                // Applies the same rule to the KZDAIR_T_5_4 group under its own flag.
                if (D["KZDAIR_T_5_4_1"].I == 1)
                {
                    D["KZDAIR_T_5_4_102"].SS = D["K01000_T_2_1_60"].S;
                    D["KZDAIR_T_5_4_3"].SS = D["K01000_T_2_1_1"].S;
                    D["KZDAIR_T_5_4_4"].SS = D["K01000_T_2_1_2"].S;
                    D["KZDAIR_T_5_4_5"].SS = D["K01000_T_2_1_3"].S;
                    D["KZDAIR_T_5_4_106"].SS = D["K01000_T_2_1_61"].S;
                    D["KZDAIR_T_5_4_7"].SS = D["K01000_T_2_1_4"].S;
                    D["KZDAIR_T_5_4_8"].SS = D["K01000_T_2_1_5"].S;
                    D["KZDAIR_T_5_4_9"].SS = D["K01000_T_2_1_6"].S;
                }
                else
                {
                    D.DeleteValue("KZDAIR_T_5_4_102");
                    D.DeleteValue("KZDAIR_T_5_4_3");
                    D.DeleteValue("KZDAIR_T_5_4_4");
                    D.DeleteValue("KZDAIR_T_5_4_5");
                    D.DeleteValue("KZDAIR_T_5_4_106");
                    D.DeleteValue("KZDAIR_T_5_4_7");
                    D.DeleteValue("KZDAIR_T_5_4_8");
                    D.DeleteValue("KZDAIR_T_5_4_9");
                }

                // These deletions run with no condition, whatever the flags above held.
                D.DeleteValue("KZDAIR_T_5_9_102");
                D.DeleteValue("KZDAIR_T_5_9_3");
                D.DeleteValue("KZDAIR_T_5_9_4");
                D.DeleteValue("KZDAIR_T_5_9_5");
                D.DeleteValue("KZDAIR_T_5_10_102");
                D.DeleteValue("KZDAIR_T_5_10_3");
                D.DeleteValue("KZDAIR_T_5_10_4");
                D.DeleteValue("KZDAIR_T_5_10_5");
                D.DeleteValue("KZDAIR_T_5_11_6");
                D.DeleteValue("KZDAIR_T_8_1_2");
                D.DeleteValue("KZDAIR_T_8_1_3");
                D.DeleteValue("KZDAIR_T_8_1_4");
                D.DeleteValue("KZDAIR_T_8_1_5");
                D.DeleteValue("KZDAIR_T_8_1_6");
                D.DeleteValue("KZDAIR_T_8_1_9");
                D.DeleteValue("KZDAIR_T_8_1_10");
                D.DeleteValue("KZDAIR_T_8_1_11");
                D.DeleteValue("KZTMP1_T_1_1_103");
                D.DeleteValue("KZTMP1_T_1_1_4");
                D.DeleteValue("KZTMP1_T_1_1_105");
                D.DeleteValue("KZTMP1_T_1_1_6");
                D.DeleteValue("KZTMP1_T_1_1_7");
                D.DeleteValue("KZTMP1_T_1_1_8");
                D.DeleteValue("KZTMP1_T_1_1_109");
                D.DeleteValue("KZTMP1_T_1_1_10");
                D.DeleteValue("KZTMP1_T_1_1_11");
                D.DeleteValue("KZTMP1_T_1_1_12");
                D.DeleteValue("KZTMP1_T_1_1_13");
                D.DeleteValue("KZTMP1_T_1_1_36");
                D.DeleteValue("KZTMP1_T_1_1_37");
                D.DeleteValue("KZTMP1_T_1_1_38");
                D.DeleteValue("KZTMP1_T_3_1_2");
                D.DeleteValue("KZTMP1_T_3_1_3");
                D.DeleteValue("KZTMP1_T_3_2_2");
                D.DeleteValue("KZTMP1_T_3_2_3");
                D.DeleteValue("KZTMP1_T_4_1_1");
                D.DeleteValue("KZTMP1_T_4_1_2");
                D.DeleteValue("KZTMP1_T_5_1_1");
                D.DeleteValue("KZTMP1_T_6_1_3");
                D.DeleteValue("KZTMP1_T_6_1_4");
                D.DeleteValue("KZTMP1_T_6_2_3");
                D.DeleteValue("KZTMP1_T_6_3_3");
                D.DeleteValue("KZTMP1_T_7_1_3");
                D.DeleteValue("KZTMP1_T_7_1_4");
                D.DeleteValue("KZTMP1_T_7_2_3");
                D.DeleteValue("KZTMP1_T_7_3_3");
                D.DeleteValue("KZTMP1_T_10_1_1");
                D.DeleteValue("KZTMP2_T_1_1_103");
                D.DeleteValue("KZTMP2_T_1_1_4");
                D.DeleteValue("KZTMP2_T_1_1_105");
                D.DeleteValue("KZTMP2_T_1_1_6");
                D.DeleteValue("KZTMP2_T_1_1_7");
                D.DeleteValue("KZTMP2_T_1_1_8");
                D.DeleteValue("KZTMP2_T_1_1_109");
                D.DeleteValue("KZTMP2_T_1_1_10");
                D.DeleteValue("KZTMP2_T_1_1_11");
                D.DeleteValue("KZTMP2_T_1_1_12");
                D.DeleteValue("KZTMP2_T_1_1_13");
                D.DeleteValue("KZTMP2_T_1_1_36");
                D.DeleteValue("KZTMP2_T_1_1_37");
                D.DeleteValue("KZTMP2_T_1_1_38");
                D.DeleteValue("KZTMP2_T_2_1_1");
                D.DeleteValue("KZTMP2_T_2_1_2");
                D.DeleteValue("KZTMP2_T_2_2_1");
                D.DeleteValue("KZTMP2_T_2_2_2");
                D.DeleteValue("KZTMP2_T_3_1_1");
                D.DeleteValue("KZTMP2_T_3_1_2");
                D.DeleteValue("KZTMP2_T_3_1_3");
                D.DeleteValue("KZTMP2_T_3_2_1");
                D.DeleteValue("KZTMP2_T_3_2_2");
                D.DeleteValue("KZTMP2_T_3_2_3");
                D.DeleteValue("KZTMP2_T_3_3_1");
                D.DeleteValue("KZTMP2_T_4_1_1");
                D.DeleteValue("KZTMP2_T_5_1_1");
                D.DeleteValue("KZTMP2_T_6_1_3");
                D.DeleteValue("KZTMP2_T_6_1_4");
                D.DeleteValue("KZTMP2_T_6_2_3");
                D.DeleteValue("KZTMP2_T_6_3_3");
                D.DeleteValue("KZTMP2_T_7_1_3");
                D.DeleteValue("KZTMP2_T_7_1_4");
                D.DeleteValue("KZTMP2_T_7_2_3");
                D.DeleteValue("KZTMP2_T_7_3_3");
                D.DeleteValue("KZTMP2_T_10_1_1");
                D.DeleteValue("LITRAN_T_2_1_15");
                D.DeleteValue("LITRAN_T_2_2_15");
                D.DeleteValue("NKYOTU_T_1_1_2");
                D.DeleteValue("NKYOTU_T_1_1_4");
                D.DeleteValue("NKYOTU_T_1_1_5");
                D.DeleteValue("NKYOTU_T_1_1_6");
                D.DeleteValue("NKYOTU_T_1_1_7");
                D.DeleteValue("DSOUFU_T_1_1_6");
                D.DeleteValue("DSOUFU_T_1_1_7");

                // 課税所得の計算（個別帰属額の計算テーブル）
                foreach (DataRow r in D.T.Tables["C060001"].Rows)
                {
                    // For every row of C060001, two gated copies need both a CKYOTU flag and the
                    // row's own C125 to equal the literal 要. If either gate fails, its four target
                    // columns get 0.
                    r.BeginEdit();
                    // The cast (string)r["C125"] throws InvalidCastException when the cell holds
                    // DBNull, and the outer catch then wraps it in LambdaException.
                    if (D["CKYOTU_T_6_1_3"].S == "要" && (string)r["C125"] == "要")
                    {
                        r["C271"] = r["C184"];
                        r["C212"] = r["C30"];
                        r["C213"] = r["C31"];
                        r["C215"] = r["C35"];
                    }
                    else
                    {
                        r["C271"] = 0;
                        r["C212"] = 0;
                        r["C213"] = 0;
                        r["C215"] = 0;
                    }
                    // The second gate uses CKYOTU_T_6_1_2 and the same row column C125,
                    // independent of the first.
                    if (D["CKYOTU_T_6_1_2"].S == "要" && (string)r["C125"] == "要")
                    {
                        r["C251"] = r["C107"];
                        r["C252"] = r["C112"];
                        r["C265"] = r["C164"];
                        r["C266"] = r["C166"];
                    }
                    else
                    {
                        r["C251"] = 0;
                        r["C252"] = 0;
                        r["C265"] = 0;
                        r["C266"] = 0;
                    }
                    // These columns are set to 0 whatever either gate decided.
                    r["C219"] = 0;
                    r["C225"] = 0;
                    r["C308"] = 0;
                    r["C313"] = 0;
                    r["C314"] = 0;
                    r["C315"] = 0;
                    r["C316"] = 0;
                    // Attributes for this table live in per-row A_ columns and are set identically
                    // on every row.
                    r["A_C202"] = FieldAttribute.Always_Skip;
                    r["A_C205"] = FieldAttribute.Always_Skip;
                    r["A_C206"] = FieldAttribute.Always_Skip;
                    r["A_C207"] = FieldAttribute.Always_Skip;
                    r["A_C210"] = FieldAttribute.Always_Skip;
                    r["A_C211"] = FieldAttribute.Always_Skip;
                    r["A_C212"] = FieldAttribute.Always_Skip;
                    r["A_C217"] = FieldAttribute.Always_Skip;
                    r["A_C221"] = FieldAttribute.Always_Skip;
                    r["A_C222"] = FieldAttribute.Always_Skip;
                    r["A_C223"] = FieldAttribute.Always_Skip;
                    r["A_C234"] = FieldAttribute.Always_Skip;
                    r["A_C236"] = FieldAttribute.Always_Skip;
                    r["A_C240"] = FieldAttribute.Always_Skip;
                    r["A_C241"] = FieldAttribute.Always_Skip;
                    r["A_C242"] = FieldAttribute.Always_Skip;
                    r["A_C248"] = FieldAttribute.Always_Skip;
                    r["A_C249"] = FieldAttribute.Always_Skip;
                    r["A_C254"] = FieldAttribute.Always_Skip;
                    r["A_C255"] = FieldAttribute.Always_Skip;
                    r["A_C256"] = FieldAttribute.Always_Skip;
                    r["A_C257"] = FieldAttribute.Always_Skip;
                    r["A_C258"] = FieldAttribute.Always_Skip;
                    r["A_C259"] = FieldAttribute.Always_Skip;
                    r["A_C260"] = FieldAttribute.Always_Skip;
                    r["A_C261"] = FieldAttribute.Always_Skip;
                    r["A_C262"] = FieldAttribute.Always_Skip;
                    r["A_C263"] = FieldAttribute.Always_Skip;
                    r["A_C269"] = FieldAttribute.Always_Skip;
                    r["A_C270"] = FieldAttribute.Always_Skip;
                    r["A_C271"] = FieldAttribute.Always_Skip;
                    r["A_C272"] = FieldAttribute.Always_Skip;
                    r["A_C274"] = FieldAttribute.Always_Skip;
                    r["A_C275"] = FieldAttribute.Always_Skip;
                    r["A_C276"] = FieldAttribute.Always_Skip;
                    r["A_C277"] = FieldAttribute.Always_Skip;
                    r["A_C278"] = FieldAttribute.Always_Skip;
                    r["A_C279"] = FieldAttribute.Always_Skip;
                    r["A_C280"] = FieldAttribute.Always_Skip;
                    r["A_C281"] = FieldAttribute.Always_Skip;
                    r["A_C306"] = FieldAttribute.Always_Skip;
                    r["A_C307"] = FieldAttribute.Always_Skip;
                    r["A_C310"] = FieldAttribute.Always_Skip;
                    r["A_C311"] = FieldAttribute.Always_Skip;
                    r["A_C312"] = FieldAttribute.Always_Skip;
                    r["A_C325"] = FieldAttribute.Always_Skip;
                    r["A_C327"] = FieldAttribute.Always_Skip;
                    r["A_C1201"] = FieldAttribute.Always_Skip;
                    r["A_C1202"] = FieldAttribute.Always_Skip;
                    r["A_C1203"] = FieldAttribute.Always_Skip;
                    r["A_C1204"] = FieldAttribute.Always_Skip;
                    r["A_C1206"] = FieldAttribute.Always_Skip;
                    r["A_C1213"] = FieldAttribute.Always_Skip;
                    r["A_C1217"] = FieldAttribute.Always_Skip;
                    r["A_C1208"] = FieldAttribute.Always_Skip;
                    r["A_C1214"] = FieldAttribute.Always_Skip;
                    r["A_C1218"] = FieldAttribute.Always_Skip;
                    r["A_C1210"] = FieldAttribute.Always_Skip;
                    r["A_C1215"] = FieldAttribute.Always_Skip;
                    r["A_C1219"] = FieldAttribute.Always_Skip;
                    r["A_C1212"] = FieldAttribute.Always_Skip;
                    r["A_C1216"] = FieldAttribute.Always_Skip;
                    r["A_C1220"] = FieldAttribute.Always_Skip;
                    r["A_C1221"] = FieldAttribute.Always_Skip;
                    r["A_C1222"] = FieldAttribute.Always_Skip;
                    r["A_C1223"] = FieldAttribute.Always_Skip;
                    r["A_C1224"] = FieldAttribute.Always_Skip;
                    r["A_C1225"] = FieldAttribute.Always_Skip;
                    r["A_C1226"] = FieldAttribute.Always_Skip;
                    r["A_C1227"] = FieldAttribute.Always_Skip;
                    r["A_C1701"] = FieldAttribute.Always_Skip;
                    r["A_C1702"] = FieldAttribute.Always_Skip;
                    r["A_C1703"] = FieldAttribute.Always_Skip;
                    r["A_C1705"] = FieldAttribute.Always_Skip;
                    r["A_C1710"] = FieldAttribute.Always_Skip;
                    r["A_C1713"] = FieldAttribute.Always_Skip;
                    r["A_C1707"] = FieldAttribute.Always_Skip;
                    r["A_C1711"] = FieldAttribute.Always_Skip;
                    r["A_C1714"] = FieldAttribute.Always_Skip;
                    r["A_C1709"] = FieldAttribute.Always_Skip;
                    r["A_C1712"] = FieldAttribute.Always_Skip;
                    r["A_C1715"] = FieldAttribute.Always_Skip;
                    r["A_C1716"] = FieldAttribute.Always_Skip;
                    r["A_C1717"] = FieldAttribute.Always_Skip;
                    r["A_C1718"] = FieldAttribute.Always_Skip;
                    r["A_C1719"] = FieldAttribute.Always_Skip;
                    r["A_C1720"] = FieldAttribute.Always_Skip;
                    r["A_C1721"] = FieldAttribute.Always_Skip;
                    r.EndEdit();
                }
                // 個別事業税・特別法人事業税の計算
                foreach (DataRow r in D.T.Tables["C200001"].Rows)
                {
                    // For every row of C200001, this sets flag columns, makes a gated copy keyed
                    // on C97, copies C57..C88 into C226..C257 and zeroes four columns.
                    r.BeginEdit();
                    // For i from 49 to 72, flag column C(700+i), that is C749..C772, becomes 6
                    // when its partner C(700+i-48), C701..C724, has non-empty text or the flag was
                    // already non-zero. Otherwise it becomes 0. For example, i = 49 sets C749 from
                    // C701 and C749 itself.
                    for (int i = 49; i <= 72; i++)
                    {
                        string name2 = string.Format("C{0}", 700 + i);
                        // The (int) cast throws when the flag cell holds DBNull or a value that is
                        // not a boxed int, and the failure is wrapped by the outer catch.
                        if (r[string.Format("C{0}", 700 + i - 48)].ToString() != "" || (int)r[name2] != 0)
                        {
                            r[name2] = 6;
                        }
                        else
                        {
                            r[name2] = 0;
                        }
                    }
                    // The same gate as in C060001, using this table's row column C97 and the
                    // CKYOTU_T_6_1_3 flag.
                    if (D["CKYOTU_T_6_1_3"].S == "要" && (string)r["C97"] == "要")
                    {
                        r["C267"] = r["C113"];
                        r["C220"] = r["C32"];
                        r["C221"] = r["C33"];
                        r["C222"] = r["C36"];
                    }
                    else
                    {
                        r["C267"] = 0;
                        r["C220"] = 0;
                        r["C221"] = 0;
                        r["C222"] = 0;
                    }
                    // Flags C234..C241 are computed from the source columns C57..C64 and C73..C80,
                    // not from the columns written next. A non-empty text or a non-zero value
                    // gives 6.
                    r["C234"] = (((string)r["C57"] != string.Empty) || (int)r["C73"] != 0 ? 6 : 0);
                    r["C235"] = (((string)r["C58"] != string.Empty) || (int)r["C74"] != 0 ? 6 : 0);
                    r["C236"] = (((string)r["C59"] != string.Empty) || (int)r["C75"] != 0 ? 6 : 0);
                    r["C237"] = (((string)r["C60"] != string.Empty) || (int)r["C76"] != 0 ? 6 : 0);
                    r["C238"] = (((string)r["C61"] != string.Empty) || (int)r["C77"] != 0 ? 6 : 0);
                    r["C239"] = (((string)r["C62"] != string.Empty) || (int)r["C78"] != 0 ? 6 : 0);
                    r["C240"] = (((string)r["C63"] != string.Empty) || (int)r["C79"] != 0 ? 6 : 0);
                    r["C241"] = (((string)r["C64"] != string.Empty) || (int)r["C80"] != 0 ? 6 : 0);
                    // Copies text C57..C64 into C226..C233 and values C73..C88 into C242..C257.
                    // C242..C249 receive the same values the flags above tested.
                    r["C226"] = r["C57"];
                    r["C227"] = r["C58"];
                    r["C228"] = r["C59"];
                    r["C229"] = r["C60"];
                    r["C230"] = r["C61"];
                    r["C231"] = r["C62"];
                    r["C232"] = r["C63"];
                    r["C233"] = r["C64"];
                    r["C242"] = r["C73"];
                    r["C243"] = r["C74"];
                    r["C244"] = r["C75"];
                    r["C245"] = r["C76"];
                    r["C246"] = r["C77"];
                    r["C247"] = r["C78"];
                    r["C248"] = r["C79"];
                    r["C249"] = r["C80"];
                    r["C250"] = r["C81"];
                    r["C251"] = r["C82"];
                    r["C252"] = r["C83"];
                    r["C253"] = r["C84"];
                    r["C254"] = r["C85"];
                    r["C255"] = r["C86"];
                    r["C256"] = r["C87"];
                    r["C257"] = r["C88"];
                    r["C203"] = 0;
                    r["C216"] = 0;
                    r["C309"] = 0;
                    r["C310"] = 0;
                    r["A_C202"] = FieldAttribute.Always_Skip;
                    r["A_C205"] = FieldAttribute.Always_Skip;
                    r["A_C206"] = FieldAttribute.Always_Skip;
                    r["A_C207"] = FieldAttribute.Always_Skip;
                    r["A_C210"] = FieldAttribute.Always_Skip;
                    r["A_C212"] = FieldAttribute.Always_Skip;
                    r["A_C218"] = FieldAttribute.Always_Skip;
                    r["A_C219"] = FieldAttribute.Always_Skip;
                    r["A_C220"] = FieldAttribute.Always_Skip;
                    r["A_C224"] = FieldAttribute.Always_Skip;
                    r["A_C266"] = FieldAttribute.Always_Skip;
                    r["A_C267"] = FieldAttribute.Always_Skip;
                    r["A_C268"] = FieldAttribute.Always_Skip;
                    r["A_C307"] = FieldAttribute.Always_Skip;
                    r["A_C308"] = FieldAttribute.Always_Skip;

                    r.EndEdit();
                }
                // 事業年度・その他
                foreach (DataRow r in D.T.Tables["CJIGYO1"].Rows)
                {
                    // Every CJIGYO1 row, including any added earlier through CreateInitDBRows, has
                    // C2 emptied and C12..C20 set to 0.
                    r.BeginEdit();
                    r["C2"] = "";
                    r["C12"] = 0;
                    r["C13"] = 0;
                    r["C14"] = 0;
                    r["C15"] = 0;
                    r["C16"] = 0;
                    r["C17"] = 0;
                    r["C18"] = 0;
                    r["C19"] = 0;
                    r["C20"] = 0;
                    r["A_C8"] = FieldAttribute.Always_Skip;
                    r["A_C9"] = FieldAttribute.Always_Skip;
                    r["A_C10"] = FieldAttribute.Always_Skip;
                    r.EndEdit();
                }
                // _65 and _66 take the current _60/_61. The last two statements of this block
                // overwrite _60/_61, so these copies must stay above them.
                D["K01000_T_1_1_65"].SS = D["K01000_T_1_1_60"].S;
                // X_JIGYONENDOFROM/TO now take the K01000_T_2_1 parts. PreExecute and the copies
                // into K01000_T_1_1_27..33 have already read the earlier values.
                D["X_JIGYONENDOFROMyy"].SS = D["K01000_T_2_1_1"].S;
                D["X_JIGYONENDOFROMmm"].SS = D["K01000_T_2_1_2"].S;
                D["X_JIGYONENDOFROMdd"].SS = D["K01000_T_2_1_3"].S;
                D["K01000_T_1_1_66"].SS = D["K01000_T_1_1_61"].S;
                D["X_JIGYONENDOTOyy"].SS = D["K01000_T_2_1_4"].S;
                D["X_JIGYONENDOTOmm"].SS = D["K01000_T_2_1_5"].S;
                D["X_JIGYONENDOTOdd"].SS = D["K01000_T_2_1_6"].S;
                D["K01000_T_1_1_2"].SS = "3";	//禁則表記
                D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(27);   // 申告区分等
                // Moves the K01000_T_2_1 text fields into _60/_61 last, after every read of the
                // earlier values in this method.
                D["K01000_T_1_1_60"].SS = D["K01000_T_2_1_60"].S;
                D["K01000_T_1_1_61"].SS = D["K01000_T_2_1_61"].S;
            }
            catch (Exception ex)
            {
                // Every failure, including one from PreExecute, is rethrown as LambdaException,
                // with a message naming this class and the original exception as inner. Changes
                // already made to D before the failure stay in place.
                throw new LambdaException("データ変換エラー <ConvertYotei>", ex);
            }
        }
    }
}
