/*
 * Fills in the C06540 totals held in the shared DataManager. ClearFields first zeroes two running
 * sums and the flag. Each row of tables C065401 and C065402 then adds its C4 to that table's sum,
 * and the difference between the two sums is written to C06540_T_2_1_2. A MainMenu entry for
 * C06522 decides whether that difference is kept as it is or passed through
 * Utility.NegativeToZero. A filled row after the tenth in either table sets C06540_T_5_1_1 to "1".
 */
namespace Hand.Fendevio.Hojin37
{
    using System;
    using System.Data;
    using Hand.Fendevio.Lambda;

	/// <summary>
	/// [C06540] 別表六（六）の計算処理を行います。
	/// </summary>
	public class BalanceCalculator : ICalculate
	{

		/// <summary>
		/// 計算処理を行うフォーム名を取得します。
		/// </summary>
		public string FormName
		{
			get
			{
				return "C06540";
			}
		}
		
		/// <summary>
		/// [C06540] 別表六（六）の計算処理を行います。
		/// </summary>
		/// <param name="D">データへアクセスする為の唯一の経路</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
                bool isTokurei = false;
                // Only the first matching MainMenu row is read. With no match isTokurei stays
                // false, and VISIBLE must hold a bool or the cast throws.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06522' AND KUBUN = 'TIHOU'");
                if ((rows.Length != 0) && ((bool)rows[0]["VISIBLE"]))
                {
                    isTokurei = true;
                }

                // This must run before the loops, which add onto these fields with +=. Without it,
                // a second Calculate would add onto the previous totals.
                ClearFields(D);

                int i = 0;
				bool isRetCode = false; //V3.3 帳票抑制のための改善
                
                //retヌキ対応
                rows = D.T.Tables["C065401"].Select("", "VIEWIDX");
                foreach (DataRow row in rows)
                {
                    i++;
                    D["C06540_T_1_1_1"].C += (decimal)row["C4"];
                    // Rows are counted in VIEWIDX order, so only the eleventh row onward is
                    // tested. Once isRetCode is true, later rows in both tables skip the test but
                    // are still summed.
                    if (isRetCode == false && i > 10) //明細のヌケ部分にデータがある場合に明細欄に追加
                    {
                        if (!"".Equals(row["C1"]) || !"".Equals(row["C2"]) || !"".Equals(row["C3"]) || 0 != (decimal)row["C4"] || 0 != (decimal)row["C5"] || !"".Equals(row["C6"]))
                        {
                            isRetCode = true;
                        }
                    }
                }

				//retヌキ対応
				rows = D.T.Tables["C065402"].Select("", "VIEWIDX");
				i = 0;
				foreach(System.Data.DataRow row in rows){
					i++;
					D["C06540_T_2_1_1"].C += (decimal)row["C4"];
					if (isRetCode == false && i > 10) //明細のヌケ部分にデータがある場合に明細欄に追加
					{
						if(!"".Equals(row["C1"])||!"".Equals(row["C2"])||!"".Equals(row["C3"])||0!=(decimal)row["C4"]||0!=(decimal)row["C5"]||!"".Equals(row["C6"])){
						    isRetCode=true;
						}
					}
				}
				
				// Example: sums of 500 and 800 give -300. That value is stored as is when
				// isTokurei is true; otherwise it goes through Utility.NegativeToZero first.
				D["C06540_T_2_1_2"].C = isTokurei ? D["C06540_T_1_1_1"].C - D["C06540_T_2_1_1"].C : Utility.NegativeToZero(D["C06540_T_1_1_1"].C - D["C06540_T_2_1_1"].C);

				if (isRetCode)
				{
					//V3.3 帳票抑制処理の改善
					D["C06540_T_5_1_1"].S = "1";
				}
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
			D_["C06540_T_1_1_1"].C = 0;
			D_["C06540_T_2_1_1"].C = 0;
			D_["C06540_T_5_1_1"].S = "";
		}
	}
}
