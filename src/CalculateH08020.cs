/*
 * Recomputes every row of grid table H080201 and writes two totals: the sum of C18 into
 * H08020_T_1_1_1 and the sum of C36 into H08020_T_1_1_2. Within a row the columns build on each
 * other: C26 and C27 feed C28 to C31, C29 feeds C16 and C32, and C31 feeds C34 and C36. The order
 * of the steps inside the loop therefore matters. C26, C28 and C30 can hold an empty string
 * meaning no value, while the other amounts are read as decimals.
 */
namespace Hand.Fendevio.Hojin37
{
	public class CalculateH08020 : Hand.Fendevio.Lambda.ICalculate
	{
		#region プロパティ
		///--------------------------------------------------
		///<summary>画面ナンバーの取得
		///</summary>
		///<returns>画面ナンバー</returns>
		///--------------------------------------------------
		public string FormName
		{
			get { return "H08020"; }
		}
		#endregion

		#region メソッド
		///--------------------------------------------------
		///<summary>画面プログラム側で使用する総括計算
		///</summary>
		///<param name="D">データマネージャー</param>
		///--------------------------------------------------
		public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
		{
            try
            {
                // Local totals start at zero on each call, so the written totals reflect only the
                // current rows.
                decimal D41, D43;
                D41 = 0;
                D43 = 0;
                //総括シートのデータ
                //移転資産譲渡利益額 （別表②）
                //移転資産譲渡損失額 （別表②）
                //グリッド仕様変更により行数が増減できるようにcountでの件数取得を行う
                for (int i = 0; i < D.T.Tables["H080201"].Rows.Count; i++)
                {
                    var datarow = D.T.Tables["H080201"].Rows[i];
                    datarow.BeginEdit();
                    datarow["C6"] = Hand.Fendevio.Lambda.Utility.GengoNo(datarow["C37"].ToString());
                    decimal dc21, dc11, dc24;

                    //C26:○D=A×C÷B(1円未満切捨）,C27:○E=D×C÷B(1円未満切捨）
                    //A=適格合併により当該転資産を移転した法人の合併の日の前日を含む事業年度終了の時の当該移転資産の帳簿価額＝B23:帳簿価額
                    //B＝当該適格合併により交付された被合併法人の株式の数＝B22:交付株式数
                    //C＝適格合併により当該移転資産を移転した法人の当該合併により交付された株式の数＝B25:帳簿価額-C23：株式数
                    //D＝適格合併の時において、当該移転に資産に係る被合併法人等株式Ｅの時価＝B12:時価(C26)
                    //E＝D×C÷B＝B13:時価(C27)
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C26"))
                    {
                        dc21 = HojinUtility.ConvDeci(datarow["C22"]);
                        dc11 = HojinUtility.ConvDeci(datarow["C12"]);
                        dc24 = HojinUtility.ConvDeci(datarow["C24"]);
                        // Guarded against C22 being 0; a result of 0 is stored as an empty string.
                        // Example: C12 900, C24 40 and C22 120 give 300 before RoundDown.
                        decimal dcAns = dc21 != 0 ? Hand.Fendevio.Lambda.Utility.RoundDown(dc11 * dc24 / dc21, -2) : 0;                        
                        datarow["C26"] = dcAns == 0 ? "" : dcAns.ToString();
                    }
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C27"))
                    {                                                             
                        // C27 is C13 × C25 / C23, or 0 when C23 is 0.
                        datarow["C27"] = (decimal)datarow["C23"] != 0 ? Hand.Fendevio.Lambda.Utility.RoundDown((decimal)datarow["C13"] * (decimal)datarow["C25"] / (decimal)datarow["C23"], 0) : 0;
                    }

                    // With C20 "有", C28 and C29 fall back to C12 and C13 when C26 is empty or "0"
                    // and when C27 is 0; otherwise both are cleared. These two are written on
                    // every row, not gated by DataFieldInputCheck.
                    if ((string)datarow["C20"] == "有")
                    {
                        datarow["C28"] = (string)datarow["C26"] != "0" && (string)datarow["C26"] != "" ? datarow["C26"] : datarow["C12"];
                        datarow["C29"] = (decimal)datarow["C27"] != 0 ? datarow["C27"] : datarow["C13"];
                    }
                    else
                    {
                        datarow["C28"] = "";
                        datarow["C29"] = 0;
                    }
                    //C30:○Ｆ=G×H÷I(1円未満切捨）,C31:○Ｇ=J×Ｆ÷Ｆ(1円未満切捨）
                    //Ｆ＝適格合併により当該移転資産を移転した法人の合併の日の前日を含む事業年度終了の時の当該移転資産の帳簿価額 = B23
                    //Ｈ は前述のＡ = B24
                    //Ｇ＝適格合併により交付された自己株式の時価 = B14
                    //Ｉ =　で求めた C25：交付株式数 
                    //J＝上記○Ｂと同様 = B25
                    //Ｆ＝上記○Ｂと同様 = B26
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C30"))
                    {
                        if ((string)datarow["C20"] == "有")
                        {
                            // Same fallback as C28: a usable C26 means C30 is computed from C14
                            // the way C26 was computed from C12, else C30 takes C14 as is.
                            if ((string)datarow["C26"] != "0" && (string)datarow["C26"] != "")
                            {
                                dc21 = HojinUtility.ConvDeci(datarow["C22"]);
                                dc11 = HojinUtility.ConvDeci(datarow["C14"]);
                                dc24 = HojinUtility.ConvDeci(datarow["C24"]);
                                decimal dcAns = dc21 != 0 ? Hand.Fendevio.Lambda.Utility.RoundDown(dc11 * dc24 / dc21, -2) : 0;                                
                                datarow["C30"] = dcAns == 0 ? "" : dcAns.ToString();
                            }
                            else
                            {
                                datarow["C30"] = datarow["C14"];
                            }
                        }
                        else
                        {
                            datarow["C30"] = "";
                        }
                    }

                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C31"))
                    {
                        if ((string)datarow["C20"] == "有")
                        {
                            // With C27 non-zero, C31 is C15 × C25 / C23 (0 when C23 is 0); with
                            // C27 at 0 it takes C15 unchanged.
                            datarow["C31"] = (decimal)datarow["C27"] != 0 ? (decimal)datarow["C23"] != 0 ? Hand.Fendevio.Lambda.Utility.RoundDown((decimal)datarow["C15"] * (decimal)datarow["C25"] / (decimal)datarow["C23"], 0) : 0 : datarow["C15"];
                        }
                        else
                        {
                            datarow["C31"] = 0;
                        }
                    }
                    //移転資産譲渡利益額
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C16"))
                        datarow["C16"] = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown(((decimal)datarow["C13"] - (decimal)datarow["C29"]) * 0.05M, 0));
                    datarow["C32"] = Hand.Fendevio.Lambda.Utility.NegativeToZero((decimal)datarow["C13"] - (decimal)datarow["C29"] - (decimal)datarow["C16"]);
                    // C18, the per-row amount totalled into T_1_1_1, adds C17 and C33 to C32.
                    datarow["C18"] = (decimal)datarow["C32"] + (decimal)datarow["C17"] + (decimal)datarow["C33"];
                    //移転資産譲渡損失額
                    datarow["C34"] = Hand.Fendevio.Lambda.Utility.NegativeToZero((decimal)datarow["C15"] - (decimal)datarow["C31"]);  
                    // C36 is the loss after C35 is taken off, totalled into T_1_1_2.
                    datarow["C36"] = Hand.Fendevio.Lambda.Utility.NegativeToZero((decimal)datarow["C34"] - (decimal)datarow["C35"]);
	                
                    datarow.EndEdit();

                    // Read after EndEdit, so the totals use the committed row values.
                    D41 += (decimal)datarow["C18"];
                    D43 += (decimal)datarow["C36"];
                }
                D["H08020_T_1_1_1"].C = D41;//D40
                D["H08020_T_1_1_2"].C = D43;//D42
            }
            catch (System.Exception E)
            {
                throw E;
            }
		}
		#endregion
	}
}
