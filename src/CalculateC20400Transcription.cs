/*
 * Rebuilds the C204001 detail table for form C20400 from other sheets. It always empties the table
 * first. When CKKISO_T_1_1_7 is "該当", it fills the table in one of two layouts. One layout writes
 * one row per C200001 municipality. The other writes office rows from CJIGYO1, each municipality's
 * offices followed by a subtotal row. Tokyo rows come last, and only when CKKISO_T_1_1_10 names
 * one of two Tokyo cases. Every row is created through AddNewRow, which numbers VIEWIDX from the
 * viewIndex field that Clear resets, so VIEWIDX follows insertion order.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateC20400Transcription : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "C20400"; }
        }

        //C20400-02 各分割法人等に係る道府県（一般用）算入割合計算書

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Clear is called before the condition, so a run where CKKISO_T_1_1_7 is not "該当"
            // leaves the table empty rather than holding rows from an earlier run.
            try
            {
                // 明細クリア
                Clear(D);

                // 当該申告に係る直前事業年度及び確定申告の判定　該当なしの場合、計算処理不要
                if (D["CKKISO_T_1_1_7"].S == "該当")
                {
                    // C20400_T_4_1_1 picks the layout: 0 gives the municipality layout, and any
                    // other value gives the office layout with per-municipality subtotals.
                    if (D["C20400_T_4_1_1"].I == 0)
                    {
                        TallyByMunicipality(D);
                    }
                    else
                    {
                        TallyByOffice(D);
                    }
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
            // Clearing the table and resetting viewIndex together makes VIEWIDX start at 1 on
            // every run; without the reset, numbering would continue from the previous call on the
            // same instance.
            D.T.Tables["C204001"].Clear();

            viewIndex = 0;
        }


        // 市町村集計の場合
        private void TallyByMunicipality(DataManager D)
        {
            // C20000入力シートから、市町村行レコード作成
            AddRowFromC20000(D);

            // 都内有の場合、C07201入力シートから、東京特別区計行レコード作成
            string f = D["CKKISO_T_1_1_10"].S;
            // The Tokyo row is appended after all municipality rows, so it receives the last
            // VIEWIDX.
            if (f == "都内分割法人" || f == "東京都特別区のみ")
            {
                AddRowFromC07201(D);
            }
        }


        // C20000入力シートから、明細行レコード作成
        private void AddRowFromC20000(DataManager D)
        {
            // The empty filter takes every C200001 row, sorted by C5, and that sort sets the
            // VIEWIDX order of the produced rows; for example, three source rows give VIEWIDX 1, 2
            // and 3.
            foreach (DataRow rowSrc in D.T.Tables["C200001"].Select("", "C5"))
            {
                // 明細テーブルに空行追加
                DataRow rowDest;
                AddNewRow(D, out rowDest);

                // データをセット
                rowDest.BeginEdit();
                rowDest["C1"] = rowSrc["C157"];
                // TrimCRLF is applied to the name column only; the other values are copied as
                // stored.
                rowDest["C2"] = rowSrc["C158"].ToString().TrimCRLF();
                rowDest["C3"] = rowSrc["C159"];
                rowDest["C4"] = rowSrc["C164"];
                rowDest["C5"] = rowSrc["C165"];
                rowDest["C6"] = rowSrc["C166"];
                // C7 is 0 on every row of this layout; the office layout sets it to 1 only on its
                // subtotal rows.
                rowDest["C7"] = 0;
                rowDest.EndEdit();
            }
        }


        // C07201入力シートから、東京特別区計行レコード作成
        private void AddRowFromC07201(DataManager D)
        {
            // 明細テーブルに空行追加
            DataRow rowDest;
            AddNewRow(D, out rowDest);

            // データをセット
            rowDest.BeginEdit();
            // Values come from single C07201 fields rather than a table, so this writes exactly
            // one Tokyo row.
            rowDest["C1"] = D["C07201_T_3_1_2"].S;
            rowDest["C2"] = D["C07201_T_3_2_2"].S;
            rowDest["C3"] = D["C07201_T_3_7_2"].C;
            rowDest["C4"] = D["C07201_T_3_8_2"].C;
            rowDest["C5"] = D["C07201_T_3_9_2"].C;
            rowDest["C6"] = D["C07201_T_3_10_2"].C;
            rowDest["C7"] = 0;
            rowDest.EndEdit();
        }


        // 事務所集計の場合
        private void TallyByOffice(DataManager D)
        {
            // C20000入力シートに基づき、明細行作成
            foreach (DataRow rowMun in D.T.Tables["C200001"].Select("", "C5"))
            {
                // The municipality row's C3 and C1 become the filter values that ProcessFirst
                // matches against CJIGYO1 columns C3 and C5.
                string prefCode = rowMun["C3"].ToString();      // 所在地市町村コード
                string munName = rowMun["C1"].ToString();       // 所在地市町村名

                // ブロックA：このブロックで該当する行をすべて作成する
                ProcessFirst(D, prefCode, munName);

                // ブロックB
                ProcessSecond(D, rowMun);
            }

            // 都内有の場合、C07201入力シートから、東京特別区計行レコード作成
            string f = D["CKKISO_T_1_1_10"].S;
            // The Tokyo blocks run after every municipality's detail and subtotal rows, so Tokyo
            // offices and their total come last.
            if (f == "都内分割法人" || f == "東京都特別区のみ")
            {
                // ブロックC
                ProcessThird(D);

                // ブロックD
                Process4th(D);
            }
        }


        // ブロックA：　市町村に所在する事業所ごとに明細行を作成する。
        private void ProcessFirst(DataManager D, string prefCode, string munName)
        {
            // Single quotes are doubled so that names containing an apostrophe stay valid inside
            // the filter literal. Matching offices are emitted in their VIEWIDX order. A
            // municipality with no matching office produces no detail rows, but ProcessSecond
            // still adds its subtotal row.
            foreach (DataRow rowOffice in D.T.Tables["CJIGYO1"].Select(string.Format("C3 = '{0}' AND C5 = '{1}'", prefCode.Replace("'", "''"), munName.Replace("'", "''")), "VIEWIDX"))
            {
                // 明細テーブルに空行追加
                DataRow rowDestMeisai;
                AddNewRow(D, out rowDestMeisai);

                //「備考」欄の「（設置市町村）」欄には、市町村名を括弧書きで記入した上で、事業所又は事務所が所在する市町村（特別区を含む）ごとに、「従業者数」欄以下に記入する。
                // データをセット
                rowDestMeisai.BeginEdit();
                rowDestMeisai["C1"] = rowOffice["C1"];
                rowDestMeisai["C2"] = rowOffice["C6"].ToString().TrimCRLF();
                // The staff count is copied only when CKYOTU_T_12_1_2 is 0; otherwise 0 is
                // written. The (int) cast needs C7 to hold a boxed int.
                rowDestMeisai["C3"] = D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)rowOffice["C7"];
                rowDestMeisai["C4"] = 0;
                rowDestMeisai["C5"] = 0;
                rowDestMeisai["C6"] = 0;
                rowDestMeisai["C7"] = 0;
                rowDestMeisai.EndEdit();
            }
        }


        // ブロックB　市町村小計（市区町村ごとに、本書式を複数葉分作成した場合は、所在地が重複しない最後の葉においてのみ記入する）
        private void ProcessSecond(DataManager D, DataRow rowMun)
        {
            // 明細テーブルに空行追加
            DataRow rowDest;
            AddNewRow(D, out rowDest);

            // データをセット
            rowDest.BeginEdit();
            // The label is the municipality name with 計 appended; for example, name X gives X計.
            rowDest["C1"] = string.Format("{0}計", rowMun["C1"].ToString());
            rowDest["C2"] = "";
            rowDest["C3"] = rowMun["C159"];
            rowDest["C4"] = rowMun["C164"];
            rowDest["C5"] = rowMun["C165"];
            rowDest["C6"] = rowMun["C166"];
            // C7 = 1 marks this as a subtotal row, unlike the detail rows, which are written with
            // 0.
            rowDest["C7"] = 1;
            rowDest.EndEdit();
        }


        // ブロックC　東京都特別区事業所等が所在する市町村ごとに記入
        private void ProcessThird(DataManager D)
        {
            // This takes CJIGYO1 rows whose C3 is '48', in VIEWIDX order, independently of the
            // C200001 loop.
            foreach (DataRow rowOffice in D.T.Tables["CJIGYO1"].Select("C3 = '48'", "VIEWIDX"))
            {
                // 明細テーブルに空行追加
                DataRow rowDestMeisai;
                AddNewRow(D, out rowDestMeisai);

                //「備考」欄の「（設置市町村）」欄には、市町村名を括弧書きで記入した上で、事業所又は事務所が所在する市町村（特別区を含む）ごとに、「従業者数」欄以下に記入する。
                // データをセット
                rowDestMeisai.BeginEdit();
                rowDestMeisai["C1"] = rowOffice["C1"];
                rowDestMeisai["C2"] = rowOffice["C6"].ToString().TrimCRLF();
                // The same staff rule as in ProcessFirst applies: the count is copied only when
                // CKYOTU_T_12_1_2 is 0.
                rowDestMeisai["C3"] = D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)rowOffice["C7"];
                rowDestMeisai["C4"] = 0;
                rowDestMeisai["C5"] = 0;
                rowDestMeisai["C6"] = 0;
                rowDestMeisai["C7"] = 0;
                rowDestMeisai.EndEdit();
            }
        }


        // ブロックD　東京都特別区小計
        private void Process4th(DataManager D)
        {
            // 明細テーブルに空行追加
            DataRow rowDest;
            AddNewRow(D, out rowDest);

            // データをセット
            rowDest.BeginEdit();
            // The figures read the same C07201 fields as AddRowFromC07201, so both layouts show
            // the same Tokyo totals.
            rowDest["C1"] = "東京都特別区計";
            rowDest["C2"] = "";
            rowDest["C3"] = D["C07201_T_3_7_2"].C;
            rowDest["C4"] = D["C07201_T_3_8_2"].C;
            rowDest["C5"] = D["C07201_T_3_9_2"].C;
            rowDest["C6"] = D["C07201_T_3_10_2"].C;
            rowDest["C7"] = 1;
            rowDest.EndEdit();
        }


        // 明細行追加
        private void AddNewRow(DataManager D, out DataRow row)
        {
            DataTable tableDest = D.T.Tables["C204001"];

            // The row is added to the table before the caller fills its columns, so the caller's
            // BeginEdit/EndEdit works on a row already in C204001.
            row = tableDest.NewRow();
            row.BeginEdit();
            // Pre-increment gives the first row after Clear a VIEWIDX of 1.
            row["VIEWIDX"] = ++viewIndex;
            row.EndEdit();
            tableDest.Rows.Add(row);
        }
        #endregion

        /// <summary>
        /// This running row counter is shared by every AddNewRow call; only Clear resets it.
        /// </summary>
        private int viewIndex;
    }
}
