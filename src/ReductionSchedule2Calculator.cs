/*
 * Builds the C06531 totals from detail table C065311 and from fields already in the DataManager.
 * C4 is summed into C06531_T_1_1_1 and added to C06531_T_1_1_2. Two field groups are totalled and
 * netted. When the MainMenu entry for C06533 is visible, the totals from DetailTotals2Calculator
 * are copied in and scaled by 0.75. All parts are added into C06531_T_3_1_3, and a filled row
 * after the tenth sets C06531_T_5_1_1.
 */
namespace Hand.Fendevio.Hojin37
{
    using System;
    using System.Data;
    using Hand.Fendevio.Lambda;

	/// <summary>
	/// [C06531] 別表六（六）付表の計算処理を行います。
	/// </summary>
	public class ReductionSchedule2Calculator : ICalculate
	{

		/// <summary>
		/// 計算処理を行うフォーム名を取得します。
		/// </summary>
		public string FormName
		{
			get
			{
				return "C06531";
			}
		}
		
		/// <summary>
		/// [C06531] 別表六（六）付表の計算処理を行います。
		/// </summary>
		/// <param name="D">データへアクセスする為の唯一の経路</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
                bool isTokurei = false;
                // C06533 is DetailTotals2Calculator's FormName. If no visible row exists, the
                // copied totals below become 0.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06533' AND KUBUN = 'TIHOU'");
                if ((rows.Length != 0) && ((bool)rows[0]["VISIBLE"]))
                {
                    isTokurei = true;
                }

                // Only the accumulated sum and the flag are cleared. The other fields are
                // recomputed outright or read as inputs.
                ClearFields(D);

                int i = 0;
                bool isRetCode = false; //V3.3 帳票抑制のための改善		

                //retヌキ対応
                rows = D.T.Tables["C065311"].Select("", "VIEWIDX");
                foreach (System.Data.DataRow row in rows)
                {
                    i++;
                    D["C06531_T_1_1_1"].C += (decimal)row["C4"];
                    // Rows from the eleventh in VIEWIDX order are tested. C3 must be an int and C4
                    // a decimal, or the casts throw.
                    if (isRetCode == false && i > 10) //明細のヌケ部分にデータがある場合に明細欄に追加
                    {
                        if (!"".Equals(row["C1"]) || !"".Equals(row["C2"]) || (int)row["C3"] != 0 || 0 != (decimal)row["C4"] || !"".Equals(row["C5"]))
                        {
                            isRetCode = true;
                        }
                    }
                }

                if (isRetCode)
                {
                    //V3.3 帳票抑制処理の改善
                    D["C06531_T_5_1_1"].S = "1";
                }


                // Runs after the loop so that T_1_1_1 holds this run's full sum. For example, 300
                // + 200 = 500.
                D["C06531_T_1_1_3"].C = D["C06531_T_1_1_1"].C +
                    D["C06531_T_1_1_2"].C;

                // Computed before T_2_1_10, which includes it in its sum.
                D["C06531_T_2_1_6"].C = D["C06531_T_2_1_7"].C -
                    D["C06531_T_2_1_8"].C;
                D["C06531_T_2_1_10"].C = D["C06531_T_2_1_1"].C +
                    D["C06531_T_2_1_2"].C +
                    D["C06531_T_2_1_3"].C +
                    D["C06531_T_2_1_11"].C +
                    D["C06531_T_2_1_4"].C +
                    D["C06531_T_2_1_5"].C +
                    D["C06531_T_2_1_6"].C +
                    D["C06531_T_2_1_9"].C;

                D["C06531_T_2_2_8"].C = D["C06531_T_2_2_1"].C +
                    D["C06531_T_2_2_2"].C +
                    D["C06531_T_2_2_3"].C +
                    D["C06531_T_2_2_4"].C +
                    D["C06531_T_2_2_5"].C +
                    D["C06531_T_2_2_6"].C +
                    D["C06531_T_2_2_7"].C;
                // Depends on the two sums above, so it must follow them. For example, 1,000 - 600
                // = 400.
                D["C06531_T_2_2_9"].C = D["C06531_T_2_1_10"].C -
                    D["C06531_T_2_2_8"].C;

                D["C06531_T_3_1_1"].C = isTokurei ? D["C06533_T_1_1_1"].C : 0;
                // Example: 400 × 0.75 = 300 before RoundDown. With isTokurei false, the input is
                // 0.
                D["C06531_T_3_1_2"].C = Utility.RoundDown(D["C06531_T_3_1_1"].C * 0.75M, 0);
                D["C06531_T_3_2_1"].C = isTokurei ? D["C06533_T_2_1_1"].C : 0;
                D["C06531_T_3_2_2"].C = isTokurei ? D["C06533_T_2_1_2"].C : 0;
                // By operator precedence, the 0.75 applies only to T_3_2_2. For example, 1,000 -
                // 800 × 0.75 = 400.
                D["C06531_T_3_2_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["C06531_T_3_2_1"].C -
                    D["C06531_T_3_2_2"].C * 0.75M, 0));
                // This final total must come after every part it adds.
                D["C06531_T_3_1_3"].C = D["C06531_T_1_1_3"].C +
                    D["C06531_T_2_2_9"].C +
                    D["C06531_T_3_1_2"].C +
                    D["C06531_T_3_2_3"].C;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 項目をクリアします。
		/// </summary>
		/// <param name="D">グロスモセキュアデータクラス</param>
		private void ClearFields(DataManager D_)
		{
			D_["C06531_T_1_1_1"].C = 0;
			D_["C06531_T_5_1_1"].S = "";
		}
	}
}
