/*
 * Fills and totals the per-prefecture rows of form C07220. CalculateC07220Transcription clears
 * table C072201 and refills it from C060001, one row per prefecture, with a second row for codes
 * 48 and 49 when the class is 都内分割法人. CalculateC07220 then sums columns of whatever rows C072201
 * holds, so the transcription has to run first for the totals to match. Both produce data only
 * when CKYOTU_T_12_1_1 is 0 and the 該当 or 都内分割法人 test holds.
 */
using System;
using System.Linq;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    class CalculateC07220 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "C07220"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // When this test fails every total is set to 0, which C07210 then reads as its
                // third amount.
                if (D["CKYOTU_T_12_1_1"].I == 0
                        && (D["CKKISO_T_1_1_4"].S == "該当" || D["CKKISO_T_1_1_9"].S == "都内分割法人"))
                {
                    D["C07220_T_1_1_1"].C = D["CGKISO_T_1_1_1"].C;

                    decimal d2;
                    d2 = 0.0m;
                    decimal d3;
                    d3 = 0.0m;
                    decimal d5;
                    d5 = 0.0m;
                    decimal d6;
                    d6 = 0.0m;

                    // Column C5 goes to T_1_1_4 and C6 to T_1_1_5; C4 is not summed. Each summed
                    // cell is cast to decimal, so a DBNull cell makes the cast throw.
                    foreach (DataRow rowSub in D.T.Tables["C072201"].Rows)
                    {
                        d2 += (decimal)rowSub["C2"];
                        d3 += (decimal)rowSub["C3"];
                        d5 += (decimal)rowSub["C5"];
                        d6 += (decimal)rowSub["C6"];
                    }

                    D["C07220_T_1_1_2"].C = d2;
                    D["C07220_T_1_1_3"].C = d3;
                    D["C07220_T_1_1_4"].C = d5;
                    D["C07220_T_1_1_5"].C = d6;
                }
                else
                {
                    D["C07220_T_1_1_1"].C = 0.0m;
                    D["C07220_T_1_1_2"].C = 0.0m;
                    D["C07220_T_1_1_3"].C = 0.0m;
                    D["C07220_T_1_1_4"].C = 0.0m;
                    D["C07220_T_1_1_5"].C = 0.0m;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }

    /// <summary>
    /// Has the same FormName as CalculateC07220 and rebuilds the rows that class sums.
    /// </summary>
    class CalculateC07220Transcription : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// Running VIEWIDX counter; Clear resets it so each run numbers rows from 1.
        /// </summary>
        private int viewIndex;

        #region ICalculate メンバ

        public string FormName
        {
            get { return "C07220"; }
        }

        /// <summary>
        ///  都道府県ごとの行を転記する
        ///  都内分割法人の場合、東京都の行は２行に分けて追加する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Runs before the condition, so the table is emptied even when no rows are added.
                Clear(D);

                if (D["CKYOTU_T_12_1_1"].I == 0
                        && (D["CKKISO_T_1_1_4"].S == "該当" || D["CKKISO_T_1_1_9"].S == "都内分割法人"))
                {
                    // This reads CKKISO_T_1_1_10, while the guard above tests CKKISO_T_1_1_9.
                    string strKubun = D["CKKISO_T_1_1_10"].S;

                    // Empty filter selects all rows; ordering by C3 sets the order in which
                    // VIEWIDX is assigned.
                    DataRow[] rows = D.T.Tables["C060001"].Select("", "C3");
                    foreach (DataRow rowPref in rows)
                    {
                        string strPref = rowPref["C1"].ToString();
                        // A split row is added right after its main row, so the pair gets
                        // consecutive VIEWIDX values.
                        if ((strPref == "48" || strPref == "49") && (strKubun == "都内分割法人"))
                        {
                            AddMainRow(D, rowPref);
                            AddSubRow(D, rowPref);
                        }
                        else
                        {
                            AddMainRow(D, rowPref);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// D.T.Tables["C072201"]を初期化する
        /// </summary>
        /// <param name="D"></param>
        private void Clear(Hand.Fendevio.Lambda.DataManager D)
        {
            D.T.Tables["C072201"].Clear();
            viewIndex = 0;
        }

        /// <summary>
        /// D.T.Tables["C060001"]の行の
        /// C854～C859列をD.T.Tables["C072201"]のC1～C6列として追加
        /// </summary>
        /// <param name="D"></param>
        /// <param name="rowPref"></param>
        private void AddMainRow(Hand.Fendevio.Lambda.DataManager D, DataRow rowPref)
        {
            DataRow row; // 新規の行
            AddNewRow(D, out row);
            row.BeginEdit();
            row["C1"] = rowPref["C854"];
            row["C2"] = HojinUtility.TrimCRLF(rowPref["C855"].ToString());
            row["C3"] = rowPref["C856"];
            row["C4"] = rowPref["C857"];
            row["C5"] = rowPref["C858"];
            row["C6"] = rowPref["C859"];
            row.EndEdit();
        }

        /// <summary>
        /// D.T.Tables["C060001"]の行の
        /// C866～C871列をD.T.Tables["C072201"]のC1～C6列として追加
        /// </summary>
        /// <param name="D"></param>
        /// <param name="rowPref"></param>
        private void AddSubRow(Hand.Fendevio.Lambda.DataManager D, DataRow rowPref)
        {
            DataRow row; // 新規の行
            AddNewRow(D, out row);
            row.BeginEdit();
            row["C1"] = rowPref["C866"];
            row["C2"] = HojinUtility.TrimCRLF(rowPref["C867"].ToString());
            row["C3"] = rowPref["C868"];
            row["C4"] = rowPref["C869"];
            row["C5"] = rowPref["C870"];
            row["C6"] = rowPref["C871"];
            row.EndEdit();
        }

        /// <summary>
        /// D.T.Tables["C072201"]に新規の行を追加
        /// </summary>
        /// <param name="D"></param>
        /// <param name="row"></param>
        private void AddNewRow(Hand.Fendevio.Lambda.DataManager D, out DataRow row)
        {
            DataTable dt = D.T.Tables["C072201"];
            row = dt.NewRow();
            row.BeginEdit();
            // Pre-increment makes the first row 1; the row is attached to the table before the
            // caller fills C1 to C6.
            row["VIEWIDX"] = ++viewIndex;
            row.EndEdit();
            dt.Rows.Add(row);
        }
        #endregion
    }
}
