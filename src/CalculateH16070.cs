/*
 * Recomputes each row of table H160701: C4 gets an era number from the date text in C10, and C9
 * becomes C7 minus C8, so 500 and 120 give 380. The C9 values are totalled from zero into
 * H16070_T_1_1_1, and H16070_T_Flag01 is true only when that total differs from the one held
 * before the call.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH16070 : ICalculate
    {
        public string FormName
        {
            get { return "H16070"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Kei_ is read before ClearFields, so it holds the previous total.
                decimal Kei_ = D["H16070_T_1_1_1"].C;
                ClearFields(D);

                for (int y = 0; y < D.T.Tables["H160701"].Rows.Count; y++)
                {
                    var row = D.T.Tables["H160701"].Rows[y];
                    // The (decimal) casts unbox the cells, so C7, C8 and C9 must hold decimals;
                    // DBNull or any other type throws, and the catch passes that on.
                    row.BeginEdit();
                    /*項目ｺｰﾄﾞ：004「受給者交付年月日元号コード」：C04   C10_支払の確定した日より一の数値＿元号コード    */
                    row["C4"] = Utility.GengoNo(row["C10"].ToString());
                    /*項目ｺｰﾄﾞ：009「差額計算」：C09   =F(C07,C08)　差額計算C07-C08  */
                    row["C9"] = (decimal)row["C7"] - (decimal)row["C8"];
                    /*項目ｺｰﾄﾞ：001「上段項目（計）」：T_1_1_1 項目＿計画書CⅠ＿前回加算    */
                    D["H16070_T_1_1_1"].C += (decimal)row["C9"];
                    row.EndEdit();
                }
                /*項目ｺｰﾄﾞ：002「増額修正申告書となるフラグ」：T_Flag01 参照：項目＿計画書CⅠ＿前回加算 */
                D["H16070_T_Flag01"].B = Kei_ != D["H16070_T_1_1_1"].C;
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        private void ClearFields(DataManager D_)
        {
            D_["H16070_T_1_1_1"].C = 0;
        }
    }
}
