/*
 * Rebuilds a per-category breakdown table for form C10003 from detail rows and a category master,
 * then writes grand totals, copied values and unit labels into the form's fields on the
 * DataManager. Calculate groups the CJIGYO1 detail rows by category code, with 49 folded into 48.
 * It writes each group's detail rows into the work table C100031, followed by a subtotal row whose
 * rates come from the master table C060001, and accumulates totals as it goes. The mode in
 * CKYOTU_T_3_1_2 decides which source columns are read and which output columns are filled: modes
 * 0, 3 and 4 take a count-and-amount path, and any other value takes an amount-only path.
 * ClearFields must run before the totals because they are added with +=.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Implements ICalculate: FormName identifies the form, and Calculate recomputes all of the
    /// form's derived fields from data already held by the DataManager passed in.
    /// </summary>
    public class CalculateC10003 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>フォーム名</summary>
        public string FormName
        {
	        // The same code is the prefix of every output field (C10003_...) and part of the work
	        // table name C100031.
	        get { return "C10003"; }
        }

        /// <summary>計算処理</summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">起動イベントメソッドのイベントオブジェクト</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 年度更新済の場合は即終了
                if (D["K01000_T_1_1_40"].C == 1)
                {
                    return;
                }

                // Zeroes the summed total fields before the loops below add into them with +=.
                // T_2_1_1, T_2_1_2 and T_2_1_21 are not cleared here because they are assigned
                // outright further down.
                ClearFields(D);

                DataRow dr;
                DataRow dr2;
                DataRow[] drs;
                DataRow[] drsDetail;

                int iCateNo = 0;
                // Only detail rows with a non-empty category code take part, in display order.
                // Convert.ToInt32 on C3 below throws on a non-numeric code, and that exception
                // leaves the method.
                drsDetail = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");
                List<List<int>> lstList = new List<List<int>>();
                List<bool> lstBool = new List<bool>();

                // One flag per category code from 0 to 49. A code below 0 or above 49 throws when
                // used as an index. Codes are folded before indexing, so flag 49 is never set.
                for (int i = 0; i < 50; i++)
                {
                    lstBool.Add(false);
                }

                for (int i = 0; i < drsDetail.Length; i++)
                {
                    iCateNo = Convert.ToInt32(drsDetail[i]["C3"]);

                    //区分コード49はその他課税なので、48に置き換え
                    if (iCateNo == 49)
                    {
                        iCateNo = 48;
                    }

                    //初出の区分番号のときだけ、同じ区分番号を持つ明細の行番号をまとめて追加する。
                    if (!lstBool[iCateNo])
                    {
                        lstBool[iCateNo] = true;

                        List<int> lstTmp = new List<int>();
                        // The inner scan starts at i rather than 0 because an earlier row with the
                        // same code would already have set the flag. Indices are added in display
                        // order. Example: codes 5, 3, 5, 49, 48 give the groups [0,2], [1], [3,4],
                        // in order of first appearance.
                        for (int j = i; j < drsDetail.Length; j++)
                        {
                            int iTmp = Convert.ToInt32(drsDetail[j]["C3"]);

                            if (iTmp == 49)
                            {
                                iTmp = 48;
                            }

                            if (iCateNo == iTmp)
                            {
                                lstTmp.Add(j);
                            }
                        }

                        // lstList ends up with one entry per distinct folded code, and each detail
                        // index appears in exactly one group.
                        lstList.Add(lstTmp);
                    }
                }

                //区分マスタの行数を区分番号をインデックスとしてint配列に格納。
                List<int> rowsZEIMST = new List<int>();

                // Maps a folded category code to the index of its master row; -1 means the code
                // has no master row.
                for (int i = 0; i < 50; i++)
                {
                    rowsZEIMST.Add(-1);
                }

                // When several master rows fold to the same code, for example 48 and 49, the later
                // row overwrites the earlier one.
                for (int r = 0; r < D.T.Tables["C060001"].Rows.Count; r++)
                {
                    try
                    {
                        String strC1 = D.T.Tables["C060001"].Rows[r]["C1"].ToString();

                        // Rows with an empty or zero code get no mapping.
                        if (strC1 == "" || strC1 == "0") continue;

                        iCateNo = Convert.ToInt32(strC1);

                        //区分コード49はその他課税なので、48に置き換え
                        if (iCateNo == 49)
                        {
                            iCateNo = 48;
                        }

                        // A code outside 0–49 makes this assignment throw, and the catch below
                        // swallows that as well, so such master rows stay unmapped.
                        rowsZEIMST[iCateNo] = r;
                    }
                    catch (System.Exception)
                    {
                        //区分マスタの区分No.に数字以外が登録されていても無視して先に進む。
                        continue;
                    }
                }

                // 一時データクリア
                D.T.Tables["C100031"].Clear();
                // Sized for every detail row plus one; further rows are requested before each
                // subtotal below.
                D.CreateInitDBRows("C100031", drsDetail.Length + 1);

                //課税対象計
                decimal sumTaxNum = 0;
                decimal sumTaxCost = 0;
                decimal sumNonTaxCost = 0;
                decimal sumSpecialCost = 0;

                // The sum... variables above are per group and are reset on each pass. The
                // sumAll... variables carry the grand totals across all groups.
                decimal sumAllNum = 0;
                decimal sumAllCost = 0;
                decimal sumAllNonTaxCost = 0;
                decimal sumAllSpecialCost = 0;

                // 課税標準の特例計算の特例適用の状況
                int specialTaxation = D["CKYOTU_T_14_1_3"].I;

                // Modes 0, 3 and 4 fill the count column C3 and the amount column C4. Every other
                // mode fills only the amount column C6.
                bool isNumberBasis = D["CKYOTU_T_3_1_2"].I == 0 || D["CKYOTU_T_3_1_2"].I == 3 || D["CKYOTU_T_3_1_2"].I == 4;

                // Compares against a fixed text, and only an exact match makes subtotal rows take
                // C26 from the master's C27.
                bool isNonUniform = D["CKKISO_T_1_1_4"].S == "該当";

                // Next free row of C100031, shared by detail and subtotal rows, so each group's
                // details are followed directly by its subtotal. With the groups [0,2], [1], [3,4]
                // the rows become detail, detail, subtotal, detail, subtotal, detail, detail,
                // subtotal.
                int rowIdx = 0;

                //課税区分行列から本体行列と差し引く行列を作る。
                foreach (List<int> tmpArray in lstList)
                {
                    // Reset for each group so that every subtotal covers only its own rows.
                    sumTaxNum = 0;
                    sumTaxCost = 0;
                    sumNonTaxCost = 0;
                    sumSpecialCost = 0;

                    // 本体対象計
                    foreach (int i in tmpArray)
                    {
                        DataRow row = drsDetail[i];
                        iCateNo = Convert.ToInt32(row["C3"]);
                        //区分コード49はその他課税なので、48に置き換え
                        if (iCateNo == 49)
                        {
                            iCateNo = 48;
                        }
                        // Rows[rowIdx] must already exist at this point; an index past the end of
                        // the table throws.
                        dr = D.T.Tables["C100031"].Rows[rowIdx];

                        dr.BeginEdit();

                        // Post-increment: the row gets its own position as VIEWIDX, and rowIdx
                        // moves on to the next slot.
                        dr["VIEWIDX"] = rowIdx++;

                        dr["C1"] = row["C1"];

                        dr["C2"] = row["C6"];

                        if (isNumberBasis)
                        {
                            // Source columns per mode: mode 0 reads C9 and C10, mode 3 reads C30
                            // and C11, and mode 4 reads C31 and C11.
                            if (D["CKYOTU_T_3_1_2"].I == 0)
                            {
                                dr["C3"] = Convert.ToDecimal(row["C9"]);
                                dr["C4"] = Convert.ToDecimal(row["C10"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].I == 3)
                            {
                                dr["C3"] = Convert.ToDecimal(row["C30"]);
                                dr["C4"] = Convert.ToDecimal(row["C11"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].I == 4)
                            {
                                dr["C3"] = Convert.ToDecimal(row["C31"]);
                                dr["C4"] = Convert.ToDecimal(row["C11"]);
                            }

                            // An empty C5 marks a detail row. Subtotal rows get "計", which the
                            // total query later filters on.
                            dr["C5"] = "";

                            dr["C27"] = 0;
                            dr["C7"] = 0;
                            dr["C8"] = 0;
                            dr["C9"] = 0;
                            dr["C10"] = 0;
                            dr["C11"] = 0;
                            dr["C12"] = 0;
                            dr["C13"] = 0;
                            dr["C14"] = 0;
                            dr["C15"] = 0;
                            dr["C16"] = 0;
                            dr["C17"] = 0;
                            dr["C18"] = 0;
                            dr["C19"] = 0;
                            dr["C20"] = 0;
                            dr["C21"] = 0;
                            dr["C22"] = 0;
                            dr["C23"] = 0;
                            dr["C24"] = 0;

                            dr["C28"] = 0;
                            dr["C29"] = 0;
                            dr["C30"] = 0;

                            // C25 copies the detail's C7 only when CKYOTU_T_14_1_3 is 1 and both
                            // CKYOTU_T_14_1_1 and CKYOTU_T_14_1_2 are 0. The same three-part test
                            // guards C26 and the T_1_2 copies below.
                            dr["C25"] = (specialTaxation == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0) ? Convert.ToDecimal(row["C7"]) : 0;
                            dr["C26"] = 0;

                            sumTaxNum += Convert.ToDecimal(dr["C3"]);
                            sumTaxCost += Convert.ToDecimal(dr["C4"]);
                        }
                        else
                        {
                            // This branch reads CKYOTU_T_3_1_2 through .C, not .I. For values
                            // other than 1 and 2, C27 and C6 are not written here and keep
                            // whatever the row already held.
                            if (D["CKYOTU_T_3_1_2"].C == 1)
                            {
                                dr["C27"] = Convert.ToDecimal(row["C29"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                            {
                                dr["C27"] = 0;
                            }

                            if (D["CKYOTU_T_3_1_2"].C == 1)
                            {
                                dr["C6"] = Convert.ToDecimal(row["C9"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                            {
                                // A direct unboxing cast, unlike the Convert calls elsewhere, so
                                // C11 must hold a boxed decimal or the cast throws.
                                dr["C6"] = (decimal)row["C11"];
                            }

                            dr["C9"] = 0;
                            dr["C12"] = 0;
                            dr["C15"] = 0;
                            dr["C18"] = 0;
                            dr["C21"] = 0;
                            dr["C24"] = 0;
                            dr["C30"] = 0;

                            dr["C25"] = (specialTaxation == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0) ? Convert.ToDecimal(row["C7"]) : 0;
                            dr["C26"] = 0;

                            sumNonTaxCost += Convert.ToDecimal(dr["C6"]);
                        }

                        // Added in both modes, so the special total covers every detail row.
                        sumSpecialCost += Convert.ToDecimal(dr["C25"]);

                        dr.EndEdit();
                    }

                    // 一時データ追加
                    D.CreateInitDBRows("C100031", D.T.Tables["C100031"].Rows.Count + 1);

                    dr = D.T.Tables["C100031"].Rows[rowIdx];

                    dr.BeginEdit();

                    // The master lookup that follows uses iCateNo, which still holds the folded
                    // code of the group's last detail row; every row in the group shares that
                    // code. A code with no master row leaves -1 in rowsZEIMST, and the lookup of
                    // Rows[-1] throws.
                    dr["VIEWIDX"] = rowIdx++;

                    //他の子Formから参照不可なdataおの課税区分マスタから項目情報を取得する。
                    dr2 = D.T.Tables["C060001"].Rows[rowsZEIMST[iCateNo]];

                    if (isNumberBasis)
                    {
                        // The category name from master column C2 becomes the label; a name X
                        // gives "《X  計》". The amount-only path puts this label in C2 instead of
                        // C1.
                        dr["C1"] = "《" + dr2["C2"].ToString() + "  計》";

                        dr["C2"] = "";

                        dr["C3"] = sumTaxNum;
                        dr["C4"] = sumTaxCost;

                        dr["C5"] = "計";

                        dr["C27"] = 0;

                        dr["C7"] = 0;
                        dr["C8"] = 0;
                        dr["C9"] = 0;
                        dr["C10"] = 0;
                        dr["C11"] = 0;
                        dr["C12"] = 0;

                        // Master values are divided by 1000, so a stored 1500 becomes 1.5. C13 and
                        // C16, C14 and C17, and C15 and C18 receive the same values.
                        dr["C13"] = Convert.ToDecimal(dr2["C1002"]) / 1000;
                        dr["C14"] = Convert.ToDecimal(dr2["C1003"]) / 1000;
                        dr["C15"] = Convert.ToDecimal(dr2["C1004"]) / 1000;
                        dr["C16"] = Convert.ToDecimal(dr2["C1002"]) / 1000;
                        dr["C17"] = Convert.ToDecimal(dr2["C1003"]) / 1000;
                        dr["C18"] = Convert.ToDecimal(dr2["C1004"]) / 1000;
                        dr["C19"] = Convert.ToDecimal(dr2["C1008"]) / 1000;
                        dr["C20"] = Convert.ToDecimal(dr2["C1009"]) / 1000;
                        dr["C21"] = Convert.ToDecimal(dr2["C1010"]) / 1000;
                        dr["C22"] = Convert.ToDecimal(dr2["C1014"]) / 1000;
                        dr["C23"] = Convert.ToDecimal(dr2["C1015"]) / 1000;
                        dr["C24"] = Convert.ToDecimal(dr2["C1016"]) / 1000;
                        dr["C28"] = Convert.ToDecimal(dr2["C1020"]) / 1000;
                        dr["C29"] = Convert.ToDecimal(dr2["C1021"]) / 1000;
                        dr["C30"] = Convert.ToDecimal(dr2["C1022"]) / 1000;

                        dr["C25"] = sumSpecialCost;

                        // C26 is nonzero only under the special test. With isNonUniform it is the
                        // master's C27/1000. Otherwise it is the master's C26/1000 when the
                        // master's C11 plus C12 is nonzero, and 0 when that sum is 0, even if C26
                        // holds 2000.
                        dr["C26"] = (specialTaxation == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0) ? (isNonUniform ? Convert.ToDecimal(dr2["C27"]) / 1000 : ((Convert.ToDecimal(dr2["C11"]) + Convert.ToDecimal(dr2["C12"])) != 0 ? Convert.ToDecimal(dr2["C26"]) / 1000 : 0)) : 0;

                        // The count-and-amount grand totals are built from the group sums, not
                        // re-read from the table.
                        sumAllNum += sumTaxNum;
                        sumAllCost += sumTaxCost;
                    }
                    else
                    {
                        dr["C1"] = "";

                        dr["C2"] = "《" + dr2["C2"].ToString() + "  計》";

                        dr["C27"] = 0;

                        dr["C6"] = sumNonTaxCost;

                        dr["C9"] = 0;
                        dr["C12"] = 0;

                        // Only the columns that the amount-only total loop reads are filled; C15
                        // and C18 both take the master's C1004.
                        dr["C15"] = Convert.ToDecimal(dr2["C1004"]) / 1000;
                        dr["C18"] = Convert.ToDecimal(dr2["C1004"]) / 1000;

                        dr["C21"] = Convert.ToDecimal(dr2["C1010"]) / 1000;

                        dr["C24"] = Convert.ToDecimal(dr2["C1016"]) / 1000;
                        dr["C30"] = Convert.ToDecimal(dr2["C1022"]) / 1000;

                        dr["C25"] = sumSpecialCost;

                        dr["C26"] = (specialTaxation == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0) ? (isNonUniform ? Convert.ToDecimal(dr2["C27"]) / 1000 : ((Convert.ToDecimal(dr2["C11"]) + Convert.ToDecimal(dr2["C12"])) != 0 ? Convert.ToDecimal(dr2["C26"]) / 1000 : 0)) : 0;

                        sumAllNonTaxCost += sumNonTaxCost;
                    }

                    // Special totals accumulate in both modes.
                    sumAllSpecialCost += sumSpecialCost;

                    dr.EndEdit();
                }

                // 一時データ追加
                D.CreateInitDBRows("C100031", 20);

                if (isNumberBasis)
                {
                    D["C10003_T_2_1_1"].C = sumAllNum;
                    D["C10003_T_2_1_2"].C = sumAllCost;

                    D["C10003_T_2_1_21"].C = sumAllSpecialCost;

                    // Only subtotal rows are summed here, picked by the "計" marker in C5; detail
                    // rows hold "" there.
                    drs = D.T.Tables["C100031"].Select("C5 = '計'", "VIEWIDX");

                    for (int i = 0; i < drs.Length; i++)
                    {
                        // Each field T_2_1_n adds one column from every subtotal row. ClearFields
                        // zeroed these fields beforehand, so running Calculate twice does not
                        // double them.
                        D["C10003_T_2_1_3"].C += Convert.ToDecimal(drs[i]["C7"]);
                        D["C10003_T_2_1_4"].C += Convert.ToDecimal(drs[i]["C8"]);
                        D["C10003_T_2_1_5"].C += Convert.ToDecimal(drs[i]["C9"]);
                        D["C10003_T_2_1_6"].C += Convert.ToDecimal(drs[i]["C10"]);
                        D["C10003_T_2_1_7"].C += Convert.ToDecimal(drs[i]["C11"]);
                        D["C10003_T_2_1_8"].C += Convert.ToDecimal(drs[i]["C12"]);
                        D["C10003_T_2_1_9"].C += Convert.ToDecimal(drs[i]["C13"]);
                        D["C10003_T_2_1_10"].C += Convert.ToDecimal(drs[i]["C14"]);
                        D["C10003_T_2_1_11"].C += Convert.ToDecimal(drs[i]["C15"]);
                        D["C10003_T_2_1_12"].C += Convert.ToDecimal(drs[i]["C16"]);
                        D["C10003_T_2_1_13"].C += Convert.ToDecimal(drs[i]["C17"]);
                        D["C10003_T_2_1_14"].C += Convert.ToDecimal(drs[i]["C18"]);
                        D["C10003_T_2_1_15"].C += Convert.ToDecimal(drs[i]["C19"]);
                        D["C10003_T_2_1_16"].C += Convert.ToDecimal(drs[i]["C20"]);
                        D["C10003_T_2_1_17"].C += Convert.ToDecimal(drs[i]["C21"]);
                        D["C10003_T_2_1_18"].C += Convert.ToDecimal(drs[i]["C22"]);
                        D["C10003_T_2_1_19"].C += Convert.ToDecimal(drs[i]["C23"]);
                        D["C10003_T_2_1_20"].C += Convert.ToDecimal(drs[i]["C24"]);
                        D["C10003_T_2_1_23"].C += Convert.ToDecimal(drs[i]["C28"]);
                        D["C10003_T_2_1_24"].C += Convert.ToDecimal(drs[i]["C29"]);
                        D["C10003_T_2_1_25"].C += Convert.ToDecimal(drs[i]["C30"]);
                        D["C10003_T_2_1_22"].C += Convert.ToDecimal(drs[i]["C26"]);
                    }
                }
                else
                {
                    D["C10003_T_2_1_1"].C = sumAllNonTaxCost;

                    D["C10003_T_2_1_21"].C = sumAllSpecialCost;

                    // An empty filter selects every row, details included. Detail rows carry 0 in
                    // all eight summed columns, so they add nothing.
                    drs = D.T.Tables["C100031"].Select("", "VIEWIDX");

                    for (int i = 0; i < drs.Length; i++)
                    {
                        D["C10003_T_2_1_5"].C += Convert.ToDecimal(drs[i]["C9"]);
                        D["C10003_T_2_1_8"].C += Convert.ToDecimal(drs[i]["C12"]);
                        D["C10003_T_2_1_11"].C += Convert.ToDecimal(drs[i]["C15"]);
                        D["C10003_T_2_1_14"].C += Convert.ToDecimal(drs[i]["C18"]);
                        D["C10003_T_2_1_17"].C += Convert.ToDecimal(drs[i]["C21"]);
                        D["C10003_T_2_1_20"].C += Convert.ToDecimal(drs[i]["C24"]);
                        D["C10003_T_2_1_25"].C += Convert.ToDecimal(drs[i]["C30"]);
                        D["C10003_T_2_1_22"].C += Convert.ToDecimal(drs[i]["C26"]);
                    }
                }

                // CKYOTU_T_14_1_3 is the same value held in specialTaxation. Field 4 of T_1_2 is
                // not written in either case.
                if (D["CKYOTU_T_14_1_3"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0)
                {
                    D["C10003_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C10003_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C10003_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;
                    D["C10003_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
                    D["C10003_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
                    D["C10003_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;
                }
                else
                {
                    D["C10003_T_1_2_1"].C = 0;
                    D["C10003_T_1_2_2"].C = 0;
                    D["C10003_T_1_2_3"].C = 0;
                    D["C10003_T_1_2_5"].C = 0;
                    D["C10003_T_1_2_6"].C = 0;
                    D["C10003_T_1_2_7"].C = 0;
                }

                // T_1_1_1 to T_1_1_4 are always zero, and T_1_1_5 to T_1_1_8 mirror
                // CKKISO_T_3_1_14 to 17.
                D["C10003_T_1_1_1"].C = 0;
                D["C10003_T_1_1_2"].C = 0;
                D["C10003_T_1_1_3"].C = 0;
                D["C10003_T_1_1_4"].C = 0;

                D["C10003_T_1_1_5"].C = D["CKKISO_T_3_1_14"].C;
                D["C10003_T_1_1_6"].C = D["CKKISO_T_3_1_15"].C;
                D["C10003_T_1_1_7"].C = D["CKKISO_T_3_1_16"].C;
                D["C10003_T_1_1_8"].C = D["CKKISO_T_3_1_17"].C;

                // Sets the basis item label by mode. This switch has no default, so a mode outside
                // 0–4 leaves the previous label in place.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10003_T_1_3_1"].S = "１．従業者数 \u3000３．事務所又は事業所数";
                        break;
                    case 1:
                        D["C10003_T_1_3_1"].S = "１．従業者数";
                        break;
                    case 2:
                    case 3:
                        D["C10003_T_1_3_1"].S = "２．固定資産の価額";
                        break;
                    case 4:
                        D["C10003_T_1_3_1"].S = "２．固定資産の価額\u3000\u3000\u3000５．電線路の電力の容量";
                        break;
                }

                // Unit for the first basis column: persons for modes 0 and 1, kW for mode 4, and
                // thousand yen otherwise.
                switch(D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                    case 1:
                        D["C10003_T_1_3_2"].S = "人";
                        break;
                    case 4:
                        D["C10003_T_1_3_2"].S = "ｋｗ";
                        break;
                    default:
                        D["C10003_T_1_3_2"].S = "千円";
                        break;
                }

                // Unit for the second basis column. It is empty for modes 1 and 2 and for any
                // unlisted value.
                switch(D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10003_T_1_3_3"].S = "箇所";
                        break;
                    case 3:
                    case 4:
                        D["C10003_T_1_3_3"].S = "千円";
                        break;
                    default:
                        D["C10003_T_1_3_3"].S = "";
                        break;
                }
            }
            catch (Exception E)
            {
                // Any exception above, such as a category code outside 0–49 or a group whose code
                // has no master row, is passed on to the caller.
                throw E;
            }
        }

        #endregion

        /// <summary>フィールドクリア</summary>
        /// <param name="D_">データマネージャ</param>
        private void ClearFields(DataManager D_)
        {
            // Resets every field that Calculate later accumulates with +=. T_2_1_1, T_2_1_2 and
            // T_2_1_21 are left alone.
            D_["C10003_T_2_1_3"].C = 0;
            D_["C10003_T_2_1_4"].C = 0;
            D_["C10003_T_2_1_5"].C = 0;
            D_["C10003_T_2_1_6"].C = 0;
            D_["C10003_T_2_1_7"].C = 0;
            D_["C10003_T_2_1_8"].C = 0;
            D_["C10003_T_2_1_9"].C = 0;
            D_["C10003_T_2_1_10"].C = 0;
            D_["C10003_T_2_1_11"].C = 0;
            D_["C10003_T_2_1_12"].C = 0;
            D_["C10003_T_2_1_13"].C = 0;
            D_["C10003_T_2_1_14"].C = 0;
            D_["C10003_T_2_1_15"].C = 0;
            D_["C10003_T_2_1_16"].C = 0;
            D_["C10003_T_2_1_17"].C = 0;
            D_["C10003_T_2_1_18"].C = 0;
            D_["C10003_T_2_1_19"].C = 0;
            D_["C10003_T_2_1_20"].C = 0;
            D_["C10003_T_2_1_22"].C = 0;
            D_["C10003_T_2_1_23"].C = 0;
            D_["C10003_T_2_1_24"].C = 0;
            D_["C10003_T_2_1_25"].C = 0;

        }
    }
}
