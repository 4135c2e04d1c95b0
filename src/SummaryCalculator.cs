using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;


namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法-C10005のDB計算クラス
    /// </summary>
    public class SummaryCalculator : ICalculate
    {
        /// <summary>
        /// Returns the fixed prefix "C10005", the same prefix carried by every summary field this
        /// class writes.
        /// </summary>
        public string FormName 
        { 
            get { return "C10005"; } 
        }
        /// <summary>
        /// DB計算メソッド
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // When the C value of K01000_T_1_1_40 is anything but 1, the method returns before
            // ClearFields, so C100051 and all summary fields keep whatever they held before.
            try
            {
                // ダイアログの入力状況確認
                if (D["K01000_T_1_1_40"].C != 1) return;

                // フィールドのクリア
                ClearFields(D);
                // These running values are declared once for the whole method: valueC6 and
                // valueC15 are reused from one source row to the next, and the sum variables
                // collect only C060001 rows in the third phase.
                DataRow dr;
                int rowIndex = 0;
                decimal valueC6 = 0;
                decimal valueC15 = 0;
                decimal sumC7 = 0;
                decimal sumC9 = 0;
                decimal sumC10 = 0;
                decimal sumC11 = 0;
                decimal sumC13 = 0;
                decimal sumC14 = 0;
                decimal sumC15 = 0;
                decimal sumC18 = 0;
                decimal sumC20 = 0;
                decimal sumC21 = 0;
                decimal sumC23 = 0;
                decimal sumC24 = 0;
                List<SeireiSyokei> seireisyokeiSumList = new List<SeireiSyokei>();

                // CJIGYO1のテーブルを参照し、C3が空でないデータをVIEWIDXで順番で抽出
                DataRow[] rows = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");
                // Clearing first makes row positions 0 to rows.Length-1 the ones filled from
                // CJIGYO1; the loop indexes Rows[intLoop] directly, so it relies on
                // CreateInitDBRows leaving at least rows.Length rows.
                D.T.Tables["C100051"].Clear();
                D.CreateInitDBRows("C100051", rows.Length);
                for (int intLoop = 0; intLoop < rows.Length; intLoop++)
                {
                    // Rows copied from CJIGYO1 are written in its VIEWIDX order, at positions
                    // equal to the loop counter; rowIndex advances in step so the later phases
                    // continue after them.
                    dr = D.T.Tables["C100051"].Rows[intLoop];
                    dr.BeginEdit();

                    dr["C1"] = rows[intLoop]["C24"];		// 法人・事業所等、市町村コード（地方事務所所在地コード等を除いた文字列）
                    dr["C2"] = rows[intLoop]["C1"];			// 事業区分ｺｰﾄﾞ
                    dr["C3"] = rows[intLoop]["C23"];		// 提出先市町村
                    // C25 is unboxed with an int cast, so its stored type must be exactly int or
                    // the cast throws.
                    dr["C4"] = (int)rows[intLoop]["C25"];	// 行ﾀｲﾌﾟ
                    dr["C5"] = rows[intLoop]["C6"];			// 事業の区分
                    
                    // 法３１条の３第１項該当部分の格付け2017/7/9
                    dr["C22"] = D["CKYOTU_T_3_1_2"].C == 1 ? Convert.ToDecimal(rows[intLoop]["C29"]) : 0;

                    // 収入金額（非課税） 
                    switch (D["CKYOTU_T_3_1_2"].I)  //法３１条の３第１項該当部分の格付けに依存 2017/7/9
                    {
                        case 0:
                        case 1: //法３１条の３第１項３号又は４号の場合                        
                            valueC6 = Convert.ToDecimal(rows[intLoop]["C9"]);
                            break;
                        case 2: //法３１条の３第２項の場合
                            valueC6 = Convert.ToDecimal(rows[intLoop]["C11"]);
                            break;
                        case 3: //法３１条の３第３項の場合
                            valueC6 = Convert.ToDecimal(rows[intLoop]["C30"]);
                            break;
                        case 4: //法３１条の３第４項の場合
                            valueC6 = Convert.ToDecimal(rows[intLoop]["C31"]);
                            break;
                    }
                    dr["C6"] = valueC6;


                    // The amount and count columns below are 0 on rows from CJIGYO1; only the
                    // C060001 rows written later fill them from source data.
                    dr["C7"] = 0;       // 収入金額（免除対象）
                    dr["C8"] = 0;       // 地第429条１項１号該当額
                    dr["C9"] = 0;       // 地第429条１項２号該当額
                    dr["C10"] = 0;      // 地第429条１項３号該当額
                    dr["C11"] = 0;      // 地第429条１項４号該当額
                    dr["C12"] = 0;      // 地第429条２項該当額
                    dr["C23"] = 0;      // みなし二項第二号該当額

                    // 非課税所得（大区分-其の他）
                    decimal rowC13 = (D["CKYOTU_T_14_1_3"].I == 1 //長時間勤務制限適用特例選択のときかつ214条第１項各号・第２項
                                             && D["CKYOTU_T_14_1_1"].I == 0
                                             && D["CKYOTU_T_14_1_2"].I == 0) ?
                                             Convert.ToDecimal(rows[intLoop]["C7"]) : 0;
                    // rowC13 takes C7 of the source row only when CKYOTU_T_14_1_3 is 1 and both
                    // CKYOTU_T_14_1_1 and CKYOTU_T_14_1_2 are 0, otherwise 0. The same three-flag
                    // test gates C13 and C14 throughout the method, and keeping the result in a
                    // local lets the group total use exactly the value written here.
                    dr["C13"] = rowC13;

                    dr["C14"] = 0;      // みなし欄

                    // 非課税所得（課税対象）
                    switch (D["CKYOTU_T_3_1_2"].I)  //法３１条の３第１項該当部分の格付けに依存 2017/7/9
                    {
                        case 0: //法３１条の３第１項１号又は２号の場合
                            valueC15 = Convert.ToDecimal(rows[intLoop]["C10"]);
                            break;
                        case 1: //法３１条の３第１項３号又は４号の場合
                        case 2: //法３１条の３第２項の場合
                            valueC15 = 0;
                            break;
                        case 3: //法３１条の３第３項の場合
                        case 4: //法３１条の３第４項の場合
                            valueC15 = Convert.ToDecimal(rows[intLoop]["C11"]);
                            break;
                    }
                    dr["C15"] = valueC15;
                    
                    dr["C16"] = 0;      // 非課税所得（免除対象）
                    dr["C17"] = 0;      // 対象除外額
                    dr["C18"] = 0;      // 収入割額に係る法人の事務所等の数又は電柱数
                    dr["C19"] = 0;      // 事業税に係る法人の事務所等の数又は電柱数
                    dr["C20"] = 0;      // 収入割額に係る法人の事務所等の数又は電柱数のうち宅地に所在す
                    dr["C21"] = 0;      // 事業税に係る法人の事務所等の数又は電柱数のうち宅地に所在する
                    dr["C24"] = 0;      // 行番号 

                    // rowIndex counts the rows written in this loop; after the loop it equals
                    // rows.Length and is the first position for subtotal rows.
                    rowIndex++;

                    // Rows are grouped by the text of C27. An empty text means the row is still
                    // written but joins no subtotal, and a DBNull value converts to an empty
                    // string, so it is skipped the same way.
                    string strWork = ( rows[intLoop]["C27"]).ToString(); //CJIGYO1C26:権限市町村名

                    if (strWork != "") //権限市町村名の設定がされている場合のみ集計を行う
                    {
                        bool bl = false;
                        // Finds the first group whose CityCode equals the C27 text and adds this
                        // row's valueC6, rowC13 and valueC15 to it. Groups keep the order in which
                        // their text first appears, and their subtotal rows are written in that
                        // order. For example, three rows with texts A, B, A and C6 values 100, 50,
                        // 30 give group A a SumC6 of 130 and group B a SumC6 of 50.
                        if (seireisyokeiSumList.Count > 0)
                        {
                            foreach (SeireiSyokei s in seireisyokeiSumList)
                            {
                                if (strWork == s.CityCode)
                                {
                                    bl = true;
                                    s.SumC6 += valueC6;
                                    s.FeeTotal += rowC13;
                                    s.ChargeTotal += valueC15;
                                    break;
                                }
                            }
                            // bl is set only by a match in the loop above; without this check a
                            // row whose text matches no existing group would add to no total.
                            if (!bl)
                            {
                                SeireiSyokei seisyo = new SeireiSyokei();
                                seisyo.CityCode = strWork;
                                seisyo.SumC6 = valueC6;
                                seisyo.FeeTotal = rowC13;
                                seisyo.ChargeTotal = valueC15;
                                seireisyokeiSumList.Add(seisyo);
                            } 
                        }
                        else
                        {
                            // The empty-list branch creates the first group exactly as the
                            // unmatched case above does.
                            SeireiSyokei seisyo = new SeireiSyokei();
                            seisyo.CityCode = strWork;
                            seisyo.SumC6 = valueC6;
                            seisyo.FeeTotal = rowC13;
                            seisyo.ChargeTotal = valueC15;
                            seireisyokeiSumList.Add(seisyo);
                        }
                    }

                    dr.EndEdit();
                }

                // Grows the table by one row per group; the subtotal loop writes them from
                // position rowIndex, right after the copied rows. With 3 copied rows and 2 groups,
                // the subtotals land at positions 3 and 4.
                D.CreateInitDBRows("C100051", D.T.Tables["C100051"].Rows.Count + seireisyokeiSumList.Count);

                foreach (SeireiSyokei s in seireisyokeiSumList)
                {
                    dr = D.T.Tables["C100051"].Rows[rowIndex];
                    dr.BeginEdit();

                    // The subtotal key joins the group text, the digit 4 and the text again, so
                    // "13199" gives "13199413199". Because all rows are later renumbered in C1
                    // order, this key decides where each subtotal row appears among the others.
                    dr["C1"] = s.CityCode + "4" + s.CityCode; 
                    dr["C2"] = "";
                    dr["C3"] = s.CityCode; 
                    // Every subtotal row gets the fixed C4 value 2.
                    dr["C4"] = 2; 
                    // Two group codes get fixed labels. Every other code wraps the name returned
                    // by MasterFileLibrary.GetSyukeiyouCityName in ＜…小計＞, with a new library
                    // instance made for each group.
                    if (s.CityCode == "13199")
                    {
                        dr["C5"] = "＜東京都特別区小計＞";
                    }
                    else if (s.CityCode == "13999")
                    {
                        dr["C5"] = "＜東京都市町村小計＞";
                    }
                    else
                    {
                        dr["C5"] = "＜" + new MasterFileLibrary().GetSyukeiyouCityName(s.CityCode) + "小計＞";
                    }
                    dr["C22"] = 0; 
                    dr["C6"] = s.SumC6; 
                    dr["C7"] = 0; 
                    dr["C8"] = 0; 
                    dr["C9"] = 0; 
                    dr["C10"] = 0; 
                    dr["C11"] = 0; 
                    dr["C12"] = 0; 
                    dr["C23"] = 0; 
                    // C13 repeats the three-flag test. FeeTotal was itself built from values gated
                    // by the same test, so both paths give 0 when the test fails.
                    dr["C13"] = (D["CKYOTU_T_14_1_3"].I == 1
                                                         && D["CKYOTU_T_14_1_1"].I == 0
                                                         && D["CKYOTU_T_14_1_2"].I == 0) ?
                                                         s.FeeTotal : 0;
                    if (D["CKYOTU_T_14_1_3"].I == 1 //長時間勤務制限適用特例選択のときかつ214条第１項各号・第２項
                                                         && D["CKYOTU_T_14_1_1"].I == 0
                                                         && D["CKYOTU_T_14_1_2"].I == 0)
                    {
                        // C14 starts as "0" and is replaced only for codes 13199 and 13999, from
                        // the first C060001 row in VIEWIDX order whose C1 is '48' or '49'. 13199
                        // reads C46 and 13999 reads C49, each divided by 1000, so a C46 of 2500000
                        // gives 2500. The decimal cast throws if the stored value is not a
                        // decimal.
                        dr["C14"] = "0";
                        if (s.CityCode == "13199")
                        {
                            DataRow[] rows_01 = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            if (rows_01.Length != 0)
                            {
                                dr["C14"] = (decimal)rows_01[0]["C46"] / 1000;                                  
                            }
                        }
                        else if (s.CityCode == "13999")
                        {
                            DataRow[] rows_01 = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            if (rows_01.Length != 0)
                            {
                                dr["C14"] = (decimal)rows_01[0]["C49"] / 1000;
                            }
                        }
                    }
                    else
                    {
                        dr["C14"] = "0";
                    }
                    dr["C15"] = s.ChargeTotal; 
                    dr["C16"] = 0;
                    dr["C17"] = 0; 
                    dr["C18"] = 0; 
                    dr["C19"] = 0; 
                    dr["C20"] = 0; 
                    dr["C21"] = 0; 
                    dr["C24"] = 0; 

                    rowIndex++;

                    dr.EndEdit();
                }

                // C060001のテーブルを参照し、VIEWIDXで順番で抽出
                rows = D.T.Tables["C060001"].Select("", "VIEWIDX");
                // Makes room for every C060001 row, taken in VIEWIDX order with an empty filter,
                // after the subtotal rows; these rows are written from rowIndex onward.
                D.CreateInitDBRows("C100051", D.T.Tables["C100051"].Rows.Count + rows.Length);
                for (int i = 0; i < rows.Length; i++)
                {
                    dr = D.T.Tables["C100051"].Rows[rowIndex];
                    dr.BeginEdit();

                    dr["C1"] = rows[i]["C601"];     // 法人・事業所等、市町村コード（地方事務所所在地コード等を除いた文字列）
                    dr["C2"] = "";                  // 補正用項目
                    dr["C3"] = rows[i]["C602"];     // 提出先市町村
                    // C603 is also unboxed with an int cast, so its stored type must be exactly
                    // int.
                    dr["C4"] = (int)rows[i]["C603"];// 行ﾀｲﾌﾟ
                    dr["C5"] = rows[i]["C604"];     // 事業の区分
                    dr["C22"] = 0;                  // 事業の区分C11項目のみ入力（2014バージョン対応 意味なし）
                    dr["C6"] = rows[i]["C605"];     // 収入金額（非課税）

                    dr["C7"] = 0;   // 19条
                    dr["C8"] = 0; // 421条／429条
                    dr["C9"] = rows[i]["C623"];	    // 421条第１項１号／429条１項１号
                    dr["C10"] = rows[i]["C623"];    // 421条第１項２号／４２９条１項２号
                    dr["C11"] = rows[i]["C624"];    // 421条第１項３号／４２９条１項３号
                    dr["C12"] = rows[i]["C625"];    // 421条第１項４号／４２９条２項４号
                    dr["C23"] = rows[i]["C626"];    // みなし二項

                    // C13 and C14 copy C612 and C613 only under the three-flag test and are 0
                    // otherwise, matching the gated sums below.
                    dr["C13"] = (D["CKYOTU_T_14_1_3"].I == 1         //長時間勤務制限適用特例選択のときかつ214条第１項各号・第２項
                                        && D["CKYOTU_T_14_1_1"].I == 0
                                        && D["CKYOTU_T_14_1_2"].I == 0) ?
                                        rows[i]["C612"] : 0 ;      // 非課税所得（大区分-その他）

                    dr["C14"] = (D["CKYOTU_T_14_1_3"].I == 1    //長時間勤務制限適用特例選択のときかつ214条第１項各号・第２項
                                       && D["CKYOTU_T_14_1_1"].I == 0
                                       && D["CKYOTU_T_14_1_2"].I == 0) ?
                                       rows[i]["C613"] : 0 ;      // 408条

                    dr["C15"] = rows[i]["C614"];	// 非課税所得（課税対象）
                    dr["C16"] = 0;      // 非課税所得（免除対象）
                    dr["C17"] = 0;      // 対象除外額
                    dr["C18"] = rows[i]["C627"];    // 収入割額に係る法人の事務所等の数又は電柱数 /421条１項１号
                    dr["C19"] = rows[i]["C627"];    // 事業税に係る法人の事務所等の数又は電柱数 / 421条1項2号
                    dr["C20"] = rows[i]["C628"];    // 収入割額に係る法人の事務所等の数又は電柱数のうち宅地に所在する / 421条1項3号
                    dr["C21"] = rows[i]["C629"];    // 事業税に係る法人の事務所等の数又は電柱数のうち宅地に所在する / 421条1項3号
                    dr["C24"] = rows[i]["C630"];    // 行番号

                    // The totals for the summary fields come only from C060001 rows; the copied
                    // and subtotal rows add nothing to them. Each value is cast with (decimal), so
                    // a column holding DBNull or another numeric type throws InvalidCastException.
                    // For example, two rows with C605 values of 300 and 200 leave sumC7 at 500.
                    sumC7 += (decimal)rows[i]["C605"];
                    sumC9 += (decimal)rows[i]["C623"];
                    sumC10 += (decimal)rows[i]["C624"];
                    sumC11 += (decimal)rows[i]["C625"];
                    sumC23 += (decimal)rows[i]["C626"];
                    sumC13 += (D["CKYOTU_T_14_1_3"].I == 1 //長時間勤務制限適用特例選択のときかつ214条第１項各号・第２項
                                        && D["CKYOTU_T_14_1_1"].I == 0
                                        && D["CKYOTU_T_14_1_2"].I == 0) ?
                                        (decimal)rows[i]["C612"] : 0 ;
                    sumC14 += (D["CKYOTU_T_14_1_3"].I == 1 //長時間勤務制限適用特例選択のときかつ214条第１項各号・第２項
                                        && D["CKYOTU_T_14_1_1"].I == 0
                                        && D["CKYOTU_T_14_1_2"].I == 0) ?
                                        (decimal)rows[i]["C613"] : 0 ;
                    sumC15 += (decimal)rows[i]["C614"];
                    sumC18 += (decimal)rows[i]["C627"];
                    sumC20 += (decimal)rows[i]["C628"];
                    sumC21 += (decimal)rows[i]["C629"];
                    sumC24 += (decimal)rows[i]["C630"];

                    rowIndex++;

                    dr.EndEdit();
                }

                // 行番号を連番で更新
                rows = D.T.Tables["C100051"].Select("", "C1");
                // Sorting the whole table by C1 and writing VIEWIDX as 1, 2, 3 and so on puts
                // copied, subtotal and C060001 rows into one sequence; after this the positions
                // they were written at no longer decide their display order.
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i].BeginEdit();
                    rows[i]["VIEWIDX"] = i + 1;
                    rows[i].EndEdit();
                }
                // This call comes after the renumbering loop, so any rows it adds get no VIEWIDX
                // from that loop.
                D.CreateInitDBRows("C100051", 40);


                /* 集計（総計） */
                D["C10005_T_2_1_1"].C = sumC7;
                // The summary fields take the C060001 sums: 2_4_1 and 2_5_1 both take sumC9, 2_4_2
                // and 2_5_2 both take sumC18, and the 2_2 and 2_3 pairs stay 0.
                D["C10005_T_2_2_1"].C = 0;
                D["C10005_T_2_3_1"].C = 0;
                D["C10005_T_2_4_1"].C = sumC9;
                D["C10005_T_2_5_1"].C = sumC9;
                D["C10005_T_2_6_1"].C = sumC10;
                D["C10005_T_2_7_1"].C = sumC11;
                D["C10005_T_2_10_1"].C = sumC23;
                D["C10005_T_2_8_1"].C = sumC13;
                D["C10005_T_2_9_1"].C = sumC14;
                D["C10005_T_2_1_2"].C = sumC15;
                D["C10005_T_2_2_2"].C = 0;
                D["C10005_T_2_3_2"].C = 0;
                D["C10005_T_2_4_2"].C = sumC18;
                D["C10005_T_2_5_2"].C = sumC18;
                D["C10005_T_2_6_2"].C = sumC20;
                D["C10005_T_2_7_2"].C = sumC21;
                D["C10005_T_2_10_2"].C = sumC24;


                // 長時間勤務制限適用の有無
                if (D["CKYOTU_T_14_1_3"].I == 1 //長時間勤務制限適用特例選択のときかつ214条第１項各号・第２項
                                        && D["CKYOTU_T_14_1_1"].I == 0
                                        && D["CKYOTU_T_14_1_2"].I == 0)
                {
                    // Under the three-flag test, the T_1_2 fields copy the matching CKYOTU_T_1_1
                    // values; there is no T_1_2_4, so the numbering skips from 3 to 5. When the
                    // test fails, all six fields are set to 0.
                    D["C10005_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C10005_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C10005_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C; 
                    D["C10005_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C; 
                    D["C10005_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C; 
                    D["C10005_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;
                }
                else
                {
                    D["C10005_T_1_2_1"].C = 0;	// 長時間勤務制限適用可能職員数 21.9.13（旧T_1_2_4は無効項目の為、連番を繰り上げて集計）
                    D["C10005_T_1_2_2"].C = 0;	// 総所定労働時間
                    D["C10005_T_1_2_3"].C = 0;	// 時間外勤務時間数
                    D["C10005_T_1_2_5"].C = 0;	// 一箇月６０時間以降の時間外勤務時間数
                    D["C10005_T_1_2_6"].C = 0;	// 事業(投資)時間外勤務時間数
                    D["C10005_T_1_2_7"].C = 0;	// 一箇月６０時間以降の事業(投資)時間外勤務時間数
                }

                // 長時間勤務制限
                D["C10005_T_1_1_1"].C = 0;	// 減額対象時間外勤務時間数
                // T_1_1_2 to T_1_1_4 are zeroed like T_1_1_1 above, while T_1_1_5 to T_1_1_8 copy
                // CKKISO_T_3_1_14 to CKKISO_T_3_1_17 in order.
                D["C10005_T_1_1_2"].C = 0;	// 時間単価の金額
                D["C10005_T_1_1_3"].C = 0;	// 減額合計金額（５－６）
                D["C10005_T_1_1_4"].C = 0;	// 長時間勤務制限適用額
                D["C10005_T_1_1_5"].C = D["CKKISO_T_3_1_14"].C;	// 収支実績額（収入割）
                D["C10005_T_1_1_6"].C = D["CKKISO_T_3_1_15"].C;	// 経過勤務時間（収入割）
                D["C10005_T_1_1_7"].C = D["CKKISO_T_3_1_16"].C;	// 時間単価（収入割）
                D["C10005_T_1_1_8"].C = D["CKKISO_T_3_1_17"].C;	// 減額控除金額（収入割）

                // 総収入金額等の差引
                switch (D["CKYOTU_T_3_1_2"].I)      //法３１条の３第１項該当部分の格付けに依存 2017/7/9
                {    
                    case 0:
                    case 1:
                        D["C10005_T_1_3_1"].I = 1;
                        break;
                    case 4:
                        D["C10005_T_1_3_1"].I = 5;
                        break;
                    default:
                        D["C10005_T_1_3_1"].I = 2;
                        break;
                }
                switch (D["CKYOTU_T_3_1_2"].I)      //法３１条の３第１項該当部分の格付けに依存 2017/7/9
                {
                    // T_1_3_2 gets 3 for 0, 2 for 3 or 4, and 0 for anything else, so I = 1 or I =
                    // 2 gives 0.
                    case 0:
                        D["C10005_T_1_3_2"].I = 3;
                        break;
                    case 3:
                    case 4:
                        D["C10005_T_1_3_2"].I = 2;
                        break;
                    default:
                        D["C10005_T_1_3_2"].I = 0;
                        break;
                }

                // 総収入金額等の差引に依存 2017/7/9
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10005_T_1_3_3"].S = "１．従業者数　　　３．事務所又は事業所数";
                        break;
                    case 1:
                        D["C10005_T_1_3_3"].S = "１．従業者数";
                        break;
                    case 2:
                    case 3:
                        D["C10005_T_1_3_3"].S = "２．固定資産の価額";
                        break;
                    case 4:
                        D["C10005_T_1_3_3"].S = "２．固定資産の価額　　　５．電線路の電力の容量";
                        break;
                }
                switch (D["CKYOTU_T_3_1_2"].I)      //法３１条の３第１項該当部分の格付けに依存 2017/7/9
                {
                    // The unit text for T_1_3_4 is 人 for 0 and 1, ｋｗ for 4, and 千円 for everything
                    // else.
                    case 0:
                    case 1:
                        D["C10005_T_1_3_4"].S = "人";
                        break;
                    case 4:
                        D["C10005_T_1_3_4"].S = "ｋｗ";
                        break;
                    default:
                        D["C10005_T_1_3_4"].S = "千円";
                        break;
                }
                switch (D["CKYOTU_T_3_1_2"].I)      //法３１条の３第１項該当部分の格付けに依存 2017/7/9
                {
                    // T_1_3_5 is 箇所 for 0, 千円 for 3 and 4, and empty otherwise, so I = 1 or I = 2
                    // blanks it.
                    case 0:
                        D["C10005_T_1_3_5"].S = "箇所";
                        break;
                    case 3:
                    case 4:
                        D["C10005_T_1_3_5"].S = "千円";
                        break;
                    default:
                        D["C10005_T_1_3_5"].S = "";
                        break;
                }


            }
            catch (Exception e)
            {
                // Any exception from the steps above goes on to the caller, and fields or rows
                // written before it keep their new values.
                throw e;
            }
        }

        /// <summary>
        /// Zeroes the eighteen C10005_T_2 total fields that Calculate later sets, so they read 0 if
        /// an exception stops Calculate before that point. It does not touch the T_1 fields or
        /// table C100051.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["C10005_T_2_1_1"].C = 0;
            D_["C10005_T_2_2_1"].C = 0;
            D_["C10005_T_2_3_1"].C = 0;
            D_["C10005_T_2_4_1"].C = 0;
            D_["C10005_T_2_5_1"].C = 0;
            D_["C10005_T_2_6_1"].C = 0;
            D_["C10005_T_2_7_1"].C = 0;
            D_["C10005_T_2_10_1"].C = 0;
            D_["C10005_T_2_8_1"].C = 0;
            D_["C10005_T_2_9_1"].C = 0;
            D_["C10005_T_2_1_2"].C = 0;
            D_["C10005_T_2_2_2"].C = 0;
            D_["C10005_T_2_3_2"].C = 0;
            D_["C10005_T_2_4_2"].C = 0;
            D_["C10005_T_2_5_2"].C = 0;
            D_["C10005_T_2_6_2"].C = 0;
            D_["C10005_T_2_7_2"].C = 0;
            D_["C10005_T_2_10_2"].C = 0;
        }

        /// <summary>
        /// Running totals for one C27 group. CityCode is the group key and is also written to
        /// subtotal columns C1 and C3, while SumC6, FeeTotal and ChargeTotal fill subtotal columns
        /// C6, C13 and C15.
        /// </summary>
        class SeireiSyokei
        {
            /// <summary>
            /// Starts as an empty string, though Calculate only creates a group with a non-empty
            /// key.
            /// </summary>
            public string CityCode="";
            public decimal SumC6;
            public decimal FeeTotal;
            public decimal ChargeTotal;
        }
    }
}
