/*
 * Rebuilds the C204201 detail rows for form C20420, which CalculateC20420 then sums into its
 * totals. It empties the table first. When CKYOTU_T_12_1_2 is 0 and CKKISO_T_1_1_7 is "該当", it
 * copies one row per C200001 record. It then adds one row from C060001 when CKKISO_T_1_1_10 is one
 * of the two Tokyo cases.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateC20420Transcription : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "C20420"; }
        }

        //C20420-02 課税標準となる前期末までの1年以内に終了した各事業年度の道府県民税合計額の計算書

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Clear runs before the condition, so a run that fails the condition leaves the table
            // empty; CalculateC20420 checks the same condition and zeros its fields in that case.
            try
            {
                // 明細クリア
                Clear(D);

                /// 個別分割法人判定 : 法人である場合のみ計算する、該当なしの場合、計算不要
                if (D["CKYOTU_T_12_1_2"].I == 0 && D["CKKISO_T_1_1_7"].S == "該当")
                {
                    // C20000入力シートから明細レコード作成
                    AddRowFromC20000(D);

                    // C06000入力シートから明細レコード作成
                    AddRowFromC06000(D);
                }
            }
            catch (Exception e)
            {
                throw e;   // 呼出し元のメソッドで例外処理が行われないため、ここでキャッチして再スローする
            }
        }


        // 本シートに関わる明細クリアを行います。 
        private void Clear(DataManager D)
        {
            D.T.Tables["C204201"].Clear();

            // Resetting viewIndex together with the table clear makes VIEWIDX restart at 1 on each
            // run.
            viewIndex = 0;
        }


        // C20000入力シートから明細レコード作成
        private void AddRowFromC20000(DataManager D)
        {
            // C20000シートからデータ取得
            foreach (DataRow rowSrc in D.T.Tables["C200001"].Select("", "C5"))
            {
                // 明細テーブルに空行追加
                DataRow rowDest;
                AddNewRow(D, out rowDest);

                // データをセット
                rowDest.BeginEdit();
                // Source columns C151 to C156 map in order to C1 to C6. Rows follow C200001 sorted
                // by C5.
                rowDest["C1"] = rowSrc["C151"];
                rowDest["C2"] = rowSrc["C152"];
                rowDest["C3"] = rowSrc["C153"];
                rowDest["C4"] = rowSrc["C154"];
                rowDest["C5"] = rowSrc["C155"];
                rowDest["C6"] = rowSrc["C156"];
                rowDest.EndEdit();
            }
        }


        // C06000入力シートから明細レコード作成
        private void AddRowFromC06000(DataManager D)
        {
            // 東京都が有の場合
            string f = D["CKKISO_T_1_1_10"].S;
            if (f == "都内分割法人" || f == "東京都特別区のみ")
            {
                // C06000シートからデータ取得
                DataRow[] rowSrcs = D.T.Tables["C060001"].Select("C1 = '48' OR C1 = '49'");
                // The filter selects C060001 rows whose C1 is '48' or '49'. Only the first match
                // is used; with no match, no Tokyo row is added.
                if (rowSrcs.Length > 0)
                {
                    DataRow rowSrc = rowSrcs[0];

                    // 明細テーブルに空行追加
                    DataRow rowDest;
                    AddNewRow(D, out rowDest);

                    // データをセット
                    rowDest.BeginEdit();
                    rowDest["C1"] = rowSrc["C860"];
                    rowDest["C2"] = rowSrc["C861"];
                    rowDest["C3"] = rowSrc["C862"];
                    rowDest["C4"] = rowSrc["C863"];
                    rowDest["C5"] = rowSrc["C864"];
                    rowDest["C6"] = rowSrc["C865"];
                    rowDest.EndEdit();
                }
            }
        }


        // 明細行追加
        private void AddNewRow(DataManager D, out DataRow row)
        {
            DataTable tableDest = D.T.Tables["C204201"];

            row = tableDest.NewRow();
            row.BeginEdit();
            // The first row after Clear gets VIEWIDX 1, and the Tokyo row always follows all
            // C200001 rows.
            row["VIEWIDX"] = ++viewIndex;
            row.EndEdit();
            tableDest.Rows.Add(row);
        }
        #endregion

        /// <summary>
        /// This counter is shared by every AddNewRow call and is reset only by Clear.
        /// </summary>
        private int viewIndex;
    }
}
