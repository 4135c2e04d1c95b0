/*
 * Sums the C06532 detail tables into the totals that ReductionSchedule1Calculator reads. Column C3
 * of C065321 goes to C06532_T_1_1_1. Columns C3 and C4 of C065322 go to C06532_T_2_1_1 and
 * C06532_T_2_1_2. A filled row after the tenth in either table sets C06532_T_5_1_1 to "1".
 */
namespace Hand.Fendevio.Hojin37
{
    using System;
    using System.Data;
    using Hand.Fendevio.Lambda;

	/// <summary>
	/// [C06532] 別表六（六）“租税特別措置法関係”を適用している会社の雛型１の計算処理を行います。
	/// </summary>
	public class DetailTotalsCalculator : ICalculate
	{

		/// <summary>
		/// 計算処理を行うフォーム名を取得します。
		/// </summary>
		public string FormName
		{
			get
			{
				return "C06532";
			}
		}
		
		/// <summary>
		/// [C06532] 別表六（六）“租税特別措置法関係”を適用している会社の雛型１の計算処理を行います。
		/// </summary>
		/// <param name="D">データへアクセスする為の唯一の経路</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
				// These fields only receive +=, so they start from zero. The flag starts empty.
				ClearFields(D);
				
				int i = 0;
				bool isRetCode = false; //V3.3 帳票抑制のための改善		

				//retヌキ対応
				foreach(System.Data.DataRow row in D.T.Tables["C065321"].Select("", "VIEWIDX")){
					i++;
					D["C06532_T_1_1_1"].C +=(decimal)row["C3"];
					// Only the eleventh and later rows in VIEWIDX order are tested. The test stops
					// after its first hit, while the summing goes on.
					if (isRetCode == false && i > 10) //明細のヌケ部分にデータがある場合に明細欄に追加
					{
						if(!"".Equals(row["C1"])||!"".Equals(row["C2"])||0!=(decimal)row["C3"]||0!=(int)row["C4"]||0!=(decimal)row["C5"]||!"".Equals(row["C6"])){
						isRetCode=true;
						}
					}
				}

				//retヌキ対応			
				DataRow[] D32s = D.T.Tables["C065322"].Select("", "VIEWIDX");
				// Resets the count so the second table is also tested only from its eleventh row.
				i = 0;
				foreach(System.Data.DataRow row in D32s){
					i++;
					D["C06532_T_2_1_1"].C += (decimal)row["C3"];
					D["C06532_T_2_1_2"].C += (decimal)row["C4"];
					if (isRetCode == false && i > 10) //明細のヌケ部分にデータがある場合に明細欄に追加
					{
						// Here C5 must be an int and C3, C4 and C6 decimals, or the casts throw.
						if(!"".Equals(row["C1"]) || !"".Equals(row["C2"])||0!=(decimal)row["C3"]||0!=(decimal)row["C4"] || 0!=(int)row["C5"] || 0!=(decimal)row["C6"] || !"".Equals(row["C7"])){
						isRetCode=true;
						}
					}
				}	

				if (isRetCode)
				{
					//V3.3 帳票抑制処理の改善
					D["C06532_T_5_1_1"].S = "1";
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
			D_["C06532_T_1_1_1"].C = 0;
			D_["C06532_T_2_1_1"].C = 0;
			D_["C06532_T_2_1_2"].C = 0;
			D_["C06532_T_5_1_1"].S = "";
		}
	}
}
