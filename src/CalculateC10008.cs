/*
 * Builds the rows of table C100081 and the summary fields of form C10008 from the per-jurisdiction
 * records in CJIGYO1 and the prefecture records in C060001. Calculate first checks a menu flag and
 * clears the summary fields. It then writes three groups of rows in order: detail rows from
 * CJIGYO1, one subtotal row per distinct C27 code gathered in SeireiSyokei accumulators, and one
 * row per C060001 record. A single counter, detailIndex, carries the write position from one group
 * to the next. Finally the rows are renumbered through VIEWIDX in C1 order, totals taken from
 * C060001 fill the T_2 fields, and unit labels are chosen from CKYOTU_T_3_1_2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Implements ICalculate and keeps no instance state, so every call rebuilds C100081 and the
    /// form fields from what D holds at that moment.
    /// </summary>
    public class CalculateC10008 : ICalculate
    {
        public string FormName
        {
            // Fixed form key that pairs this calculator with form C10008.
            get { return "C10008"; }
        }

        /// <summary>
        /// ◎ポイント
        /// 各シートの計算に必要な情報
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Everything runs inside one try block. A failure part way through leaves C100081 with
            // whatever rows were already written; nothing is rolled back.
            try
            {
                // 該当画面メニュー未選択の場合
                if (D["K01000_T_1_1_40"].C != 1)
                {
                    // The early return happens before ClearFields and before the table is cleared,
                    // so the fields and rows from the previous run stay as they were.
                    return;
                }


                // フィールドクリア
                ClearFields(D);

                // 3’①②表示設定制御用の配列
                DataRow[] cJigyoArr = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");

                // DB最終データ格納テーブルクリア
                D.T.Tables["C100081"].Clear();

                // DB上の最終データ格納テーブルをソート済みの配列サイズ分レコードを初期化
                D.CreateInitDBRows("C100081", cJigyoArr.Length);

                // 事業別データの入力されているレコードから最終データを格納する
                DataRow row;

                // Counts the rows written so far. After the first loop it equals cJigyoArr.Length,
                // and the subtotal and prefecture loops keep writing from that position so they
                // never overwrite earlier rows. Example: with 3 detail rows and 2 subtotals, the
                // subtotals go to rows 3 and 4 and the prefecture rows start at row 5.
                int detailIndex = 0;

                // ①②の合計用
                decimal totalC605 = 0;
                // These totals are filled only in the C060001 loop. Detail rows and subtotal rows
                // add nothing to them.
                decimal totalC631 = 0;
                decimal totalC632 = 0;
                decimal totalC612 = 0;
                decimal totalC613 = 0;
                decimal totalC614 = 0;
                decimal totalC634 = 0;
                decimal totalC635 = 0;
                decimal totalC633 = 0;
                decimal totalC636 = 0;

                // 管轄別小計の加算計算用
                List<SeireiSyokei> seireiSyokeiList = new List<SeireiSyokei>();
                // These are declared outside the loop, so a record whose CKYOTU_T_3_1_2 value
                // matches no switch case reuses the previous record's value (0 for the first
                // record). That value is also added to the subtotals.
                decimal tmpC6 = 0;
                decimal tmpC13 = 0;
                decimal tmpC15 = 0;

                // データレコードのループ処理
                for (int i = 0; i < cJigyoArr.Length; i++)
                {
                    // Rows 0 to n-1 exist because of the Clear and CreateInitDBRows calls above.
                    // Row i therefore receives cJigyoArr[i], in CJIGYO1 VIEWIDX order.
                    row = D.T.Tables["C100081"].Rows[i];

                    // Each row's writes are bracketed by BeginEdit/EndEdit, so change events and
                    // constraint checks are deferred until the row is complete.
                    row.BeginEdit();

                    // 管轄番号
                    row["C1"] = cJigyoArr[i]["C24"];
                    // 分類
                    row["C2"] = cJigyoArr[i]["C1"];
                    // 課税権者CD
                    row["C3"] = cJigyoArr[i]["C23"];
                    // 種別
                    row["C4"] = (int)cJigyoArr[i]["C25"];
                    // 課税権者名
                    row["C5"] = cJigyoArr[i]["C6"];
                    // 様式項目別繰返し行位置
                    row["C22"] = D["CKYOTU_T_3_1_2"].C == 1
                        ? Convert.ToDecimal(cJigyoArr[i]["C29"])
                        : 0;
                    // ｺｰﾄﾞ計算非課税対象法人数・従業者数
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        // Picks the source column for C6 by CKYOTU_T_3_1_2: values 0 and 1 read
                        // C9, 2 reads C11, 3 reads C30 and 4 reads C31. Convert.ToDecimal throws
                        // on a DBNull cell, which aborts the whole calculation.
                        case 0:
                        case 1:
                            tmpC6 = Convert.ToDecimal(cJigyoArr[i]["C9"]);
                            break;
                        case 2:
                            tmpC6 = Convert.ToDecimal(cJigyoArr[i]["C11"]);
                            break;
                        case 3:
                            tmpC6 = Convert.ToDecimal(cJigyoArr[i]["C30"]);
                            break;
                        case 4:
                            tmpC6 = Convert.ToDecimal(cJigyoArr[i]["C31"]);
                            break;
                    }
                    // The same tmpC6 value is added to this record's C27 subtotal further down.
                    row["C6"] = tmpC6;
                    // ｺｰﾄﾞ計算 公共法人以外均等割対象法人数
                    row["C7"] = 0;
                    // ｺｰﾄﾞ計算課税標準額対象法人数
                    row["C8"] = 0;
                    // ｺｰﾄﾞ計算超過課税対象法人数
                    row["C9"] = 0;
                    // ｺｰﾄﾞ計算 免除非課税法人数
                    row["C10"] = 0;
                    // ｺｰﾄﾞ計算グループ通算対象法人数
                    row["C11"] = 0;
                    // ｺｰﾄﾞ計算グループ通算割増対象法人数
                    row["C12"] = 0;
                    // ｺｰﾄﾞ計算大法人連結納付法人数
                    row["C23"] = 0;
                    // 　ｺｰﾄﾞ計算確定法人法人数
                    tmpC13 = D["CKYOTU_T_14_1_4"].I == 1
                                 && D["CKYOTU_T_14_1_1"].I == 0
                                 && D["CKYOTU_T_14_1_2"].I == 0
                                 && D["CKYOTU_T_14_1_3"].I == 0
                        ? Convert.ToDecimal(cJigyoArr[i]["C7"])
                        : 0;
                    // tmpC13 is nonzero only when CKYOTU_T_14_1_4 is 1 and CKYOTU_T_14_1_1 to _3
                    // are all 0. The subtotal rows, the prefecture rows and totalC612/totalC613
                    // repeat this same four-flag test.
                    row["C13"] = tmpC13;
                    // ｺｰﾄﾞ計算納付額確定税額超過法人数
                    row["C14"] = 0;
                    // ｺｰﾄﾞ計算課税標準対象従業者数
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        // Column choice for C15 by CKYOTU_T_3_1_2: 0 reads C10, 1 and 2 give zero,
                        // and 3 and 4 read C11. With value 2, C11 therefore feeds C6 while C15
                        // stays at 0.
                        case 0:
                            tmpC15 = Convert.ToDecimal(cJigyoArr[i]["C10"]);
                            break;
                        case 1:
                        case 2:
                            tmpC15 = 0;
                            break;
                        case 3:
                        case 4:
                            tmpC15 = Convert.ToDecimal(cJigyoArr[i]["C11"]);
                            break;
                    }
                    // tmpC15 is also carried into the subtotal accumulation below.
                    row["C15"] = tmpC15;
                    // 　ｺｰﾄﾞ計算超過従業者数
                    row["C21"] = 0;
                    // 　ｺｰﾄﾞ計算の大法人連結納付額
                    row["C16"] = 0;
                    // 　ｺｰﾄﾞ計算の中小法人分の納付額
                    row["C17"] = 0;
                    // 　ｺｰﾄﾞ計算の超過税額納付額の大法人連結分
                    row["C18"] = 0;
                    // 　ｺｰﾄﾞ計算の超過税額納付額の中小法人分
                    row["C19"] = 0;
                    // 　ｺｰﾄﾞ計算の大法人連結納付額超過税額
                    row["C20"] = 0;
                    // ｺｰﾄﾞ計算グループ通算都道府県金額予定額（中間納付）
                    row["C24"] = 0;

                    // This is incremented for every detail row, including rows that join no
                    // subtotal.
                    detailIndex++;
                    // ToString on a DBNull cell yields an empty string, so a missing C27 counts
                    // the same as a blank one and the record joins no subtotal.
                    var buffer = cJigyoArr[i]["C27"].ToString();
                    // 管轄別小計の計算で必要になる合計値の加算
                    if (buffer != "")
                    {
                        // A linear search over the list, which keeps codes in order of first
                        // appearance. Example: codes A, B, A give two entries, where A holds the
                        // sums of the first and third records and B holds the second.
                        bool hitKeyFlg = false;
                        if (seireiSyokeiList.Count <= 0)
                        {
                            SeireiSyokei syokei = new SeireiSyokei();
                            syokei.CodeC27 = buffer;
                            syokei.SumC6 = tmpC6;
                            syokei.SumC13 = tmpC13;
                            syokei.SumC15 = tmpC15;
                            seireiSyokeiList.Add(syokei);
                        }
                        else
                        {
                            foreach (var item in seireiSyokeiList)
                            {
                                // The match is an exact, case-sensitive string comparison, so
                                // codes that differ only in spacing form separate subtotals.
                                if (buffer == item.CodeC27)
                                {
                                    hitKeyFlg = true;
                                    item.SumC6 += tmpC6;
                                    item.SumC13 += tmpC13;
                                    item.SumC15 += tmpC15;
                                    break;
                                }
                            }
                            // When no entry matched, a new one is appended. It is built the same
                            // way as in the empty-list branch above.
                            if (!hitKeyFlg)
                            {
                                SeireiSyokei syokei = new SeireiSyokei();
                                syokei.CodeC27 = buffer;
                                syokei.SumC6 = tmpC6;
                                syokei.SumC13 = tmpC13;
                                syokei.SumC15 = tmpC15;
                                seireiSyokeiList.Add(syokei);
                            }
                        }
                    }
                    // Ends the edit begun at the top of the loop, committing this record's values.
                    row.EndEdit();
                }

                // 管轄別小計の追加
                D.CreateInitDBRows("C100081", D.T.Tables["C100081"].Rows.Count + seireiSyokeiList.Count);
                foreach (var item in seireiSyokeiList)
                {
                    // Post-increment: the first subtotal goes to the row right after the last
                    // detail row.
                    row = D.T.Tables["C100081"].Rows[detailIndex++];
                    row.BeginEdit();

                    // string plus char plus string: "13199" becomes "13199413199". Rows are later
                    // ordered by C1, so this key decides where the subtotal row lands among the
                    // detail and prefecture rows.
                    row["C1"] = item.CodeC27 + '4' + item.CodeC27;
                    row["C2"] = "";
                    row["C3"] = item.CodeC27;
                    // Subtotal rows are marked with C4 = 2. Detail rows take C4 from CJIGYO1 C25,
                    // and prefecture rows take it from C060001 C603.
                    row["C4"] = 2;
                    // Two fixed codes get fixed labels. Any other code has its name looked up
                    // through a new MasterFileLibrary instance for each subtotal row.
                    if (item.CodeC27 == "13199")
                    {
                        row["C5"] = "＜東京都特別区小計＞";
                    }
                    else if (item.CodeC27 == "13999")
                    {
                        row["C5"] = "＜東京都市町村小計＞";
                    }
                    else
                    {
                        // The looked-up name is wrapped between ＜ and 小計＞. A null name would leave
                        // just the brackets and suffix.
                        row["C5"] = "＜" + (new MasterFileLibrary()).GetSyukeiyouCityName(item.CodeC27) + "小計＞";
                    }

                    // Subtotal rows carry no repeat-row position.
                    row["C22"] = 0;
                    // ｺｰﾄﾞ計算非課税対象法人数・従業者数
                    row["C6"] = item.SumC6;
                    // ｺｰﾄﾞ計算 公共法人以外均等割対象法人数
                    row["C7"] = 0;
                    // ｺｰﾄﾞ計算課税標準額対象法人数
                    row["C8"] = 0;
                    // ｺｰﾄﾞ計算超過課税対象法人数
                    row["C9"] = 0;
                    // ｺｰﾄﾞ計算 免除非課税法人数
                    row["C10"] = 0;
                    // ｺｰﾄﾞ計算グループ通算対象法人数
                    row["C11"] = 0;
                    // ｺｰﾄﾞ計算グループ通算割増対象法人数
                    row["C12"] = 0;
                    // ｺｰﾄﾞ計算大法人連結納付法人数
                    row["C23"] = 0;
                    // 　ｺｰﾄﾞ計算確定法人法人数
                    row["C13"] = D["CKYOTU_T_14_1_4"].I == 1
                                 && D["CKYOTU_T_14_1_1"].I == 0
                                 && D["CKYOTU_T_14_1_2"].I == 0
                                 && D["CKYOTU_T_14_1_3"].I == 0
                        ? item.SumC13
                        : 0;
                    // ｺｰﾄﾞ計算納付額確定税額超過法人数
                    if (D["CKYOTU_T_14_1_4"].I == 1
                        && D["CKYOTU_T_14_1_1"].I == 0
                        && D["CKYOTU_T_14_1_2"].I == 0
                        && D["CKYOTU_T_14_1_3"].I == 0)
                    {
                        // C14 starts as the string "0" and only codes 13199 and 13999 can replace
                        // it. For those codes the value comes from the first C060001 row, by
                        // VIEWIDX, whose C1 is '48' or '49'. Code 13199 reads C46 and 13999 reads
                        // C49, each divided by 1000 with decimal division and no rounding: 1234500
                        // gives 1234.5.
                        row["C14"] = "0";
                        if (item.CodeC27 == "13199")
                        {
                            // The (decimal) cast below needs C46 to hold a boxed decimal. A DBNull
                            // value there throws InvalidCastException.
                            DataRow[] arr = D.T.Tables["C060001"].Select(@"(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            if (arr.Length != 0)
                            {
                                // Only arr[0] is used, even when both '48' and '49' rows exist.
                                row["C14"] = ((decimal)arr[0]["C46"]) / 1000;
                            }
                        }
                        else if (item.CodeC27 == "13999")
                        {
                            // This is the same lookup as for 13199, but C49 is read instead of
                            // C46.
                            DataRow[] arr = D.T.Tables["C060001"].Select(@"(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            if (arr.Length != 0)
                            {
                                row["C14"] = ((decimal)arr[0]["C49"]) / 1000;
                            }
                        }
                    }
                    else
                    {
                        // When the four-flag condition fails, every subtotal row gets "0",
                        // whatever its code.
                        row["C14"] = "0";
                    }

                    // ｺｰﾄﾞ計算課税標準対象従業者数
                    row["C15"] = item.SumC15;
                    // 　ｺｰﾄﾞ計算超過従業者数
                    row["C21"] = 0;
                    // 　ｺｰﾄﾞ計算の大法人連結納付額
                    row["C16"] = 0;
                    // 　ｺｰﾄﾞ計算の中小法人分の納付額
                    row["C17"] = 0;
                    // 　ｺｰﾄﾞ計算の超過税額納付額の大法人連結分
                    row["C18"] = 0;
                    // 　ｺｰﾄﾞ計算の超過税額納付額の中小法人分
                    row["C19"] = 0;
                    // 　ｺｰﾄﾞ計算の大法人連結納付額超過税額
                    row["C20"] = 0;
                    // ｺｰﾄﾞ計算グループ通算都道府県金額予定額（中間納付）
                    row["C24"] = 0;

                    // Commits this subtotal row. detailIndex now points past the last subtotal,
                    // ready for the prefecture rows.
                    row.EndEdit();
                }

                // 管轄別 都道府県用データ
                DataRow[] arr_town = D.T.Tables["C060001"].Select("", "VIEWIDX");

                // DB上の最終データ格納テーブルをソート済みの配列サイズ分レコードを初期化
                D.CreateInitDBRows("C100081", D.T.Tables["C100081"].Rows.Count + arr_town.Length);

                // Each C060001 record is copied into one row. The C6xx source columns map to
                // C100081 columns, and C13 and C14 are zeroed unless the four-flag condition
                // holds.
                for (int i = 0; i < arr_town.Length; i++)
                {
                    // Continues right after the subtotal rows, so the detail rows, subtotals and
                    // prefecture rows sit one after another in insertion order.
                    row = D.T.Tables["C100081"].Rows[detailIndex++];

                    // The prefecture row is also written inside a BeginEdit/EndEdit pair.
                    row.BeginEdit();

                    // 管轄別番号
                    row["C1"] = arr_town[i]["C601"];
                    // 分類
                    row["C2"] = "";
                    // 課税権者CD
                    row["C3"] = arr_town[i]["C602"];
                    // 種別
                    row["C4"] = (int)arr_town[i]["C603"];
                    // 課税権者名
                    row["C5"] = arr_town[i]["C604"];
                    // ここから都道府県分
                    // 様式項目別繰返し行位置
                    row["C22"] = 0;
                    // ｺｰﾄﾞ計算非課税対象法人数・従業者数
                    row["C6"] = arr_town[i]["C605"];
                    // ｺｰﾄﾞ計算 公共法人以外均等割対象法人数
                    row["C7"] = 0;
                    // ｺｰﾄﾞ計算課税標準額対象法人数
                    row["C8"] = 0;
                    // ｺｰﾄﾞ計算超過課税対象法人数
                    row["C9"] = 0;
                    // ｺｰﾄﾞ計算 免除非課税法人数
                    row["C10"] = 0;
                    // ｺｰﾄﾞ計算グループ通算対象法人数
                    row["C11"] = arr_town[i]["C631"];
                    // ｺｰﾄﾞ計算グループ通算割増対象法人数
                    row["C12"] = arr_town[i]["C632"];
                    // ｺｰﾄﾞ計算大法人連結納付法人数
                    row["C23"] = arr_town[i]["C633"];

                    // 　ｺｰﾄﾞ計算確定法人法人数
                    row["C13"] = D["CKYOTU_T_14_1_4"].I == 1
                                 && D["CKYOTU_T_14_1_1"].I == 0
                                 && D["CKYOTU_T_14_1_2"].I == 0
                                 && D["CKYOTU_T_14_1_3"].I == 0
                        ? arr_town[i]["C612"]
                        : 0;
                    // ｺｰﾄﾞ計算納付額確定税額超過法人数
                    row["C14"] = D["CKYOTU_T_14_1_4"].I == 1
                                 && D["CKYOTU_T_14_1_1"].I == 0
                                 && D["CKYOTU_T_14_1_2"].I == 0
                                 && D["CKYOTU_T_14_1_3"].I == 0
                        ? arr_town[i]["C613"]
                        : 0;
                    // ｺｰﾄﾞ計算課税標準対象従業者数
                    row["C15"] = arr_town[i]["C614"];
                    // 　ｺｰﾄﾞ計算超過従業者数
                    row["C21"] = arr_town[i]["C635"];
                    // 　ｺｰﾄﾞ計算の大法人連結納付額
                    row["C16"] = 0;
                    // 　ｺｰﾄﾞ計算の中小法人分の納付額
                    row["C17"] = 0;
                    // 　ｺｰﾄﾞ計算の超過税額納付額の大法人連結分
                    row["C18"] = 0;
                    // 　ｺｰﾄﾞ計算の超過税額納付額の中小法人分
                    row["C19"] = 0;
                    // 　ｺｰﾄﾞ計算の大法人連結納付額超過税額
                    row["C20"] = arr_town[i]["C634"];
                    // ｺｰﾄﾞ計算グループ通算都道府県金額予定額（中間納付）
                    row["C24"] = arr_town[i]["C636"];

                    //  ①②の合計用
                    totalC605 += (decimal)arr_town[i]["C605"];
                    // These (decimal) unboxing casts require the C060001 columns to hold decimals.
                    // DBNull or another numeric type throws InvalidCastException.
                    totalC631 += (decimal)arr_town[i]["C631"];
                    totalC632 += (decimal)arr_town[i]["C632"];
                    totalC633 += (decimal)arr_town[i]["C633"];
                    // Only C612 and C613 respect the four-flag condition. When it fails these two
                    // totals stay 0 while the others keep accumulating.
                    totalC612 += D["CKYOTU_T_14_1_4"].I == 1
                                   && D["CKYOTU_T_14_1_1"].I == 0
                                   && D["CKYOTU_T_14_1_2"].I == 0
                                   && D["CKYOTU_T_14_1_3"].I == 0
                        ? (decimal)arr_town[i]["C612"]
                        : 0;
                    totalC613 += D["CKYOTU_T_14_1_4"].I == 1
                                   && D["CKYOTU_T_14_1_1"].I == 0
                                   && D["CKYOTU_T_14_1_2"].I == 0
                                   && D["CKYOTU_T_14_1_3"].I == 0
                        ? (decimal)arr_town[i]["C613"]
                        : 0;
                    // C614, C634, C635 and C636 add up unconditionally. Further down they feed the
                    // ② fields T_2_1_2, T_2_6_2, T_2_7_2 and T_2_10_2.
                    totalC614 += (decimal)arr_town[i]["C614"];
                    totalC634 += (decimal)arr_town[i]["C634"];
                    totalC635 += (decimal)arr_town[i]["C635"];
                    totalC636 += (decimal)arr_town[i]["C636"];

                    // Commits the prefecture row before the next one is taken.
                    row.EndEdit();
                }

                // 最終画面テーブルように管轄別条件の並び替え
                DataRow[] aRow = D.T.Tables["C100081"].Select("", "C1");
                // Select("", "C1") returns every row sorted by C1, and VIEWIDX is renumbered from
                // 1 in that order. Display order therefore follows the C1 keys, not the order the
                // rows were written in.
                for (int i = 0; i < aRow.Length; i++)
                {
                    aRow[i].BeginEdit();
                    // Numbering starts at 1: the row with the smallest C1 gets VIEWIDX 1.
                    aRow[i]["VIEWIDX"] = i + 1;
                    aRow[i].EndEdit();
                }

                // 手動アイテム数分の接尾辞(旧手)を作成
                D.CreateInitDBRows("C100081", 40);

                // 旧集計表
                // ①非課税対象法人数・従業者数
                D["C10008_T_2_1_1"].C = totalC605;
                // ①公共法人以外均等割対象法人数
                D["C10008_T_2_2_1"].C = 0;
                // ①課税標準額対象法人数
                D["C10008_T_2_3_1"].C = 0;
                // ①納付額超過税額法人数
                D["C10008_T_2_4_1"].C = 0;
                // ①免除非課税法人数
                D["C10008_T_2_5_1"].C = 0;
                // ①グループ通算適用法人数
                D["C10008_T_2_6_1"].C = totalC631;
                // ①グループ通算割増法人数
                D["C10008_T_2_7_1"].C = totalC632;
                // ①大法人連結適用法人数
                D["C10008_T_2_10_1"].C = totalC633;
                // ①確定法人数
                D["C10008_T_2_8_1"].C = totalC612;
                // ①納付額超過税額確定法人数
                D["C10008_T_2_9_1"].C = totalC613;
                // ②非課税対象法人数・従業者数
                D["C10008_T_2_1_2"].C = totalC614;
                // ②公共法人以外均等割対象法人数
                D["C10008_T_2_2_2"].C = 0;
                // ②課税標準額対象法人数
                D["C10008_T_2_3_2"].C = 0;
                // ②納付額超過税額法人数
                D["C10008_T_2_4_2"].C = 0;
                // ②免除非課税法人数
                D["C10008_T_2_5_2"].C = 0;
                // ②グループ通算適用法人数
                D["C10008_T_2_6_2"].C = totalC634;
                // ②グループ通算割増法人数
                D["C10008_T_2_7_2"].C = totalC635;
                // ②大法人連結適用法人数
                D["C10008_T_2_10_2"].C = totalC636;

                // 新集計表
                if (D["CKYOTU_T_14_1_4"].I == 1
                    && D["CKYOTU_T_14_1_1"].I == 0
                    && D["CKYOTU_T_14_1_2"].I == 0
                    && D["CKYOTU_T_14_1_3"].I == 0)
                {
                    // This copy happens only under the four-flag condition, for items 1, 2, 3, 5,
                    // 6 and 7. Item 4 of T_1_2 is not written on either branch.
                    D["C10008_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C10008_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C10008_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;
                    D["C10008_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
                    D["C10008_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
                    D["C10008_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;
                }
                else
                {
                    // When the condition fails, the same six fields are zeroed so that no values
                    // from an earlier run remain.
                    D["C10008_T_1_2_1"].C = decimal.Zero;
                    D["C10008_T_1_2_2"].C = decimal.Zero;
                    D["C10008_T_1_2_3"].C = decimal.Zero;
                    D["C10008_T_1_2_5"].C = decimal.Zero;
                    D["C10008_T_1_2_6"].C = decimal.Zero;
                    D["C10008_T_1_2_7"].C = decimal.Zero;
                }
                // T_1_1_1 to _5 are always zeroed. T_1_1_6 to _8 are then copied from
                // CKKISO_T_3_1_18 to _20.
                D["C10008_T_1_1_1"].C = decimal.Zero;
                D["C10008_T_1_1_2"].C = decimal.Zero;
                D["C10008_T_1_1_3"].C = decimal.Zero;
                D["C10008_T_1_1_4"].C = decimal.Zero;
                D["C10008_T_1_1_5"].C = decimal.Zero;

                // データ件数（法人税割支店に合わせる）
                D["C10008_T_1_1_6"].C = D["CKKISO_T_3_1_18"].C;
                // 法人数がoverだった場合用
                D["C10008_T_1_1_7"].C = D["CKKISO_T_3_1_19"].C;
                // 従業者がoverだった場合用
                D["C10008_T_1_1_8"].C = D["CKKISO_T_3_1_20"].C;

                // 名称単位名称単位名称単位
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // Five switches read the same CKYOTU_T_3_1_2 value. T_1_3_1 and T_1_3_4 hold
                    // one unit as an enum and as text, and T_1_3_2 and T_1_3_5 do the same for a
                    // second unit. Example: value 3 gives 千円 for both pairs and the label
                    // "２．固定資産の価額".
                    case 0:
                    case 1:
                        D["C10008_T_1_3_1"].I = (int)eFLD_3_1_2.人;
                        break;
                    case 4:
                        D["C10008_T_1_3_1"].I = (int)eFLD_3_1_2.ｋｗ;
                        break;
                    default:
                        D["C10008_T_1_3_1"].I = (int)eFLD_3_1_2.千円;
                        break;
                }
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // Only value 0 gets 箇所 here. Values 3 and 4 get 千円, and the rest get なし.
                    case 0:
                        D["C10008_T_1_3_2"].I = (int)eFLD_164.箇所;
                        break;
                    case 3:
                    case 4:
                        D["C10008_T_1_3_2"].I = (int)eFLD_164.千円;
                        break;
                    default:
                        D["C10008_T_1_3_2"].I = (int)eFLD_164.なし;
                        break;
                }
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // This switch has no default, so for values outside 0 to 4 T_1_3_3 keeps its
                    // previous text. ClearFields does not reset it.
                    case 0:
                        D["C10008_T_1_3_3"].S = "１．従業者数　　　３．事務所又は事業所数";
                        break;
                    case 1:
                        D["C10008_T_1_3_3"].S = "１．従業者数";
                        break;
                    case 2:
                    case 3:
                        D["C10008_T_1_3_3"].S = "２．固定資産の価額";
                        break;
                    case 4:
                        D["C10008_T_1_3_3"].S = "２．固定資産の価額　　　５．電線路の電力の容量";
                        break;
                }
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // This is the text twin of the T_1_3_1 switch, with the same case grouping.
                    case 0:
                    case 1:
                        D["C10008_T_1_3_4"].S = "人";
                        break;
                    case 4:
                        D["C10008_T_1_3_4"].S = "ｋｗ";
                        break;
                    default:
                        D["C10008_T_1_3_4"].S = "千円";
                        break;
                }
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // This is the text twin of the T_1_3_2 switch. The default empty string
                    // matches なし.
                    case 0:
                        D["C10008_T_1_3_5"].S = "箇所";
                        break;
                    case 3:
                    case 4:
                        D["C10008_T_1_3_5"].S = "千円";
                        break;
                    default:
                        D["C10008_T_1_3_5"].S = "";
                        break;
                }
            }
            catch (Exception ee)
            {
                // Rethrows to the caller. Fields and rows already written stay changed.
                throw ee;
            }
        }

        // フィールドクリア
        private void ClearFields(DataManager D_)
        {
            // ①非課税対象法人数・従業者数
            D_["C10008_T_2_1_1"].C = decimal.Zero;
            // ①公共法人以外均等割対象法人数
            D_["C10008_T_2_2_1"].C = decimal.Zero;
            // ①課税標準額対象法人数
            D_["C10008_T_2_3_1"].C = decimal.Zero;
            // ①納付額超過税額法人数
            D_["C10008_T_2_4_1"].C = decimal.Zero;
            // ①免除非課税法人数
            D_["C10008_T_2_5_1"].C = decimal.Zero;
            // ①グループ通算適用法人数
            D_["C10008_T_2_6_1"].C = decimal.Zero;
            // ①グループ通算割増法人数
            D_["C10008_T_2_7_1"].C = decimal.Zero;
            // ①大法人連結適用法人数
            D_["C10008_T_2_10_1"].C = decimal.Zero;
            // ①確定法人数
            D_["C10008_T_2_8_1"].C = decimal.Zero;
            // ①納付額超過税額確定法人数
            D_["C10008_T_2_9_1"].C = decimal.Zero;
            // ②非課税対象法人数・従業者数
            D_["C10008_T_2_1_2"].C = decimal.Zero;
            // ②公共法人以外均等割対象法人数
            D_["C10008_T_2_2_2"].C = decimal.Zero;
            // ②課税標準額対象法人数
            D_["C10008_T_2_3_2"].C = decimal.Zero;
            // ②納付額超過税額法人数
            D_["C10008_T_2_4_2"].C = decimal.Zero;
            // ②免除非課税法人数
            D_["C10008_T_2_5_2"].C = decimal.Zero;
            // ②グループ通算適用法人数
            D_["C10008_T_2_6_2"].C = decimal.Zero;
            // ②グループ通算割増法人数
            D_["C10008_T_2_7_2"].C = decimal.Zero;
            // ②大法人連結適用法人数
            D_["C10008_T_2_10_2"].C = decimal.Zero;
        }

        /// <summary>
        /// 管轄別小計を作るためのクラス
        /// </summary>
        private class SeireiSyokei
        {
            /// <summary>
            /// Running sums of tmpC6, tmpC13 and tmpC15 for every detail record that shares one C27
            /// code. Each one becomes the C6, C13 or C15 value of that code's subtotal row.
            /// </summary>
            public decimal SumC6;
            public decimal SumC13;
            public decimal SumC15;
            /// <summary>
            /// This is the grouping key. The "" initial value is always overwritten when an entry
            /// is created, so no entry keeps an empty code.
            /// </summary>
            public string CodeC27 = "";
        }
    }
}
