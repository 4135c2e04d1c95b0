/*
 * Builds the C220211 detail rows and totals for form C22021, and runs only when K01000_T_1_1_40 is
 * 1. It first writes one row per CJIGYO1 office whose C3 and C5 are not empty. If any written
 * row's C3 falls in a fixed range, it adds one subtotal row labelled ＜東京都特別区小計＞. It then adds one
 * row per C200001 record, copied from its C601 to C606 columns. Finally, every row is renumbered
 * by sorting on C1, the table is padded, and the staff and amount totals plus header fields are
 * stored.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 均等割額計算書 （都税納税用）の計算を行う。　※内容修正の場合はサブフォームの（府県税納税用）と（都税納税用）のソースを必ず合わせること。
    /// </summary>
    public class CalculateC22021 : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "C22021"; }
        }

        /// <summary>
        /// 均等割額計算書 （都税納税用）の計算を行う。
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ///// 国の設置する施設等所在都道府県判定 ： 「国の設置する施設等」が選択されていない場合は、計算不要
                if (D["K01000_T_1_1_40"].C != 1)
                {
                    return;
                }

                // 事業所／事務所データ取得 : KenCode列あるものdataOffice1で追加する
                DataRow[] rows230_1 = D.T.Tables["CJIGYO1"].Select("(C3 <> '') and (C5 <> '')", "VIEWIDX");

                //INSERT A NEW ROW IN 転記画面
                D.T.Tables["C220211"].Clear();
                // Office rows are written by index meisi_Lix, so this prepares one table row per
                // selected office before the loop.
                D.CreateInitDBRows("C220211", rows230_1.Length);

                // データを設置した都道府県市町村ごと、合計行
                // 件数::
                //  「賦課期日現在において引き続いて５か月以上東京都にある」家屋のある市町村ごと
                DataRow rowDes, rowSrc;

                // カウンター変数
                decimal wGokei = 0, gokei = 0;
                int yoteiCount = 0;
                // 事業所／事務所データ取得
                for (int meisi_Lix = 0; meisi_Lix < rows230_1.Length; meisi_Lix++)
                {
                    rowSrc = rows230_1[meisi_Lix];

                    rowDes = D.T.Tables["C220211"].Rows[meisi_Lix];
                    rowDes.BeginEdit();
                    rowDes["C1"] = rowSrc["C24"];    // ツールチップ表示用法人等名称　（非表示）
                    rowDes["C2"] = rowSrc["C1"];     // 所在地
                    rowDes["C3"] = rowSrc["C23"];    // 都道府県市町村コード
                    // The (int) cast needs C25 to hold a boxed int, whereas C7 goes through
                    // Convert.ToDecimal and so accepts other numeric types.
                    rowDes["C4"] = (int)rowSrc["C25"];   // 市町村種別
                    rowDes["C5"] = rowSrc["C6"];     // 都道府県市町村名
                    rowDes["C6"] = Convert.ToDecimal(rowSrc["C7"]);  // 申告対象人数
                    rowDes["C7"] = 0;                // 税額
                    yoteiCount++;
                    rowDes.EndEdit();
                }

                //都全体合計行追加処理
                DataRow[] rowColection;
                // This selects the office rows just written whose C3 (copied from CJIGYO1 C23)
                // lies in the inclusive range; only these rows feed the subtotal.
                rowColection = D.T.Tables["C220211"].Select("(C3 >= '13101') and (C3 <= '13198')", "");
                if (rowColection.Length > 0)
                {
                    // 合計行追加
                    D.CreateInitDBRows("C220211", D.T.Tables["C220211"].Rows.Count + 1);
                    // The table is grown by one row before writing at yoteiCount, which after the
                    // office loop equals the number of office rows.
                    rowDes = D.T.Tables["C220211"].Rows[yoteiCount];
                    rowDes.BeginEdit();
                    // This fixed C1 value decides where the subtotal row lands when VIEWIDX is
                    // reassigned in C1 order below.
                    rowDes["C1"] = "13199413199";
                    rowDes["C2"] = "";
                    rowDes["C3"] = "13199";
                    rowDes["C4"] = 2;
                    rowDes["C5"] = "＜東京都特別区小計＞";
                    for(int i=0;i< rowColection.Length;i++)
                    {
                        // wGokei starts with the staff sum of the in-range office rows only;
                        // offices outside the range are not added to it.
                        wGokei += (decimal)rowColection[i]["C6"];
                    }
                    rowDes["C6"] = wGokei;
                    DataRow[] dataSyo48 = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                    if (dataSyo48.Length > 0)
                    {
                        rowDes["C7"] = (decimal)dataSyo48[0]["C46"];
                        // gokei is assigned, not added, which has the same effect here because it
                        // is still 0. It takes C46 of the first C060001 row whose C1 is '48' or
                        // '49'; without such a row, C7 keeps its prior value and gokei stays 0.
                        gokei = (decimal)dataSyo48[0]["C46"];
                    }
                    yoteiCount++;
                    rowDes.EndEdit();
                }

                // 都を除く市町村
                DataRow[] rowsShicho = D.T.Tables["C200001"].Select("", "VIEWIDX");
                // Each C200001 record grows the table by one row and then fills it, with staff
                // C605 and amount C606 added to the running totals.
                for (int i = 0; i < rowsShicho.Length; i++)
                {
                    // 明細転送
                    D.CreateInitDBRows("C220211", D.T.Tables["C220211"].Rows.Count + 1);
                    rowDes = D.T.Tables["C220211"].Rows[yoteiCount];
                    rowDes.BeginEdit();
                    rowDes["C1"] = rowsShicho[i]["C601"];    // ツールチップ表示用法人等名称　（非表示）
                    rowDes["C2"] = "";      // 所在地
                    rowDes["C3"] = rowsShicho[i]["C602"];    // 都道府県市町村コード
                    rowDes["C4"] = (int)rowsShicho[i]["C603"]; // 市町村種別
                    rowDes["C5"] = rowsShicho[i]["C604"];    // 都道府県市町村名
                    rowDes["C6"] = rowsShicho[i]["C605"];    // 申告対象人数
                    rowDes["C7"] = rowsShicho[i]["C606"];    // 税額
                    wGokei += (decimal)rowsShicho[i]["C605"];  // 人数の計
                    gokei += (decimal)rowsShicho[i]["C606"];   // 金額の計
                    yoteiCount++;
                    rowDes.EndEdit();
                }
                // VIEWIDX is rebuilt from 1 in ascending C1 order, so the display order follows C1
                // rather than insertion order.
                rowColection = D.T.Tables["C220211"].Select("", "C1");
                for (int i = 0; i < rowColection.Length;i++)
                {
                    rowColection[i].BeginEdit();
                    rowColection[i]["VIEWIDX"] = (i + 1);
                    rowColection[i].EndEdit();
                }
                // 後に行を追加する時の為に、明細の不足行を追加しておく。
                D.CreateInitDBRows("C220211", 40);  // 再度40行になるように行を追加しておく。
                // 合計行記入
                D["C22021_T_2_1_1"].C = wGokei;
                D["C22021_T_2_1_2"].C = gokei;

                D["C22021_T_1_1_1"].C = D["CKYOTU_T_1_1_1"].C;
                D["C22021_T_1_1_2"].C = D["CKYOTU_T_1_1_2"].C;
                D["C22021_T_1_1_3"].C = D["CKYOTU_T_1_1_3"].C;
                D["C22021_T_1_1_5"].C = D["CKYOTU_T_1_1_5"].C;
                D["C22021_T_1_1_6"].C = D["CKYOTU_T_1_1_6"].C;
                // As in C22020, header field T_1_1_9 takes CKYOTU_T_1_1_7, while the other copies
                // keep matching suffixes.
                D["C22021_T_1_1_9"].C = D["CKYOTU_T_1_1_7"].C;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
