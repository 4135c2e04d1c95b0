/*
 * Builds the C220201 detail rows and totals for form C22020; it runs only when K01000_T_1_1_40 is
 * not 1, while CalculateC22021 runs only when it is 1. CJIGYO1 office rows whose C3 and C5 are not
 * empty are grouped by the pair of integer C3 code and municipality name. All code 48 offices
 * share one key regardless of name. Groups keep the order of their first office. For each group,
 * the office rows are written, followed by a total row holding the group's staff sum and a C4
 * value looked up in C060001 or C200001. Grand totals and header fields copied from CKYOTU follow.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 均等割額計算書 （府県税納税用）の計算を行う。　※内容修正の場合はサブフォームの（府県税納税用）と（都税納税用）のソースを必ず合わせること。
    /// </summary>
    public class CalculateC22020 : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "C22020"; }
        }

        /// <summary>
        /// 均等割額計算書 （府県税納税用）の計算を行う。
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                /// 国の設置する施設等所在都道府県判定 ： 「国の設置する施設等」が選択された場合は、計算不要
                if (D["K01000_T_1_1_40"].C == 1)
                {
                    return;
                }

                // 事業所／事務所データ取得 : KenCode列あるものdataOffice1で追加する
                DataRow[] rows230_1 = D.T.Tables["CJIGYO1"].Select("(C3 <> '') and (C5 <> '')", "VIEWIDX");

                /// 直前事業年度及び確定申告している法人
                bool kakutei = D["CKKISO_T_1_1_7"].S == "該当";

                // 件数: データを設置した都道府県市町村ごと、「賦課期日現在において引き続いて５か月以上同一都道府県内
                //       にある」家屋のある市町村ごと、合計行__件数＝市町村の数
                int rowNo = 0; //明細行数カウンタ。合計の判定に使用する。
                // nKenCode and sShichoson are reused after grouping. In the writing loop they hold
                // the last office of the current group, which the total row and the error messages
                // read.
                int nKenCode = 0;
                string sShichoson = "";

                // 都道府県市町村名リスト
                List<List<int>> MeisLines = new List<List<int>>();
                // The index is the integer value of C3, so codes must lie in 0 to 49. Any other
                // code makes the indexer throw, which surfaces as the BeforeLoop LambdaException.
                // Each list holds the names already grouped for that code.
                List<string>[] KensList = new List<string>[50];

                try
                {
                    // 都道府県市町村ごと、ジャグ配列の初期化。
                    for (int i = 0; i < 50; i++)
                    {
                        KensList[i] = new List<string>();
                    }
                    //事業所データが無い場合は集計に移る
                    for (int meis_ix = 0; meis_ix < rows230_1.Length; meis_ix++)
                    {
                        nKenCode = Convert.ToInt32(rows230_1[meis_ix]["C3"]); //都道府県コードを取得
                        // Code 48 maps every office to the single key 東京特, so all of its offices
                        // form one group whatever their C5.
                        sShichoson = (nKenCode == 48) ? "東京特" : rows230_1[meis_ix]["C5"].ToString();

                        if (!KensList[nKenCode].Contains(sShichoson))
                        {
                            KensList[nKenCode].Add(sShichoson);

                            List<int> meisBaseGroup = new List<int>();
                            // A group is formed only on the first occurrence of a key, and the
                            // scan starts there, so it collects every index with that key. For
                            // example, keys A, B, A at indices 0, 1, 2 give the groups [0, 2] and
                            // [1].
                            for (int j = meis_ix; j < rows230_1.Length; j++)
                            {
                                int KenCode2 = Convert.ToInt32(rows230_1[j]["C3"]);
                                string Shichoson2 = (KenCode2 == 48) ? "東京特" : rows230_1[j]["C5"].ToString();

                                if (nKenCode == KenCode2 && sShichoson == Shichoson2)
                                {
                                    meisBaseGroup.Add(j);
                                }
                            }
                            MeisLines.Add(meisBaseGroup);
                        }
                    }
                }
                catch (Exception exp)
                {
                    throw new LambdaException("BeforeLoop", exp);
                }
                // 集計行は明細の都道府県市区町村ごと　＋　計＋　東京都特別区計　＋　東京都特別区と都を除く市町村計　＋　総合計。
                // それに均等割額計算書の抽出条件合致した都道府県市町村ごとの内容を追加するので再作成
                // DataRow型の配列rows230_1の要素数 + MeisLinesの要素数 + 1（「東京都はなし」の時、追加なし）
                D.T.Tables["C220201"].Clear();
                // Each office row and each group total consumes one table row, so writing needs
                // rows230_1.Length + MeisLines.Count rows, and one more is requested. For example,
                // 3 offices in 2 groups request 6 rows.
                D.CreateInitDBRows("C220201", rows230_1.Length + MeisLines.Count + 1);

                // カウンター変数
                decimal wGokei = 0, gokei = 0;
                // yoteiCount is both the next table row index and the VIEWIDX value, so VIEWIDX in
                // this table starts at 0.
                int yoteiCount = 0;

                DataRow rowDes;
                foreach (List<int> meisi_LiSrc in MeisLines)
                {
                    decimal dWRow = 0;
                    foreach (int meisi_Lix in meisi_LiSrc)
                    {
                        try
                        { // 明細転送
                            DataRow rowSrc = rows230_1[meisi_Lix];

                            nKenCode = Convert.ToInt32(rowSrc["C3"]);
                            // Here sShichoson takes the raw C5 name, also for code 48, not the
                            // grouping key.
                            sShichoson = rowSrc["C5"].ToString();

                            // 明細に転送
                            rowDes = D.T.Tables["C220201"].Rows[yoteiCount];
                            rowDes.BeginEdit();
                            rowDes["VIEWIDX"] = yoteiCount++;
                            rowDes["C1"] = rowSrc["C1"];        // ツールチップ表示用法人等名称　（非表示）
                            rowDes["C2"] = rowSrc["C6"];        // 所在地
                            rowDes["C3"] = rowSrc["C7"];        // 申告対象人数  ＞７転記
                            rowDes["C4"] = 0;               // 税率　　　　　＞右記の計に転記（空白）
                            // Casting the just-copied C3 back to decimal requires that C220201
                            // column to hold decimal values.
                            dWRow += (decimal)rowDes["C3"];   // 人数小計の計つまり市ごと
                            rowDes.EndEdit();
                        }
                        catch (Exception exp)
                        {
                            throw new LambdaException("AddMeisai : KenCode=" + nKenCode.ToString() + " , CityName=" + sShichoson + " , CJIGYO index=" + meisi_Lix.ToString(), exp);
                        }
                    }

                    // 合計行記入
                    try
                    {
                        rowDes = D.T.Tables["C220201"].Rows[yoteiCount];
                        rowDes.BeginEdit();
                        rowDes["VIEWIDX"] = yoteiCount++;
                        rowDes["C1"] = "";      // ツールチップ表示用法人等名称　（非表示）
                        rowDes["C3"] = dWRow;  // 申告対象人数  ＞７転記
                        wGokei += dWRow;        // 人数の計

                        // nKenCode still holds the code of the last office written, and all
                        // offices in a group share that code.
                        if (nKenCode == 48)
                        {
                            // 東京都行
                            rowDes["C2"] = "《東京特別区  計》";
                            DataRow[] rowsTokyo = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            // C4 comes from C46 of the first C060001 row whose C1 is '48' or '49'.
                            // With no such row, C4 keeps the value the row already had.
                            if (rowsTokyo.Length > 0) rowDes["C4"] = rowsTokyo[0]["C46"];
                        }
                        else
                        {
                            // 都道府県市区町村行
                            rowDes["C2"] = "《" + sShichoson + "  計》";
                            //その都道府県市区町村の税金
                            DataRow[] rows = D.T.Tables["C200001"].Select("(C3 = '" + nKenCode.ToString() + "') and (C1 = '" + sShichoson.Replace("'", "''") + "')", "VIEWIDX");
                            // The lookup above matches C200001 on the code in C3 and the name in
                            // C1, with quotes doubled. Only the first match is used, and no match
                            // gives 0.
                            if (rows.Length > 0)
                            {
                                // When CKKISO_T_1_1_7 was "該当", C27 is taken. Otherwise, C26 is
                                // taken only if C18 + C19 is nonzero, and 0 is used if it is zero.
                                if (kakutei)
                                {
                                    rowDes["C4"] = rows[0]["C27"];
                                }
                                else
                                {
                                    if ( ((decimal)rows[0]["C18"] + (decimal)rows[0]["C19"]) != 0) //当該申告該当外の場合の不均一課税対象チェック
                                        rowDes["C4"] = rows[0]["C26"];
                                    else
                                        rowDes["C4"] = 0;
                                }
                            }
                            else
                            {
                                rowDes["C4"] = 0;
                            }
                        }
                        // gokei sums C4 of the total rows only; detail rows have C4 = 0 and are
                        // never added.
                        gokei += (decimal)rowDes["C4"];     // 税額計
                        rowDes.EndEdit();
                    }
                    catch (Exception exp)
                    {
                        throw new LambdaException("AddSyokei : KenCode=" + nKenCode.ToString() + " , CityName=" + sShichoson, exp);
                    }
                } // ここまで、ループの中を処理する。

                try
                {
                    // 後に行を追加する時の為に、明細の不足行を追加しておく。
                    D.CreateInitDBRows("C220201", 40);

                    // wGokei is the sum of the group staff totals, which equals the staff count
                    // over every grouped office.
                    D["C22020_T_2_1_1"].C = wGokei;
                    D["C22020_T_2_1_2"].C = gokei;

                    D["C22020_T_1_1_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C22020_T_1_1_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C22020_T_1_1_3"].C = D["CKYOTU_T_1_1_3"].C;
                    D["C22020_T_1_1_5"].C = D["CKYOTU_T_1_1_5"].C;
                    D["C22020_T_1_1_6"].C = D["CKYOTU_T_1_1_6"].C;
                    // Header field C22020_T_1_1_9 receives CKYOTU_T_1_1_7; the other copies keep
                    // matching suffixes.
                    D["C22020_T_1_1_9"].C = D["CKYOTU_T_1_1_7"].C;
                }
                catch (Exception exp)
                {
                    throw new LambdaException("SUM", exp);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
