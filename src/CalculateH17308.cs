/*
 * Fills derived cells in place for every row of the H173081 table in the DataManager's DataSet.
 * Each row holds two parallel blocks. The first uses cells 351–956 and has six entries; the second
 * uses cells 1351–1956 and has two. In each block, an entry is a product of two cells, followed by
 * two subtractions, and then per-group column totals are taken. Most writes are gated by
 * Utility.DataFieldInputCheck on the target cell; when the check fails, the stored value stays and
 * later steps read it. The steps are ordered so that each one reads cells already written earlier
 * in the same row.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17308 : ICalculate
    {
        /// <summary>
        /// Form key; the table processed is this name followed by "1".
        /// </summary>
        public string FormName { get { return "H17308"; } }

        /// <summary>
        /// Reads and writes only D.T.Tables["H173081"], and eventArgs_ is not used, so calling it
        /// twice recomputes the same cells from the same inputs.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (System.Data.DataRow dataRow_H17308 in D.T.Tables["H173081"].Rows)
                {
                    // Starts a DataRow edit, so all cells set below are committed together by
                    // EndEdit at the end of the row.
                    dataRow_H17308.BeginEdit();
                    // Date-style pairs: each writes Utility.GengoNo of the cell to its right into
                    // the cell before it, so i = 0 maps C8 to C7 and i = 1 maps C13 to C12.
                    for (int i = 0; i <= 1; i++)
                    {
                        dataRow_H17308[string.Format("C{0}", 7 + 5 * i)] = Utility.GengoNo(dataRow_H17308[string.Format("C{0}", 8 + 5 * i)].ToString());
                    }
                    for (int i = 0; i <= 1; i++)
                    {
                        dataRow_H17308[string.Format("C{0}", 17 + 5 * i)] = Utility.GengoNo(dataRow_H17308[string.Format("C{0}", 18 + 5 * i)].ToString());
                    }
                    // Six more pairs in steps of five, from C102→C101 through C127→C126.
                    for (int i = 0; i <= 5; i++)
                    {
                        dataRow_H17308[string.Format("C{0}", 101 + 5 * i)] = Utility.GengoNo(dataRow_H17308[string.Format("C{0}", 102 + 5 * i)].ToString());
                    }
                    // Four pairs in the second block, from C1102→C1101 through C1117→C1116.
                    for (int i = 0; i <= 3; i++)
                    {
                        dataRow_H17308[string.Format("C{0}", 1101 + 5 * i)] = Utility.GengoNo(dataRow_H17308[string.Format("C{0}", 1102 + 5 * i)].ToString());
                    }
                    // Six entries, i = 0..5, each built in a three-step chain. C551+i is C351+i
                    // times C451+i over 100, passed through Utility.RoundDown with -2. C751+i is
                    // C551+i minus C651+i. C951+i is C751+i minus C851+i.
                    for (int i = 0; i <= 5; i++)
                    {
                        string cellName = string.Format("C{0}", 551 + i);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName))
                        {
                            decimal tsumikazehaibun = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 351 + i)]);
                            decimal menzeiwariai = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 451 + i)]);
                            // Example for i = 0 with C351 = 12345 and C451 = 50: the product over
                            // 100 is 6172.5 before RoundDown(…, -2) is applied.
                            dataRow_H17308[cellName] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(tsumikazehaibun * menzeiwariai / 100.0m, -2));
                        }
                        string cellName2 = string.Format("C{0}", 751 + i);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName2))
                        {
                            // Reads C551+i whether or not the previous step wrote it, so a cell
                            // whose check failed contributes its stored value.
                            decimal daitouzian1 = HojinUtility.ConvDeci(dataRow_H17308[cellName]);
                            decimal tsumikazehaibun = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 651 + i)]);
                            dataRow_H17308[cellName2] = HojinUtility.ConvertHoweverIfZeroBlank(daitouzian1 - tsumikazehaibun);
                        }
                        string cellName3 = string.Format("C{0}", 951 + i);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName3))
                        {
                            decimal daitouzian2 = HojinUtility.ConvDeci(dataRow_H17308[cellName2]);
                            decimal kokuninzeigaku = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 851 + i)]);
                            dataRow_H17308[cellName3] = HojinUtility.ConvertHoweverIfZeroBlank(daitouzian2 - kokuninzeigaku);
                        }
                    }
                    // Column totals. For each group no, C(no*100+99) is the sum of C(no*100+51)
                    // through C(no*100+56). For example, no = 3 gives C399 = C351..C356, and no =
                    // 9 gives C999 = C951..C956. Group 4 is not in the list, so nothing is written
                    // to C499.
                    foreach (int no in new int[] { 3, 5, 6, 7, 8, 9 })
                    {
                        string cellName = string.Format("C{0}", no * 100 + 99);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName))
                        {
                            decimal value = 0;
                            foreach (int fugou in new int[] { 51, 52, 53, 54, 55, 56 })
                            {
                                string seisannnen = string.Format("C{0}", no * 100 + fugou);
                                value += HojinUtility.ConvDeci(dataRow_H17308[seisannnen]);
                            }
                            dataRow_H17308[cellName] = HojinUtility.ConvertHoweverIfZeroBlank(value);
                        }
                    }
                    // The same three-step chain for the two entries of the second block: C1551+i,
                    // C1751+i and C1951+i are built from C1351+i, C1451+i, C1651+i and C1851+i.
                    for (int i = 0; i <= 1; i++)
                    {
                        string cellName = string.Format("C{0}", 1551 + i);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName))
                        {
                            decimal tsumikazehaibun = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 1351 + i)]);
                            decimal menzeiwariai = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 1451 + i)]);
                            dataRow_H17308[cellName] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(tsumikazehaibun * menzeiwariai / 100.0m, -2));
                        }
                        string cellName2 = string.Format("C{0}", 1751 + i);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName2))
                        {
                            decimal daitouzian1 = HojinUtility.ConvDeci(dataRow_H17308[cellName]);
                            decimal tsumikazehaibun = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 1651 + i)]);
                            dataRow_H17308[cellName2] = HojinUtility.ConvertHoweverIfZeroBlank(daitouzian1 - tsumikazehaibun);
                        }
                        string cellName3 = string.Format("C{0}", 1951 + i);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName3))
                        {
                            decimal daitouzian2 = HojinUtility.ConvDeci(dataRow_H17308[cellName2]);
                            decimal kokuninzeigaku = HojinUtility.ConvDeci(dataRow_H17308[string.Format("C{0}", 1851 + i)]);
                            dataRow_H17308[cellName3] = HojinUtility.ConvertHoweverIfZeroBlank(daitouzian2 - kokuninzeigaku);
                        }
                    }
                    // Second-block totals go into the 97 column. For example, no = 3 gives C1397 =
                    // C1351 + C1352, and no = 9 gives C1997 = C1951 + C1952.
                    foreach (int no in new int[] { 3, 5, 6, 7, 8, 9 })
                    {
                        string cellName = string.Format("C{0}", no * 100 + 1097);
                        if (Utility.DataFieldInputCheck(dataRow_H17308, cellName))
                        {
                            decimal value = 0;
                            foreach (int fugou in new int[] { 1051, 1052 })
                            {
                                string seisannnen = string.Format("C{0}", no * 100 + fugou);
                                value += HojinUtility.ConvDeci(dataRow_H17308[seisannnen]);
                            }
                            dataRow_H17308[cellName] = HojinUtility.ConvertHoweverIfZeroBlank(value);
                        }
                    }
                    // The 98 column is one more entry built with the same product rule. It must
                    // run after the 97 totals, and before the 99 column, which adds the two.
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1598"))
                    {
                        dataRow_H17308["C1598"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(HojinUtility.ConvDeci(dataRow_H17308["C1398"]) * HojinUtility.ConvDeci(dataRow_H17308["C1498"]) / 100.0m, -2));
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1798"))
                    {
                        // C1798 takes C1598 as it stands instead of subtracting a 16xx cell; if
                        // C1598's check failed, its stored value is copied.
                        dataRow_H17308["C1798"] = dataRow_H17308["C1598"];
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1998"))
                    {
                        dataRow_H17308["C1998"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17308["C1798"]) - HojinUtility.ConvDeci(dataRow_H17308["C1898"]));
                    }
                    // Each 99 cell adds its group's 97 total and 98 entry, so it must follow both.
                    // C1699 only copies C1697, because no C1698 is computed here.
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1399"))
                    {
                        dataRow_H17308["C1399"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17308["C1397"]) + HojinUtility.ConvDeci(dataRow_H17308["C1398"]));
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1599"))
                    {
                        dataRow_H17308["C1599"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17308["C1597"]) + HojinUtility.ConvDeci(dataRow_H17308["C1598"]));
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1699"))
                    {
                        dataRow_H17308["C1699"] = dataRow_H17308["C1697"];
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1799"))
                    {
                        dataRow_H17308["C1799"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17308["C1797"]) + HojinUtility.ConvDeci(dataRow_H17308["C1798"]));
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1899"))
                    {
                        dataRow_H17308["C1899"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17308["C1897"]) + HojinUtility.ConvDeci(dataRow_H17308["C1898"]));
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C1999"))
                    {
                        dataRow_H17308["C1999"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17308["C1997"]) + HojinUtility.ConvDeci(dataRow_H17308["C1998"]));
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17308, "C2001"))
                    {
                        // Takes the smaller of the first block's C799 total and the second block's
                        // C1799 total; with C799 = 500 and C1799 = 300, it writes 300.
                        dataRow_H17308["C2001"] = HojinUtility.ConvertHoweverIfZeroBlank(Math.Min(HojinUtility.ConvDeci(dataRow_H17308["C799"]), HojinUtility.ConvDeci(dataRow_H17308["C1799"])));
                    }
                    // Commits the row's edit before the loop moves to the next row.
                    dataRow_H17308.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
