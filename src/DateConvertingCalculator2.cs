/*
 * Recomputes form C06551 from its two detail tables, C065511 and C065512. After ClearFields zeroes
 * the totals and the flag, each row in VIEWIDX order gets C5 and C9 from Utility.GengoNo of the
 * strings C105 and C109, and its C13 is added to 1_1_1 or 2_1_1. 2_1_2 is then the first total
 * less the second. If a row after the tenth in either table has any nonempty or nonzero value,
 * 5_1_1 is set to "1".
 */
namespace Hand.Fendevio.Hojin37
{
    using System;
    using System.Data;
    using Hand.Fendevio.Lambda;

	/// <summary>
	/// [C06551] 別表六（六）の計算処理を行います。
	/// </summary>
	public class DateConvertingCalculator2 : ICalculate
	{

		/// <summary>
		/// 計算処理を行うフォーム名を取得します。
		/// </summary>
		public string FormName
		{
			get
			{
				return "C06551";
			}
		}
		
		/// <summary>
		/// [C06551] 別表六（六）の計算処理を行います。
		/// </summary>
		/// <param name="D">データへアクセスする為の唯一の経路</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
                bool isTokurei = false;
                // isTokurei is true only when the first MainMenu row for C06525 with KUBUN TIHOU
                // is VISIBLE; it decides at the end whether the difference may stay negative.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06525' AND KUBUN = 'TIHOU'");
                if ((rows.Length != 0) && ((bool)rows[0]["VISIBLE"]))
                {
                    isTokurei = true;
                }

                // Must run before the loops, because the totals are built with += on the stored
                // fields and would otherwise add onto the previous call's totals.
                ClearFields(D);

                int i = 0;
				bool isRetCode = false; //V3.3 帳票抑制のための改善
                
				
				//明細①
                //retヌキ対応
                rows = D.T.Tables["C065511"].Select("", "VIEWIDX");
                foreach (DataRow row in rows)
                {
                    i++;

					row.BeginEdit();
					row["C5"] = Utility.GengoNo(row["C105"].ToString());
					row["C9"] = Utility.GengoNo(row["C109"].ToString());

                    D["C06551_T_1_1_1"].C += (decimal)row["C13"];

                    // Rows up to the tenth are never checked, and once a later row is found the
                    // check is skipped for the rest of both tables.
                    if (isRetCode == false && i > 10) //明細のヌケ部分にデータがある場合に明細欄に追加
                    {
                        if (!"".Equals(row["C1"]) || !"".Equals(row["C2"]) || !"".Equals(row["C3"]) || !"".Equals(row["C4"]) ||
                            0 != (int)row["C6"] || 0 != (int)row["C7"] || 0 != (int)row["C8"] || 0 != (int)row["C10"] || 0 != (int)row["C11"] ||0 != (int)row["C12"] || 
                            0 != (decimal)row["C13"] || !"".Equals(row["C14"]))
                        {
                            isRetCode = true;
                        }
                    }

					row.EndEdit();
				}
				
				//明細②
                //retヌキ対応
                rows = D.T.Tables["C065512"].Select("", "VIEWIDX");
                // The counter restarts so the first ten rows of the second table are also exempt.
                i = 0;
                foreach(System.Data.DataRow row in rows){
                    
					row.BeginEdit();
					row["C5"] = Utility.GengoNo(row["C105"].ToString());
					row["C9"] = Utility.GengoNo(row["C109"].ToString());

                    i++;
                    D["C06551_T_2_1_1"].C += (decimal)row["C13"];

                    if (isRetCode == false && i > 10) //明細のヌケ部分にデータがある場合に明細欄に追加
                    {
                        if (!"".Equals(row["C1"]) || !"".Equals(row["C2"]) || !"".Equals(row["C3"]) || !"".Equals(row["C4"]) ||
                            0 != (int)row["C6"] || 0 != (int)row["C7"] || 0 != (int)row["C8"] || 0 != (int)row["C10"] || 0 != (int)row["C11"] || 0 != (int)row["C12"] || 
                            0 != (decimal)row["C13"] || !"".Equals(row["C14"]))
                        {
                            isRetCode = true;
                        }
                    }
					
					row.EndEdit();
				}

                // Totals of 500 and 800 give −300 when isTokurei is true; otherwise the same −300
                // passes through NegativeToZero.
                D["C06551_T_2_1_2"].C = isTokurei ? D["C06551_T_1_1_1"].C - D["C06551_T_2_1_1"].C : Utility.NegativeToZero(D["C06551_T_1_1_1"].C - D["C06551_T_2_1_1"].C);


                if (isRetCode)
                {
                    //V3.3 帳票抑制処理の改善
                    D["C06551_T_5_1_1"].S = "1";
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
			D_["C06551_T_1_1_1"].C = 0;
			D_["C06551_T_2_1_1"].C = 0;
			D_["C06551_T_5_1_1"].S = "";
		}
	}
}
