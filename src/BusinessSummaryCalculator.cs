/*
 * Builds the summary table C100001 and the C10000 totals and header fields from the CJIGYO1 detail
 * rows and the per-category C060001 rows, all held in the DataManager passed in. Calculate groups
 * the detail rows by their C3 category value, with 49 folded into 48. For each group it copies the
 * detail rows into C100001 and then appends a subtotal row whose figures come from that category's
 * C060001 row divided by 1000. The value of CKYOTU_T_3_1_2 chooses between two column layouts at
 * every stage. Grand totals are added up from the written rows into fields that ClearFields must
 * zero first, and header and unit labels are filled in last.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.LogData;
using Hand.Fendevio.Common;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Holds no fields of its own, so every input and output goes through the DataManager handed to
    /// Calculate.
    /// </summary>
    public class BusinessSummaryCalculator : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Identifies the form; it matches the C10000_ prefix of every output field written below.
        /// </summary>
        public string FormName { get { return "C10000"; } }
        /// <summary>
        /// Throws if a detail row's C3 is outside 0–49 or if a category has no numeric C060001 row,
        /// because both are used as list indexes; any exception reaches the caller.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // When this flag field's value is 1, the method returns at once and leaves the
                // table and totals exactly as they were.
                if(D["K01000_T_1_1_40"].C == 1) {
                    return;
                }

                //フィールドのクリア
                ClearFields(D);

                //明細を取得
                DataRow[] Rows10000 = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");

                //明細から事業区分の種類を整理(事業区分ごとの行番号リスト)
                List<List<int>> lstJIGYO = new List<List<int>>();
                // One flag per category value 0–49, marking categories that already have a group,
                // so each category is grouped once in order of first appearance.
                List<bool> lstJigyoUsed = new List<bool>();
                // After the grouping loops, and again after each inner detail loop, this holds the
                // category of the last row seen; the subtotal lookup later relies on it.
                int i_Jigyo = 0;

                // Fifty slots allow category values 0–49; any other C3 value throws
                // ArgumentOutOfRangeException on the lookup below.
                for (int i = 0; i < 50; i++)
                {
                    lstJigyoUsed.Add(false);
                }

                // Rows are already sorted by VIEWIDX, so groups come out in that order. Example:
                // categories 3,1,3,49 give the groups [0,2], [1] and [3], with 49 stored under 48.
                for (int i = 0; i < Rows10000.Length; i++)
                {
                    // Code 49 is kept in the same slot as 48, so rows marked 48 and 49 form a
                    // single group.
                    if (Convert.ToInt32(Rows10000[i]["C3"]) == 49)
                    {
                        //分析不明は48で処理する
                        i_Jigyo = 48;
                    }
                    else
                    {
                        i_Jigyo = Convert.ToInt32(Rows10000[i]["C3"]);
                    }
                    // Only the first row of a category starts a group, and later rows of that
                    // category are skipped here because the scan below already collected them.
                    if (lstJigyoUsed[i_Jigyo] == false)
                    {
                        lstJigyoUsed[i_Jigyo] = true;
                        List<int> lstRowNumbers = new List<int>();

                        // The scan starts at i because no earlier row can share this category;
                        // such a row would have created the group already.
                        for (int j = i; j < Rows10000.Length; j++)
                        {
                            int i_Jigyo2 = 0;
                            if (Convert.ToInt32(Rows10000[j]["C3"]) == 49)
                            {
                                //分析不明は48で処理する
                                i_Jigyo2 = 48;
                            }
                            else
                            {
                                i_Jigyo2 = Convert.ToInt32(Rows10000[j]["C3"]);
                            }

                            if (i_Jigyo == i_Jigyo2) 
                            {
                                lstRowNumbers.Add(j);
                            }
                        }
                        // Each entry holds the row indexes into Rows10000 for one category, in
                        // VIEWIDX order.
                        lstJIGYO.Add(lstRowNumbers);
                    }
                }

                //事業区分をkeyにしたC060001の行番号
                List<int> lstRows60000 = new List<int>();

                // Maps a category value to its row index in C060001; -1 marks a category with no
                // row, and a group with that category later fails when it indexes Rows[-1].
                for (int k = 0; k < 50; k++)
                {
                    lstRows60000.Add(-1);
                }
              
                // If two C060001 rows carry the same category, the later row wins.
                for(int i = 0; i < D.T.Tables["C060001"].Rows.Count; i++){
                    try
                    {
                        String number = "";
                        number = D.T.Tables["C060001"].Rows[i]["C1"].ToString();
                        // Blank or zero C1 values mark rows with no category and are skipped.
                        if (number == "" || number == "0")
                        {
                            continue;
                        }
                        else
                        {
                            // A non-numeric C1, or a value above 49, throws here or on the list
                            // store; the catch below skips that row.
                            int i_Jigyo60000 = Convert.ToInt32(number);
                            if (i_Jigyo60000 == 49)
                            {
                                i_Jigyo60000 = 48;
                            }
                            //C060001のC1の事業区分に並び替え
                            lstRows60000[i_Jigyo60000] = i;
                        }

                    }
                    catch (Exception)
                    {
                        //事業区分がない表記の時の数字変換エラー対策
                        continue;
                    }

                }

                // The table is emptied so that rows from an earlier run do not remain among the
                // detail and subtotal rows.
                D.T.Tables["C100001"].Clear();


                // Rows are then taken by position through iRowCnt, so rows for every detail line
                // plus one must exist before the loop starts.
                D.CreateInitDBRows("C100001", Rows10000.Length + 1);

                decimal dSubC3 = 0; // 事業ごとのC3合計
                decimal dSubC4 = 0; // 事業ごとのC4合計
                decimal dSubC6 = 0; // 事業ごとのC6合計
                decimal dSubC25 = 0; // 事業ごとのC25合計
                decimal dSumC3 = 0; // 全事業のC3合計
                decimal dSumC4 = 0; // 全事業のC4合計
                decimal dSumC6 = 0; // 全事業のC6合計
                decimal dSumC25 = 0; // 全事業のC25合計

                DataRow dRow4 = null;
                DataRow dRow5 = null;

                // This value selects the layout. 0, 3 and 4 fill C3, C4 and the full set of
                // subtotal columns; any other value uses the C6 layout, which fills only a subset.
                int iKubun = D["CKYOTU_T_3_1_2"].I;
                bool bSozei = (iKubun == 0 || iKubun == 3 || iKubun == 4);
                bool bKakushuJigyo = false;
                // When this text equals 該当, the subtotal's C26 is taken from C060001 column C27
                // instead of column C26.
                if (D["CKKISO_T_1_1_4"].S == "該当")
                {
                    bKakushuJigyo = true;
                }

                // This is the next free row position in C100001, shared by detail and subtotal
                // rows; each write also stores it as VIEWIDX, so display order follows write
                // order.
                int iRowCnt = 0;
                foreach (List<int> lstSortRow in lstJIGYO)
                {
                    dSubC3 = 0;
                    dSubC4 = 0;
                    dSubC6 = 0;
                    dSubC25 = 0;

                    //整理されたリストから明細行を作成
                    foreach (int icnt in lstSortRow)
                    {
                        // The category is read again for each row, so after this loop i_Jigyo
                        // holds the group's category for the subtotal row.
                        DataRow dRow1 = Rows10000[icnt];

                        if (Convert.ToInt32(dRow1["C3"]) == 49)
                        {
                            //分析不明は48で処理する
                            i_Jigyo = 48;
                        }
                        else
                        {
                            i_Jigyo = Convert.ToInt32(dRow1["C3"]);
                        }

                        dRow4 = D.T.Tables["C100001"].Rows[iRowCnt];

                        dRow4.BeginEdit();

                        // The post-increment stores the current position as VIEWIDX and then moves
                        // to the next row.
                        dRow4["VIEWIDX"] = iRowCnt ++;
                        dRow4["C1"] = dRow1["C1"];
                        dRow4["C2"] = dRow1["C6"];
                        
                        if(bSozei == true){                        
                            // The source columns depend on the basis code: 0 takes C9/C10, 3 takes
                            // C30/C11, and 4 takes C31/C11.
                            switch (D["CKYOTU_T_3_1_2"].I)
                            {
                                case 0:
                                    dRow4["C3"] = Convert.ToDecimal(dRow1["C9"]);
                                    dRow4["C4"] = Convert.ToDecimal(dRow1["C10"]);
                                    break;

                                case 3:
                                    dRow4["C3"] = Convert.ToDecimal(dRow1["C30"]);
                                    dRow4["C4"] = Convert.ToDecimal(dRow1["C11"]);
                                    break;

                                case 4:
                                    dRow4["C3"] = Convert.ToDecimal(dRow1["C31"]);
                                    dRow4["C4"] = Convert.ToDecimal(dRow1["C11"]);
                                    break;
                            }

                            // Detail rows get an empty C5 and zero in the per-category columns.
                            // Only subtotal rows carry 計 and figures, so the later total sums see
                            // nothing from detail rows.
                            dRow4["C5"] = "";
                            dRow4["C27"] = 0;

                            dRow4["C7"] = 0;
                            dRow4["C8"] = 0;
                            dRow4["C9"] = 0;
                            dRow4["C10"] = 0;
                            dRow4["C11"] = 0;
                            dRow4["C12"] = 0;
                            dRow4["C13"] = 0;
                            dRow4["C14"] = 0;
                            dRow4["C15"] = 0;
                            dRow4["C16"] = 0;
                            dRow4["C17"] = 0;
                            dRow4["C18"] = 0;
                            dRow4["C19"] = 0;
                            dRow4["C20"] = 0;
                            dRow4["C21"] = 0;
                            dRow4["C22"] = 0;
                            dRow4["C23"] = 0;
                            dRow4["C24"] = 0;
                            dRow4["C28"] = 0;
                            dRow4["C29"] = 0;
                            dRow4["C30"] = 0;
                            dRow4["C25"] = Convert.ToDecimal(dRow1["C7"]);
                            dRow4["C26"] = 0;
                            // These casts read back the decimals that were just written; C25 is
                            // added for both layouts after the branch.
                            dSubC3 += (decimal)dRow4["C3"];
                            dSubC4 += (decimal)dRow4["C4"];
                        }
                        else{
                            if (D["CKYOTU_T_3_1_2"].C == 1)
                            {
                                dRow4["C27"] = Convert.ToDecimal(dRow1["C29"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                            {
                                dRow4["C27"] = 0;
                            }

                            if (D["CKYOTU_T_3_1_2"].C == 1)
                            {
                                dRow4["C6"] = Convert.ToDecimal(dRow1["C9"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                            {
                                dRow4["C6"] = (decimal)dRow1["C11"];
                            }


                            // The zeros keep detail rows from adding to the grand totals, which in
                            // this layout are summed over every row.
                            dRow4["C9"] = 0;
                            dRow4["C12"] = 0;
                            dRow4["C15"] = 0;
                            dRow4["C18"] = 0;
                            dRow4["C21"] = 0;
                            dRow4["C24"] = 0;
                            dRow4["C30"] = 0;
                            dRow4["C25"] = Convert.ToDecimal(dRow1["C7"]);
                            dRow4["C26"] = 0;

                            dSubC6 += (decimal)dRow4["C6"];
                        }

                        dSubC25 += (decimal)dRow4["C25"];
                        dRow4.EndEdit();
                    }

                    //合計行を追加
                    D.CreateInitDBRows("C100001", D.T.Tables["C100001"].Rows.Count + 1);
                    // A row is requested for the subtotal before it is taken at position iRowCnt.
                    // VIEWIDX places it right after its group's detail rows.
                    dRow5 = D.T.Tables["C100001"].Rows[iRowCnt];
                    dRow5.BeginEdit();
                    dRow5["VIEWIDX"] = iRowCnt ++;
                    // i_Jigyo still holds the category of the group's last detail row; it has no
                    // C060001 row, lstRows60000 gives -1 and this indexer throws.
                    DataRow dRow60000 = D.T.Tables["C060001"].Rows[lstRows60000[i_Jigyo]];//事業のRow
                    if (bSozei == true)
                    {
                        // The label is built from the category's C2 value. C5 = 計 is the marker
                        // that the grand-total query selects on.
                        dRow5["C1"] = "《" + dRow60000["C2"].ToString() + "  計》";
                        dRow5["C2"] = "";
                        dRow5["C3"] = dSubC3;
                        dRow5["C4"] = dSubC4;
                        dRow5["C5"] = "計";
                        dRow5["C27"] = 0;
                        // Source amounts are divided by 1000 as decimals, with no rounding.
                        // Example: C66 = 2,500,500 gives C7 = 2500.5.
                        dRow5["C7"] = (decimal)dRow60000["C66"] / 1000;
                        dRow5["C8"] = (decimal)dRow60000["C67"] / 1000;
                        dRow5["C9"] = (decimal)dRow60000["C68"] / 1000;
                        dRow5["C10"] = (decimal)dRow60000["C70"] / 1000;
                        dRow5["C11"] = (decimal)dRow60000["C71"] / 1000;
                        dRow5["C12"] = (decimal)dRow60000["C72"] / 1000;
                        dRow5["C13"] = ((decimal)dRow60000["C74"] + (decimal)dRow60000["C79"]) / 1000;
                        dRow5["C14"] = ((decimal)dRow60000["C75"] + (decimal)dRow60000["C80"]) / 1000;
                        dRow5["C15"] = ((decimal)dRow60000["C76"] + (decimal)dRow60000["C81"]) / 1000;
                        // C16, C17 and C18 each equal the sum of three columns already set. For
                        // example, C16 = C7 + C10 + C13, since every part is divided by the same
                        // 1000.
                        dRow5["C16"] = ((decimal)dRow60000["C66"] + (decimal)dRow60000["C70"] + (decimal)dRow60000["C74"] + (decimal)dRow60000["C79"]) / 1000;
                        dRow5["C17"] = ((decimal)dRow60000["C67"] + (decimal)dRow60000["C71"] + (decimal)dRow60000["C75"] + (decimal)dRow60000["C80"]) / 1000;
                        dRow5["C18"] = ((decimal)dRow60000["C68"] + (decimal)dRow60000["C72"] + (decimal)dRow60000["C76"] + (decimal)dRow60000["C81"]) / 1000;
                        dRow5["C19"] = (decimal)dRow60000["C84"] / 1000;
                        dRow5["C20"] = (decimal)dRow60000["C85"] / 1000;
                        dRow5["C21"] = (decimal)dRow60000["C86"] / 1000;
                        dRow5["C22"] = (decimal)dRow60000["C89"] / 1000;
                        dRow5["C23"] = (decimal)dRow60000["C90"] / 1000;
                        dRow5["C24"] = (decimal)dRow60000["C91"] / 1000;
                        dRow5["C28"] = (decimal)dRow60000["C802"] / 1000;
                        dRow5["C29"] = (decimal)dRow60000["C803"] / 1000;
                        dRow5["C30"] = (decimal)dRow60000["C804"] / 1000;
                        dRow5["C25"] = dSubC25;
                        // With the 該当 flag, C26 comes from C27/1000. Otherwise it is 0 when C11 +
                        // C12 is zero, and C26/1000 when it is not.
                        dRow5["C26"] = bKakushuJigyo ? (decimal)dRow60000["C27"] / 1000 : ((decimal)dRow60000["C11"] + (decimal)dRow60000["C12"] == 0) ? 0 : (decimal)dRow60000["C26"] / 1000;
                        // Only the bSozei layout adds to the C3/C4 totals; the other layout adds
                        // to dSumC6 instead.
                        dSumC3 += dSubC3;
                        dSumC4 += dSubC4;
                    }
                    else
                    {
                        // In this layout the label goes in C2, and C5 is not set to 計. The totals
                        // below therefore sum all rows rather than selecting on the marker.
                        dRow5["C1"] = "";
                        dRow5["C2"] = "《" + dRow60000["C2"].ToString() + "  計》";
                        dRow5["C27"] = 0;
                        dRow5["C6"] = dSubC6;
                        dRow5["C9"] = (decimal)dRow60000["C68"] / 1000;
                        dRow5["C12"] = (decimal)dRow60000["C72"] / 1000;
                        dRow5["C15"] = ((decimal)dRow60000["C76"] + (decimal)dRow60000["C81"]) / 1000;
                        dRow5["C18"] = ((decimal)dRow60000["C68"] + (decimal)dRow60000["C72"] + (decimal)dRow60000["C76"] + (decimal)dRow60000["C81"]) / 1000;
                        dRow5["C21"] = (decimal)dRow60000["C86"] / 1000;
                        dRow5["C24"] = (decimal)dRow60000["C91"] / 1000;
                        dRow5["C30"] = (decimal)dRow60000["C804"] / 1000;
                        dRow5["C25"] = dSubC25;
                        dRow5["C26"] = bKakushuJigyo ? (decimal)dRow60000["C27"] / 1000 : ((decimal)dRow60000["C11"] + (decimal)dRow60000["C12"] == 0) ? 0 : (decimal)dRow60000["C26"] / 1000;
                        dSumC6 += dSubC6;
                    }

                    // Per-group sums were reset at the top of each group, so each group adds to
                    // the grand total once.
                    dSumC25 += dSubC25;
                    dRow5.EndEdit();
                }

                // This asks for 20 rows after all detail and subtotal rows are written.
                D.CreateInitDBRows("C100001", 20);
                // C10000_T_2_1_1, _2 and _21 are assigned outright, while the others use +=. The
                // += fields start from the zeros set by ClearFields, so running Calculate again
                // does not double them.
                if (bSozei == true)
                {
                    D["C10000_T_2_1_1"].C = dSumC3;
                    D["C10000_T_2_1_2"].C = dSumC4;
                    D["C10000_T_2_1_21"].C = dSumC25;

                    // Only subtotal rows carry 計 in C5. Example: groups with C7 of 1200 and 300
                    // make T_2_1_3 equal 1500.
                    DataRow[] viewdrowsS = D.T.Tables["C100001"].Select("C5 = '計'", "VIEWIDX");

                    for (int i = 0; i < viewdrowsS.Length; i++)
                    {
                        D["C10000_T_2_1_3"].C += (decimal)viewdrowsS[i]["C7"];
                        D["C10000_T_2_1_4"].C += (decimal)viewdrowsS[i]["C8"];
                        D["C10000_T_2_1_5"].C += (decimal)viewdrowsS[i]["C9"];
                        D["C10000_T_2_1_6"].C += (decimal)viewdrowsS[i]["C10"];
                        D["C10000_T_2_1_7"].C += (decimal)viewdrowsS[i]["C11"];
                        D["C10000_T_2_1_8"].C += (decimal)viewdrowsS[i]["C12"];
                        D["C10000_T_2_1_9"].C += (decimal)viewdrowsS[i]["C13"];
                        D["C10000_T_2_1_10"].C += (decimal)viewdrowsS[i]["C14"];
                        D["C10000_T_2_1_11"].C += (decimal)viewdrowsS[i]["C15"];
                        D["C10000_T_2_1_12"].C += (decimal)viewdrowsS[i]["C16"];
                        D["C10000_T_2_1_13"].C += (decimal)viewdrowsS[i]["C17"];
                        D["C10000_T_2_1_14"].C += (decimal)viewdrowsS[i]["C18"];
                        D["C10000_T_2_1_15"].C += (decimal)viewdrowsS[i]["C19"];
                        D["C10000_T_2_1_16"].C += (decimal)viewdrowsS[i]["C20"];
                        D["C10000_T_2_1_17"].C += (decimal)viewdrowsS[i]["C21"];
                        D["C10000_T_2_1_18"].C += (decimal)viewdrowsS[i]["C22"];
                        D["C10000_T_2_1_19"].C += (decimal)viewdrowsS[i]["C23"];
                        D["C10000_T_2_1_20"].C += (decimal)viewdrowsS[i]["C24"];
                        D["C10000_T_2_1_23"].C += (decimal)viewdrowsS[i]["C28"];
                        D["C10000_T_2_1_24"].C += (decimal)viewdrowsS[i]["C29"];
                        D["C10000_T_2_1_25"].C += (decimal)viewdrowsS[i]["C30"];
                        D["C10000_T_2_1_22"].C += (decimal)viewdrowsS[i]["C26"];
                    }
                }
                else
                {
                    D["C10000_T_2_1_1"].C = dSumC6;
                    D["C10000_T_2_1_21"].C = dSumC25;

                    // Every row is summed here; detail rows hold 0 in these columns, so only
                    // subtotals add to the totals.
                    DataRow[] viewdrowsK = D.T.Tables["C100001"].Select("", "VIEWIDX");

                    for (int i = 0; i < viewdrowsK.Length; i++)
                    {
                        D["C10000_T_2_1_5"].C += (decimal)viewdrowsK[i]["C9"];
                        D["C10000_T_2_1_8"].C += (decimal)viewdrowsK[i]["C12"];
                        D["C10000_T_2_1_11"].C += (decimal)viewdrowsK[i]["C15"];
                        D["C10000_T_2_1_14"].C += (decimal)viewdrowsK[i]["C18"];
                        D["C10000_T_2_1_17"].C += (decimal)viewdrowsK[i]["C21"];
                        D["C10000_T_2_1_20"].C += (decimal)viewdrowsK[i]["C24"];
                        D["C10000_T_2_1_25"].C += (decimal)viewdrowsK[i]["C30"];
                        D["C10000_T_2_1_22"].C += (decimal)viewdrowsK[i]["C26"];
                    }
                }

                //ヘッダ項目の転記
                D["C10000_T_1_4_1"].I = D["CKYOTU_T_14_1_1"].I == 1 ? 1 : 0;
                // Both flags are normalised, so any value other than 1 becomes 0.
                D["C10000_T_1_4_2"].I = D["CKYOTU_T_14_1_2"].I == 1 ? 1 : 0;
                D["C10000_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                D["C10000_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                D["C10000_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;
                D["C10000_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
                D["C10000_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
                D["C10000_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;
                D["C10000_T_1_1_1"].C = D["CKKISO_T_3_1_3"].C;
                D["C10000_T_1_1_2"].C = D["CKKISO_T_3_1_5"].C;
                D["C10000_T_1_1_3"].C = D["CKKISO_T_3_1_6"].C;
                // This sum reads the three fields assigned just above, so it must stay after them.
                // Example: 10 + 5 + 2 gives 17.
                D["C10000_T_1_1_4"].C = D["C10000_T_1_1_1"].C + D["C10000_T_1_1_2"].C + D["C10000_T_1_1_3"].C;
                D["C10000_T_1_1_5"].C = D["CKKISO_T_3_1_7"].C;
                D["C10000_T_1_1_6"].C = D["CKKISO_T_3_1_8"].C;
                D["C10000_T_1_1_7"].C = D["CKKISO_T_3_1_9"].C;
                D["C10000_T_1_1_8"].C = D["CKKISO_T_3_1_13"].C;

                //分割基準の名称
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        // The text names the basis for each code. Codes outside 0–4 leave this
                        // field unchanged, while the two switches below use a default.
                        D["C10000_T_1_3_1"].S = "１．従業者数 \u3000３．事務所又は事業所数";
                        break;
                    case 1:
                        D["C10000_T_1_3_1"].S = "１．従業者数";
                        break;
                    case 2:
                    case 3:
                        D["C10000_T_1_3_1"].S = "２．固定資産の価額";
                        break;
                    case 4:
                        D["C10000_T_1_3_1"].S = "２．固定資産の価額\u3000\u3000\u3000５．電線路の電力の容量";
                        break;
                }

                //分割基準の単位
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // The first unit label: 0 and 1 use 人, 4 uses ｋｗ, and every other code uses
                    // 千円.
                    case 0:
                    case 1:
                        D["C10000_T_1_3_2"].S = "人";
                        break;
                    case 4:
                        D["C10000_T_1_3_2"].S = "ｋｗ";
                        break;
                    default:
                        D["C10000_T_1_3_2"].S = "千円";
                        break;
                }

                // The second unit label is set only for 0, 3 and 4 and is left empty otherwise.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10000_T_1_3_3"].S = "箇所";
                        break;
                    case 3:
                    case 4:
                        D["C10000_T_1_3_3"].S = "千円";
                        break;
                    default:
                        D["C10000_T_1_3_3"].S = "";
                        break;
                }
            }
            catch (Exception e)
            {
                // Rethrows whatever was raised, so a failure stops the whole calculation and
                // reaches the caller.
                throw e;
            }
        }
        /// <summary>
        /// Zeroes exactly the total fields that Calculate adds to with +=. A new += total needs a
        /// matching line here, or its value will grow on every run.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            //事業の数だけ増える可能性がある個所をクリア
            D_["C10000_T_2_1_3"].C = 0;
            D_["C10000_T_2_1_4"].C = 0;
            D_["C10000_T_2_1_5"].C = 0;
            D_["C10000_T_2_1_6"].C = 0;
            D_["C10000_T_2_1_7"].C = 0;
            D_["C10000_T_2_1_8"].C = 0;
            D_["C10000_T_2_1_9"].C = 0;
            D_["C10000_T_2_1_10"].C = 0;
            D_["C10000_T_2_1_11"].C = 0;
            D_["C10000_T_2_1_12"].C = 0;
            D_["C10000_T_2_1_13"].C = 0;
            D_["C10000_T_2_1_14"].C = 0;
            D_["C10000_T_2_1_15"].C = 0;
            D_["C10000_T_2_1_16"].C = 0;
            D_["C10000_T_2_1_17"].C = 0;
            D_["C10000_T_2_1_18"].C = 0;
            D_["C10000_T_2_1_19"].C = 0;
            D_["C10000_T_2_1_20"].C = 0;
            D_["C10000_T_2_1_22"].C = 0;
            D_["C10000_T_2_1_23"].C = 0;
            D_["C10000_T_2_1_24"].C = 0;
            D_["C10000_T_2_1_25"].C = 0;
        }
        #endregion
    }
}
