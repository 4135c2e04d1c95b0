/*
 * Recomputes summary sheet H08000 from header fields and the four grid tables H080001 to H080004
 * in D.T. ClearFields zeroes the totals that the loops grow with +=. The 適用/不適用 choice in T_8_1_2
 * then sets a code, the input attributes and which per-row formula is used. Each table's rows get
 * derived columns and add into totals, which are combined into T_1_1_12. H080002 is walked twice
 * because C19 and C20 divide by the full T_4_1_3 that only the first pass completes.
 */
namespace Hand.Fendevio.Hojin37
{
	public class CalculateH08000 : Hand.Fendevio.Lambda.ICalculate
	{
		#region プロパティ
		///--------------------------------------------------
		///<summary>画面ナンバーの取得
		///</summary>
		///<returns>画面ナンバー</returns>
		///--------------------------------------------------
		public string FormName
		{
			get { return "H08000"; }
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
                // Must run before the loops, which add to their totals with +=; without it each
                // call would add onto the last result.
                ClearFields(D);

                //① 総括表 
                switch (D["H08000_T_8_1_2"].S)
                {
                    // Any text other than the two choices, empty included, gives code 0 and keeps
                    // the three inputs open.
                    case "適用": D["H08000_T_8_1_1"].I = 1; break;
                    case "不適用": D["H08000_T_8_1_1"].I = 2; break;
                    default: D["H08000_T_8_1_1"].I = 0; break;
                }
                if (D["H08000_T_8_1_2"].S == "不適用")
                {
                    D["H08000_T_8_1_3"].A = Hand.Fendevio.Lambda.FieldAttribute.UnInput;
                    D["H08000_T_8_1_4"].A = Hand.Fendevio.Lambda.FieldAttribute.UnInput;
                    D["H08000_T_8_1_5"].A = Hand.Fendevio.Lambda.FieldAttribute.UnInput;
                }
                else
                {
                    // Only UnInput is reset to Normal; any other attribute already set is left
                    // alone.
                    if (D["H08000_T_8_1_3"].A == Hand.Fendevio.Lambda.FieldAttribute.UnInput)
                        D["H08000_T_8_1_3"].A = Hand.Fendevio.Lambda.FieldAttribute.Normal;
                    if (D["H08000_T_8_1_4"].A == Hand.Fendevio.Lambda.FieldAttribute.UnInput)
                        D["H08000_T_8_1_4"].A = Hand.Fendevio.Lambda.FieldAttribute.Normal;
                    if (D["H08000_T_8_1_5"].A == Hand.Fendevio.Lambda.FieldAttribute.UnInput)
                        D["H08000_T_8_1_5"].A = Hand.Fendevio.Lambda.FieldAttribute.Normal;
                }

                if (D["H08000_T_8_1_2"].S == "不適用")
                {
                    D["H08000_T_8_1_3"].C = 0;
                    D["H08000_T_8_1_4"].C = 0;
                    D["H08000_T_8_1_5"].C = 0;
                }
                // Net amount used for C20 below, e.g. 1,000 - 200 + 50 gives 850.
                D["H08000_T_8_1_6"].C = D["H08000_T_8_1_3"].C - D["H08000_T_8_1_4"].C + D["H08000_T_8_1_5"].C;



                //計算(合計）
                //① 組織再編成に係る株式による譲受けの場合
                //②
                for (int i = 0; i < D.T.Tables["H080001"].Rows.Count; i++)
                {
                    // The casts need decimal cells; a DBNull cell makes them throw. C5 is written
                    // before it is added to T_3_1_3.
                    var datarow = D.T.Tables["H080001"].Rows[i];
                    datarow.BeginEdit();
                    datarow["C5"] = (decimal)datarow["C3"] - (decimal)datarow["C4"];

                    D["H08000_T_3_1_1"].C += (decimal)datarow["C3"];
                    D["H08000_T_3_1_2"].C += (decimal)datarow["C4"];
                    D["H08000_T_3_1_3"].C += (decimal)datarow["C5"];
                    datarow.EndEdit();
                }

                //③ 適格合併に該当しない合併の場合
                //list3
                for (int i = 0; i < D.T.Tables["H080002"].Rows.Count; i++)
                {
                    var datarow = D.T.Tables["H080002"].Rows[i];
                    datarow.BeginEdit();
                    datarow["C8"] = Hand.Fendevio.Lambda.Utility.GengoNo(datarow["C16"].ToString());
                    datarow["C12"] = Hand.Fendevio.Lambda.Utility.GengoNo(datarow["C17"].ToString());
                    datarow["C7"] = (decimal)datarow["C5"] - (decimal)datarow["C6"];

                    D["H08000_T_4_1_1"].C += (decimal)datarow["C5"];
                    D["H08000_T_4_1_2"].C += (decimal)datarow["C6"];
                    D["H08000_T_4_1_3"].C += (decimal)datarow["C7"];
                    datarow.EndEdit();
                }

                //合計（月数・計算結果の編集）
                //list3
                for (int i = 0; i < D.T.Tables["H080002"].Rows.Count; i++)
                {
                    var datarow = D.T.Tables["H080002"].Rows[i];
                    datarow.BeginEdit();
                    //適格合併により移転を受けた資産の帳簿価額に係る損金及び適格合併により移転を受けた負債の帳簿価額に係る益金の額
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C18"))
                        datarow["C18"] = D["H08000_T_8_1_2"].S == "不適用" ? Hand.Fendevio.Lambda.Utility.RoundDown((decimal)datarow["C7"] * 0.04M, 0) : 0;
                    //適格合併により移転を受けた資産で差額又は差損が生じているものごとに計算した場合の償却額が算定できるものの譲渡損益事業年度ごとの金額
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C19"))
                        if (D["H08000_T_8_1_2"].S == "適用")
                            datarow["C19"] = D["H08000_T_4_1_3"].C == 0 ? 0 : Hand.Fendevio.Lambda.Utility.RoundDown((decimal)datarow["C7"] / D["H08000_T_4_1_3"].C, -5);
                        else
                            datarow["C19"] = 0;
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C20"))
                    {
                        if (D["H08000_T_8_1_2"].S == "適用")
                            datarow["C20"] = D["H08000_T_4_1_3"].C == 0 ? 0 : Hand.Fendevio.Lambda.Utility.RoundDown(D["H08000_T_8_1_6"].C * 0.1M * (decimal)datarow["C7"] / D["H08000_T_4_1_3"].C, 0);
                        else
                            datarow["C20"] = 0;
                    }
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(datarow, "C21"))
                        datarow["C21"] = D["H08000_T_8_1_2"].S == "不適用" ? (decimal)datarow["C18"] : (decimal)datarow["C20"];

                    D["H08000_T_4_1_4"].C += (decimal)datarow["C18"];
                    D["H08000_T_4_1_6"].C += (decimal)datarow["C20"];
                    D["H08000_T_4_1_7"].C += (decimal)datarow["C21"];

                    datarow.EndEdit();
                }
                // Set to 1 when any H080002 row holds a non-zero C19, else 0; it is assigned
                // directly, so ClearFields does not touch it.
                D["H08000_T_4_1_5"].C = D.T.Tables["H080002"].Select("C19 <> 0").Length > 0 ? 1.00000M : 0;


                //④ 資本関係がある法人との間で行った合併に係る被合併法人の留保金額に対する税額等の調整の場合
                for (int i = 0; i < D.T.Tables["H080003"].Rows.Count; i++)
                {
                    var datarow = D.T.Tables["H080003"].Rows[i];
                    datarow.BeginEdit();
                    datarow["C3"] = Hand.Fendevio.Lambda.Utility.GengoNo(datarow["C12"].ToString());
                    datarow["C7"] = Hand.Fendevio.Lambda.Utility.GengoNo(datarow["C13"].ToString());
                    // C11 is only totalled; C3 and C7 are era numbers from the strings in C12 and
                    // C13.
                    D["H08000_T_5_1_1"].C += (decimal)datarow["C11"];
                    datarow.EndEdit();
                }

                //⑥資本関係がある法人との間で行った合併に係る移転を受けた利子等の損金不算入額の調整額等
                for (int i = 0; i < D.T.Tables["H080004"].Rows.Count; i++)
                {
                    var datarow = D.T.Tables["H080004"].Rows[i];
                    datarow.BeginEdit();
                    datarow["C3"] = Hand.Fendevio.Lambda.Utility.GengoNo(datarow["C12"].ToString());
                    datarow["C10"] = (decimal)datarow["C8"] - (decimal)datarow["C9"];

                    D["H08000_T_7_1_1"].C += (decimal)datarow["C8"];
                    D["H08000_T_7_1_2"].C += (decimal)datarow["C9"];
                    D["H08000_T_7_1_3"].C += (decimal)datarow["C10"];
                    // C11 must be stored as a byte for this unboxing cast; rows with 1 also add
                    // their C10 to T_7_1_4.
                    if ((byte)datarow["C11"] == 1)
                    {
                        D["H08000_T_7_1_4"].C += (decimal)datarow["C10"];
                    }
                    datarow.EndEdit();
                }

                // Copies section totals into the T_1_1 lines used by the final formula.
                D["H08000_T_1_1_1"].C = D["H08000_T_3_1_3"].C;
                D["H08000_T_1_1_8"].C = D["H08000_T_4_1_3"].C;
                D["H08000_T_1_1_11"].C = D["H08000_T_5_1_1"].C;
                D["H08000_T_1_1_16"].C = D["H08000_T_7_1_3"].C;
                decimal dc85, dcNasijyo, dcRate;
                dc85 = 0;
                dcNasijyo = 0;
                // Rate applied to T_1_1_16: 0.2 when T_6_1_2 is 0, 0.4 for any other value.
                dcRate = D["H08000_T_6_1_2"].I == 0 ? 0.2M : 0.4M;//【0.2 = 20%】【0.4 = 40%】
                dc85 = D["H08000_T_1_1_1"].C;
                dcNasijyo = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H08000_T_1_1_8"].C - D["H08000_T_4_1_7"].C);
                // Example: T_1_1_1 of 1,000 gives 500; T_1_1_8 of 1,200 less T_4_1_7 of 200 gives
                // 1,000; T_1_1_11 is 100; T_1_1_16 of 300 at rate 0.2 gives 60; the sum is 1,660.
                D["H08000_T_1_1_12"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown(dc85 * 0.5M, 0)
                                                                           + dcNasijyo
                                                                           + D["H08000_T_1_1_11"].C
                                                                           + Hand.Fendevio.Lambda.Utility.RoundDown(D["H08000_T_1_1_16"].C * dcRate, 0));

            }
            catch (System.Exception E)
            {
                throw E;
            }
		}

		/// <summary>
		/// Zeroes every total the loops add into with +=; fields assigned outright elsewhere are
		/// left out.
		/// </summary>
		private void ClearFields(Lambda.DataManager D_)
		{
			D_["H08000_T_3_1_1"].C = 0;
			D_["H08000_T_3_1_2"].C = 0;
			D_["H08000_T_3_1_3"].C = 0;
			D_["H08000_T_4_1_1"].C = 0;
			D_["H08000_T_4_1_2"].C = 0;
			D_["H08000_T_4_1_3"].C = 0;
			D_["H08000_T_4_1_4"].C = 0;
			D_["H08000_T_4_1_6"].C = 0;
			D_["H08000_T_4_1_7"].C = 0;
			D_["H08000_T_5_1_1"].C = 0;
			D_["H08000_T_7_1_1"].C = 0;
			D_["H08000_T_7_1_2"].C = 0;
			D_["H08000_T_7_1_3"].C = 0;
			D_["H08000_T_7_1_4"].C = 0;
		}

		#endregion
	}
}
