/*
 * Builds the C100061 detail table and the C10006 total fields from the CJIGYO1 rows and the
 * C060001 master table, unless the K01000_T_1_1_40 flag shows the detail has already been built.
 * Calculate groups the detail rows by their C3 category, with 49 merged into 48. It writes each
 * group's rows, then one subtotal row whose figures come from the group's sums and from the
 * matching master row divided by 1000. CKYOTU_T_3_1_2 chooses between two row layouts and later
 * picks the heading and unit strings. ClearFields must run before the totals are summed, because
 * most totals are built with +=.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Works through the ICalculate interface; FormName ties it to the C10006 form, whose fields
    /// Calculate writes.
    /// </summary>
    public class EstablishmentSummaryCalculator : ICalculate
    {
        #region Constructor
        public EstablishmentSummaryCalculator()
        {

        }
        #endregion

        #region Implementation of ICalculate
        /// <summary>
        /// 計算する様式名
        /// </summary>
        public string FormName
        {
            // The returned name is the prefix of the C10006_ fields that the calculation fills.
            get { return "C10006"; }
        }

        /// <summary>
        /// 明細書計算処理
        /// </summary>
        /// <param name="D">帳票用データベース</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // 明細部作成後は再計算しない
                if (D["K01000_T_1_1_40"].C == 1)
                    return;

                // フィールド初期化
                ClearFields(D);

                // Only CJIGYO1 rows with a non-empty C3 take part, ordered by VIEWIDX. That order
                // fixes both the order of the groups and the order of rows inside each group.
                DataRow[] detailDatarows = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");
                // Each inner list holds indexes into detailDatarows for one category, in order of
                // first appearance. Example: C3 values 2, 5, 2, 49, 48 give [[0,2],[1],[3,4]],
                // because 49 is merged with 48.
                List<List<int>> lines = new List<List<int>>(); // 区分がグループ化された事業info
                // isExist marks categories already grouped. Its 50 slots mean every C3 value must
                // be an integer from 0 to 49.
                List<bool> isExist = new List<bool>();
                for (int i2 = 0; i2 < 50; i2++)
                {
                    isExist.Add(false);
                }
                for (int i1 = 0; i1 < detailDatarows.Length; i1++)
                {
                    // Category 49 is treated as 48 throughout this method: in grouping, in the
                    // subtotal lookup and in the master map.
                    int CATEGORYID = Convert.ToInt32(detailDatarows[i1]["C3"]);
                    if (CATEGORYID == 49)
                        CATEGORYID = 48;

                    // A category is grouped only when first met. The inner scan from i1 onward
                    // then collects all its later rows, so each detail row lands in exactly one
                    // group.
                    if (!isExist[CATEGORYID])
                    {
                        isExist[CATEGORYID] = true;
                        List<int> indexList = new List<int>();
                        for (int i2 = i1; i2 < detailDatarows.Length; i2++)
                        {
                            int CATEGORYID2 = Convert.ToInt32(detailDatarows[i2]["C3"]);
                            if (CATEGORYID2 == 49)
                                CATEGORYID2 = 48;

                            if (CATEGORYID == CATEGORYID2)
                            {
                                indexList.Add(i2);
                            }
                        }
                        lines.Add(indexList);
                    }
                }

                // Maps a category id to its row index in C060001; -1 means no master row was found
                // for that id.
                List<int> categoryDatarows = new List<int>(); // 区分マスタのrowIndex
                for (int i3 = 0; i3 < 50; i3++)
                {
                    categoryDatarows.Add(-1);
                }
                for (int i2 = 0; i2 < D.T.Tables["C060001"].Rows.Count; i2++)
                {
                    try
                    {
                        // Empty or zero C1 values are skipped. A value that cannot be converted,
                        // or falls outside 0–49, is dropped by the empty catch and leaves its slot
                        // at -1. If two master rows share an id, the later one wins.
                        string s = D.T.Tables["C060001"].Rows[i2]["C1"].ToString();
                        if (s == "" || s == "0")
                            continue;

                        int id = Convert.ToInt32(s);
                        if (id == 49)
                            id = 48;

                        categoryDatarows[id] = i2;
                    }
                    catch (Exception)
                    {
                    }
                }

                // The output table is emptied first, so rows from a previous run never mix with
                // the new ones.
                D.T.Tables["C100061"].Clear();

                // Rows are requested for every detail row plus one; more are requested before each
                // subtotal.
                D.CreateInitDBRows("C100061", detailDatarows.Length + 1);

                // sum1–sum3 and sum8 belong to one group and are reset per group; sum4–sum7 run
                // over all groups and feed the form totals.
                decimal sum1 = 0;
                decimal sum2 = 0;
                decimal sum3 = 0;
                decimal sum4 = 0;
                decimal sum5 = 0;
                decimal sum6 = 0;
                decimal sum7 = 0;
                decimal sum8 = 0;

                int I1 = (int)D["CKYOTU_T_3_1_2"].I;
                // isShow_1 selects the wide layout for CKYOTU_T_3_1_2 values 0, 3 and 4. Any other
                // value uses the narrow layout in the else branches.
                bool isShow_1 = false;
                switch (I1)
                {
                    case 0: case 3: case 4:
                        isShow_1 = true;
                        break;
                }

                // isDisabled switches which master column feeds the C26 subtotal.
                bool isDisabled = (D["CKKISO_T_1_1_4"].S == "該当");

                // ROWIDX counts detail and subtotal rows together and is also written as VIEWIDX.
                // Continuing the example: rows 0–1 are category 2 and row 2 is its subtotal; row 3
                // is category 5 and row 4 its subtotal; rows 5–6 are category 48 and row 7 its
                // subtotal.
                int ROWIDX = 0; // 帳票テーブルのrowIndex
                foreach (List<int> indexList in lines)
                {
                    // After the inner loop CATEGORYID holds the id shared by the whole group,
                    // which selects the master row for the subtotal.
                    int CATEGORYID = 0;
                    sum8 = 0;
                    sum3 = sum2 = sum1 = 0;
                    foreach (int JIGYO_INDEX in indexList)
                    {
                        DataRow jdr = detailDatarows[JIGYO_INDEX];

                        CATEGORYID = Convert.ToInt32(jdr["C3"]);
                        if (CATEGORYID == 49)
                            CATEGORYID = 48;

                        // The post-increment below stores this row's position in VIEWIDX and
                        // advances to the next row.
                        DataRow ndr = D.T.Tables["C100061"].Rows[ROWIDX];
                        ndr.BeginEdit();
                        ndr["VIEWIDX"] = ROWIDX++;
                        ndr["C1"] = jdr["C1"];
                        ndr["C2"] = jdr["C6"];

                        if (isShow_1)
                        {
                            // I1 picks the source columns: 0 reads C9 and C10, 3 reads C30 and
                            // C11, and 4 reads C31 and C11. isShow_1 guarantees that one of these
                            // cases matches.
                            I1 = (int)D["CKYOTU_T_3_1_2"].I;
                            switch (I1)
                            {
                                case 0:
                                    ndr["C3"] = Convert.ToDecimal(jdr["C9"]);
                                    ndr["C4"] = Convert.ToDecimal(jdr["C10"]);
                                    break;
                                case 3:
                                    ndr["C3"] = Convert.ToDecimal(jdr["C30"]);
                                    ndr["C4"] = Convert.ToDecimal(jdr["C11"]);
                                    break;
                                case 4:
                                    ndr["C3"] = Convert.ToDecimal(jdr["C31"]);
                                    ndr["C4"] = Convert.ToDecimal(jdr["C11"]);
                                    break;
                            }
                            // Detail rows get an empty C5. The totals query selects only rows
                            // whose C5 is '計', so this keeps detail rows out of the wide-layout
                            // form totals.
                            ndr["C5"] = "";

                            ndr["C27"] = 0;
                            ndr["C7"] = 0;
                            ndr["C8"] = 0;
                            ndr["C9"] = 0;
                            ndr["C10"] = 0;
                            ndr["C11"] = 0;
                            ndr["C12"] = 0;
                            ndr["C13"] = 0;
                            ndr["C14"] = 0;
                            ndr["C15"] = 0;
                            ndr["C16"] = 0;
                            ndr["C17"] = 0;
                            ndr["C18"] = 0;
                            ndr["C19"] = 0;
                            ndr["C20"] = 0;
                            ndr["C21"] = 0;
                            ndr["C22"] = 0;
                            ndr["C23"] = 0;
                            ndr["C24"] = 0;
                            ndr["C28"] = 0;
                            ndr["C29"] = 0;
                            ndr["C30"] = 0;

                            // C25 copies the row's C7 only when CKYOTU_T_14_1_4 is 1 and the other
                            // three flags are 0. The same four-flag test governs C26 and the T_1_2
                            // fields further down.
                            ndr["C25"] = (D["CKYOTU_T_14_1_4"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_3"].I == 0
                                ? Convert.ToDecimal(jdr["C7"]) : 0);
                            ndr["C26"] = 0;

                            sum1 += (decimal)ndr["C3"];
                            sum2 += (decimal)ndr["C4"];
                        }
                        else
                        {
                            // The narrow layout keys on the .C value of CKYOTU_T_3_1_2 (1 or 2),
                            // not on .I. For any other value, C27 and C6 are not set here.
                            if (D["CKYOTU_T_3_1_2"].C == 1)
                                ndr["C27"] = Convert.ToDecimal(jdr["C29"]);
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                                ndr["C27"] = 0;

                            if (D["CKYOTU_T_3_1_2"].C == 1)
                                ndr["C6"] = Convert.ToDecimal(jdr["C9"]);
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                                ndr["C6"] = (decimal)jdr["C11"];

                            ndr["C9"] = 0;
                            ndr["C12"] = 0;
                            ndr["C15"] = 0;
                            ndr["C18"] = 0;
                            ndr["C21"] = 0;
                            ndr["C24"] = 0;

                            ndr["C30"] = 0;

                            ndr["C25"] = (D["CKYOTU_T_14_1_4"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_3"].I == 0
                                ? Convert.ToDecimal(jdr["C7"]) : 0);
                            ndr["C26"] = 0;

                            sum3 += (decimal)ndr["C6"];
                        }
                        // sum8 gathers C25 from both layouts and becomes the subtotal's C25.
                        sum8 += (decimal)ndr["C25"];

                        ndr.EndEdit();

                    }

                    // The subtotal row is read at ROWIDX right after this call, so the table must
                    // then hold at least ROWIDX+1 rows.
                    D.CreateInitDBRows("C100061", D.T.Tables["C100061"].Rows.Count + 1);
                    DataRow ndr1 = D.T.Tables["C100061"].Rows[ROWIDX];
                    ndr1.BeginEdit();
                    ndr1["VIEWIDX"] = ROWIDX++;

                    // The category id is mapped to its master row through categoryDatarows, built
                    // above.
                    DataRow categoryRow = D.T.Tables["C060001"].Rows[categoryDatarows[CATEGORYID]];

                    // The label is built from the master row's C2, giving 《name  計》. The wide
                    // layout shows it in C1, and the narrow layout overwrites C1 with an empty
                    // string and moves it to C2.
                    ndr1["C1"] = "《" + categoryRow["C2"].ToString() + "  計》";
                    ndr1["C2"] = "";

                    if (isShow_1)
                    {
                        ndr1["C3"] = sum1;
                        ndr1["C4"] = sum2;
                        // Marking C5 with '計' is what lets the form totals find the subtotal rows.
                        ndr1["C5"] = "計";

                        ndr1["C27"] = 0;
                        ndr1["C7"] = 0;
                        ndr1["C8"] = 0;
                        ndr1["C9"] = 0;
                        ndr1["C10"] = 0;
                        ndr1["C11"] = 0;
                        ndr1["C12"] = 0;
                        ndr1["C13"] = 0;
                        ndr1["C14"] = 0;
                        ndr1["C15"] = 0;
                        ndr1["C16"] = 0;
                        ndr1["C17"] = 0;
                        ndr1["C18"] = 0;

                        // Master amounts are divided by 1000 here; for example 2,500,000 becomes
                        // 2500.
                        ndr1["C19"] = (decimal)categoryRow["C1502"] / 1000;
                        ndr1["C20"] = (decimal)categoryRow["C1503"] / 1000;
                        ndr1["C21"] = (decimal)categoryRow["C1504"] / 1000;
                        ndr1["C22"] = (decimal)categoryRow["C1508"] / 1000;
                        ndr1["C23"] = (decimal)categoryRow["C1509"] / 1000;
                        ndr1["C24"] = (decimal)categoryRow["C1510"] / 1000;
                        ndr1["C28"] = (decimal)categoryRow["C1514"] / 1000;
                        ndr1["C29"] = (decimal)categoryRow["C1515"] / 1000;
                        ndr1["C30"] = (decimal)categoryRow["C1516"] / 1000;

                        ndr1["C25"] = sum8;

                        // When the four flags pass, isDisabled picks master C27/1000. Otherwise
                        // master C26/1000 is used if C11 + C12 is not zero, and 0 if it is. When
                        // the flags fail, C26 is 0.
                        ndr1["C26"] = (D["CKYOTU_T_14_1_4"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_3"].I == 0
                                ? (isDisabled ? (decimal)categoryRow["C27"] / 1000 : (
                                ((decimal)categoryRow["C11"] + (decimal)categoryRow["C12"] != 0
                                ? (decimal)categoryRow["C26"] / 1000 : 0)))
                                : 0);

                        // The grand totals take each group's sums once, after its subtotal is
                        // written.
                        sum4 += sum1;
                        sum5 += sum2;

                    }
                    else
                    {

                        ndr1["C1"] = "";
                        ndr1["C2"] = "《" + categoryRow["C2"].ToString() + "  計》";

                        ndr1["C27"] = 0;
                        ndr1["C6"] = sum3;

                        ndr1["C9"] = 0;
                        ndr1["C12"] = 0;
                        ndr1["C15"] = 0;
                        ndr1["C18"] = 0;

                        ndr1["C21"] = (decimal)categoryRow["C1504"] / 1000;
                        ndr1["C24"] = (decimal)categoryRow["C1510"] / 1000;
                        ndr1["C30"] = (decimal)categoryRow["C1516"] / 1000;

                        ndr1["C25"] = sum8;

                        ndr1["C26"] = (D["CKYOTU_T_14_1_4"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_3"].I == 0
                                ? (isDisabled ? (decimal)categoryRow["C27"] / 1000 : (
                                ((decimal)categoryRow["C11"] + (decimal)categoryRow["C12"] != 0
                                ? (decimal)categoryRow["C26"] / 1000 : 0)))
                                : 0);


                        sum6 += sum3;
                    }

                    // sum7 grows in both layouts and feeds C10006_T_2_1_21.
                    sum7 += sum8;

                    ndr1.EndEdit();
                }

                D.CreateInitDBRows("C100061", 20);

                if (isShow_1)
                {

                    // 計算書
                    D["C10006_T_2_1_1"].C = sum4;
                    // T_2_1_1, T_2_1_2 and T_2_1_21 are assigned outright. The fields in the loop
                    // below are added to, so they rely on ClearFields having zeroed them.
                    D["C10006_T_2_1_2"].C = sum5;
                    D["C10006_T_2_1_21"].C = sum7;

                    // Only subtotal rows carry C5 '計', so each group counts once. Their C7–C18 are
                    // written as 0, so those totals gain nothing, while C19–C30, C25 and C26 add
                    // the figures taken from the master rows.
                    DataRow[] rows = D.T.Tables["C100061"].Select(@"C5 = '計'", "VIEWIDX");
                    for (int i1 = 0; i1 < rows.Length; i1++)
                    {
                        D["C10006_T_2_1_3"].C += (decimal)rows[i1]["C7"];
                        D["C10006_T_2_1_4"].C += (decimal)rows[i1]["C8"];
                        D["C10006_T_2_1_5"].C += (decimal)rows[i1]["C9"];
                        D["C10006_T_2_1_6"].C += (decimal)rows[i1]["C10"];
                        D["C10006_T_2_1_7"].C += (decimal)rows[i1]["C11"];
                        D["C10006_T_2_1_8"].C += (decimal)rows[i1]["C12"];
                        D["C10006_T_2_1_9"].C += (decimal)rows[i1]["C13"];
                        D["C10006_T_2_1_10"].C += (decimal)rows[i1]["C14"];
                        D["C10006_T_2_1_11"].C += (decimal)rows[i1]["C15"];
                        D["C10006_T_2_1_12"].C += (decimal)rows[i1]["C16"];
                        D["C10006_T_2_1_13"].C += (decimal)rows[i1]["C17"];
                        D["C10006_T_2_1_14"].C += (decimal)rows[i1]["C18"];
                        D["C10006_T_2_1_15"].C += (decimal)rows[i1]["C19"];
                        D["C10006_T_2_1_16"].C += (decimal)rows[i1]["C20"];
                        D["C10006_T_2_1_17"].C += (decimal)rows[i1]["C21"];
                        D["C10006_T_2_1_18"].C += (decimal)rows[i1]["C22"];
                        D["C10006_T_2_1_19"].C += (decimal)rows[i1]["C23"];
                        D["C10006_T_2_1_20"].C += (decimal)rows[i1]["C24"];
                        D["C10006_T_2_1_23"].C += (decimal)rows[i1]["C28"];
                        D["C10006_T_2_1_24"].C += (decimal)rows[i1]["C29"];
                        D["C10006_T_2_1_25"].C += (decimal)rows[i1]["C30"];
                        D["C10006_T_2_1_22"].C += (decimal)rows[i1]["C26"];
                    }
                }
                else
                {
                    // 計算書
                    D["C10006_T_2_1_1"].C = sum6;
                    // In the narrow layout T_2_1_2 is not written; T_2_1_1 takes the C6 sums.
                    D["C10006_T_2_1_21"].C = sum7;

                    D["C10006_T_2_1_5"].C = 0;
                    D["C10006_T_2_1_8"].C = 0;
                    D["C10006_T_2_1_11"].C = 0;
                    D["C10006_T_2_1_14"].C = 0;

                    // An empty filter selects every row. Detail rows carry 0 in C21, C24, C30 and
                    // C26, so the amounts added come from the subtotal rows.
                    DataRow[] rows = D.T.Tables["C100061"].Select("", "VIEWIDX");
                    for (int i1 = 0; i1 < rows.Length; i1++)
                    {
                        D["C10006_T_2_1_17"].C += (decimal)rows[i1]["C21"];
                        D["C10006_T_2_1_20"].C += (decimal)rows[i1]["C24"];
                        D["C10006_T_2_1_25"].C += (decimal)rows[i1]["C30"];
                        D["C10006_T_2_1_22"].C += (decimal)rows[i1]["C26"];
                    }
                }

                //事業所所得
                if (D["CKYOTU_T_14_1_4"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_3"].I == 0)
                {
                    // The CKYOTU_T_1_1 values are copied only under the same four-flag test;
                    // otherwise the T_1_2 fields are zeroed.
                    D["C10006_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C10006_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C10006_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;

                    D["C10006_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
                    D["C10006_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
                    D["C10006_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;


                }
                else
                {
                    D["C10006_T_1_2_1"].C = 0;
                    D["C10006_T_1_2_2"].C = 0;
                    D["C10006_T_1_2_3"].C = 0;

                    D["C10006_T_1_2_5"].C = 0;
                    D["C10006_T_1_2_6"].C = 0;
                    D["C10006_T_1_2_7"].C = 0;
                }

                // 共通項目 参加(組合)員の人数を表示しない
                D["C10006_T_1_1_1"].C = 0;
                D["C10006_T_1_1_2"].C = 0;
                D["C10006_T_1_1_3"].C = 0;
                D["C10006_T_1_1_4"].C = 0;
                D["C10006_T_1_1_5"].C = 0;
                // Fields 6 to 8 copy CKKISO_T_3_1_18 to 20 whatever the flags are.
                D["C10006_T_1_1_6"].C = D["CKKISO_T_3_1_18"].C;
                D["C10006_T_1_1_7"].C = D["CKKISO_T_3_1_19"].C;
                D["C10006_T_1_1_8"].C = D["CKKISO_T_3_1_20"].C;

                // These three switches pick the heading and unit strings from CKYOTU_T_3_1_2.I.
                // For example, 2 gives "２．固定資産の価額", unit 千円 and an empty second unit, while 4
                // gives the two-item heading with units ｋｗ and 千円. A value outside 0–4 leaves
                // T_1_3_1 unchanged and falls to the default units.
                switch ((int)D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10006_T_1_3_1"].S = "１．従業者数 　３．事務所又は事業所数";
                        break;
                    case 1:
                        D["C10006_T_1_3_1"].S = "１．従業者数";
                        break;
                    case 2:
                    case 3:
                        D["C10006_T_1_3_1"].S = "２．固定資産の価額";
                        break;
                    case 4:
                        D["C10006_T_1_3_1"].S = "２．固定資産の価額　　　５．電線路の電力の容量";
                        break;
                }

                switch ((int)D["CKYOTU_T_3_1_2"].I)
                {
                    case 0: case 1:
                        D["C10006_T_1_3_2"].S = "人";
                        break;
                    case 4:
                        D["C10006_T_1_3_2"].S = "ｋｗ";
                        break;
                    default:
                        D["C10006_T_1_3_2"].S = "千円";
                        break;
                }

                switch ((int)D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10006_T_1_3_3"].S = "箇所";
                        break;
                    case 3: case 4:
                        D["C10006_T_1_3_3"].S = "千円";
                        break;
                    default:
                        D["C10006_T_1_3_3"].S = "";
                        break;
                }


            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="D_"></param>
        private void ClearFields(DataManager D_)
        {
            // Zeroes the C10006_T_2_1 totals that Calculate builds with +=. Fields 1, 2 and 21 are
            // not in this list; Calculate sets 1 and 21 by assignment.
            D_["C10006_T_2_1_3"].C = 0;
            D_["C10006_T_2_1_4"].C = 0;
            D_["C10006_T_2_1_5"].C = 0;
            D_["C10006_T_2_1_6"].C = 0;
            D_["C10006_T_2_1_7"].C = 0;
            D_["C10006_T_2_1_8"].C = 0;
            D_["C10006_T_2_1_9"].C = 0;
            D_["C10006_T_2_1_10"].C = 0;
            D_["C10006_T_2_1_11"].C = 0;
            D_["C10006_T_2_1_12"].C = 0;
            D_["C10006_T_2_1_13"].C = 0;
            D_["C10006_T_2_1_14"].C = 0;
            D_["C10006_T_2_1_15"].C = 0;
            D_["C10006_T_2_1_16"].C = 0;
            D_["C10006_T_2_1_17"].C = 0;
            D_["C10006_T_2_1_18"].C = 0;
            D_["C10006_T_2_1_19"].C = 0;
            D_["C10006_T_2_1_20"].C = 0;
            D_["C10006_T_2_1_22"].C = 0;
            D_["C10006_T_2_1_23"].C = 0;
            D_["C10006_T_2_1_24"].C = 0;
            D_["C10006_T_2_1_25"].C = 0;
        }
    }
}
