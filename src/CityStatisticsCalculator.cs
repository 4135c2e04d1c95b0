/*
 * Fills table C100021 and the C10002 summary fields from the DataManager, and only when
 * K01000_T_1_1_40 equals 1. Rows are written in three blocks: one per CJIGYO1 row with a non-empty
 * C3, one subtotal row per distinct non-empty C27 code, and one per C060001 row. The counter
 * intReadCnt is the shared write position across all three blocks, so they must run in this order.
 * Afterwards every row is renumbered in VIEWIDX by C1 order. The C060001 column totals, the header
 * fields copied from CKYOTU and CKKISO, and the labels chosen by CKYOTU_T_3_1_2.I complete the
 * summary fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;

namespace Hand.Fendevio.Hojin37
{
	public class CityStatisticsCalculator :ICalculate
	{
		/// <summary>
		/// Returns the same identifier that prefixes every output field written below.
		/// </summary>
		public string FormName {
			get{
				return "C10002";
			}
		}
		
		/// <summary>
		/// Reads and writes only through D, and returns without changing anything unless
		/// K01000_T_1_1_40 is exactly 1.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try{
				if(D["K01000_T_1_1_40"].C != 1){
					return;
				}
				
				//	計算結果フィールドの初期化を行う
				ClearFields(D);
				
				// ↓初期化処理
				DataRow[] arr_CJIGYO1, arr_C100021, arr_C060001;
				// CJIGYO1 rows with an empty C3 are skipped, and the kept rows stay in VIEWIDX
				// order, so detail row i below comes from arr_CJIGYO1[i].
				arr_CJIGYO1 = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");
				D.T.Tables["C100021"].Clear();
				// The loop below indexes Rows[i] directly, so it relies on this call leaving at
				// least one row per selected CJIGYO1 row.
				D.CreateInitDBRows("C100021", arr_CJIGYO1.Length);
				
				DataRow dr;

				int intReadCnt = 0;
				// decTemp1 to decTemp3 carry per-row values in the first loop and are reused as
				// totals later, while decTemp4 to decTemp18 are touched only in the C060001 loop,
				// so they still start from the zero set here.
				decimal decTemp1, decTemp2, decTemp3, decTemp4, decTemp5, decTemp6, decTemp7, decTemp8, decTemp9, decTemp10;
				decimal decTemp11, decTemp12, decTemp13, decTemp14, decTemp15, decTemp16, decTemp17, decTemp18;
                decTemp1 = decTemp2 = decTemp3 = decTemp4 = decTemp5 = decTemp6 = decTemp7 = decTemp8 = decTemp9 = decTemp10 = 0;
                decTemp11 = decTemp12 = decTemp13 = decTemp14 = decTemp15 = decTemp16 = decTemp17 = decTemp18 = 0;
				
				//ここから内訳名称ごと従業者数の計算
                List<SeireiSyokei> syokeiKeisans = new List<SeireiSyokei>();
				for(int i = 0; i < arr_CJIGYO1.Length; i++){
					dr = D.T.Tables["C100021"].Rows[i];
					dr.BeginEdit();
					dr["C1"] = arr_CJIGYO1[i]["C24"];
					dr["C2"] = arr_CJIGYO1[i]["C1"];
					dr["C3"] = arr_CJIGYO1[i]["C23"];
					dr["C4"] = (int)arr_CJIGYO1[i]["C25"];
					dr["C5"] = arr_CJIGYO1[i]["C6"];
					// C22 takes C29 only when CKYOTU_T_3_1_2.C is 1, otherwise it is zero.
					dr["C22"] = D["CKYOTU_T_3_1_2"].C == 1 ? Convert.ToDecimal(arr_CJIGYO1[i]["C29"]) : 0;
					// The mode in CKYOTU_T_3_1_2.I picks the source column for C6: C9 for 0 or 1,
					// C11 for 2, C30 for 3, C31 for 4.
					switch(D["CKYOTU_T_3_1_2"].I){
						case 0:
						case 1:
							decTemp1 = Convert.ToDecimal(arr_CJIGYO1[i]["C9"]);
							break;
						
						case 2:
							decTemp1 = Convert.ToDecimal(arr_CJIGYO1[i]["C11"]);
							break; 
							
						case 3:
							decTemp1 = Convert.ToDecimal(arr_CJIGYO1[i]["C30"]);
							break;
							
						case 4:
							decTemp1 = Convert.ToDecimal(arr_CJIGYO1[i]["C31"]);
							break;
					}
					dr["C6"] = decTemp1;
					dr["C7"] = 0;
					dr["C8"] = 0;
					dr["C9"] = 0;
					dr["C10"] = 0;
					dr["C11"] = 0;
					dr["C12"] = 0;
					dr["C23"] = 0;
					decTemp2 = Convert.ToDecimal(arr_CJIGYO1[i]["C7"]);
					dr["C13"] = decTemp2;
					dr["C14"] = 0;
					// C15 comes from C10 in mode 0, is zero in modes 1 and 2, and comes from C11
					// in modes 3 and 4, so C11 can feed both C6 and C15 in some modes.
					switch(D["CKYOTU_T_3_1_2"].I){
						case 0:
							decTemp3 = Convert.ToDecimal(arr_CJIGYO1[i]["C10"]);
							break;
						
						case 1:
						case 2:
							decTemp3 = 0;
							break;
						
						case 3:
						case 4:
							decTemp3 = Convert.ToDecimal(arr_CJIGYO1[i]["C11"]);
							break;
					}
					dr["C15"] = decTemp3;
					dr["C16"] = 0;
					dr["C17"] = 0;
					dr["C18"] = 0;
					dr["C19"] = 0;
					dr["C20"] = 0;
					dr["C21"] = 0;
					dr["C24"] = 0;
					intReadCnt++;

                    // Rows with a non-empty C27 are grouped by that code, and each group sums the
                    // C6, C13 and C15 values just written. For example, codes A, B, A give two
                    // entries in first-seen order, with A holding the sum of the first and third
                    // rows.
                    string strSeireiCode = arr_CJIGYO1[i]["C27"].ToString();
                    if (strSeireiCode != "")
                    {
                        bool found = false;
                        if (syokeiKeisans.Count <= 0)
                        {
                            SeireiSyokei obj = new SeireiSyokei();
                            obj.CityCode = strSeireiCode;
                            obj.SumC6 = decTemp1;
                            obj.SubtotalFee = decTemp2;
                            obj.SubtotalCount = decTemp3;
                            syokeiKeisans.Add(obj);
                        }
                        else
                        {
                            // A linear search is enough here, and break stops at the single entry
                            // for this code because codes are never added twice.
                            foreach (SeireiSyokei arg in syokeiKeisans)
                            {
                                if (strSeireiCode == arg.CityCode)
                                {
                                    found = true;

                                    arg.SumC6 += decTemp1;
                                    arg.SubtotalFee += decTemp2;
                                    arg.SubtotalCount += decTemp3;
                                    break;
                                }
                            }
                            if (!found)
                            {
                                SeireiSyokei sk = new SeireiSyokei();
                                sk.CityCode = strSeireiCode;
                                sk.SumC6 = decTemp1;
                                sk.SubtotalFee = decTemp2;
                                sk.SubtotalCount = decTemp3;

                                syokeiKeisans.Add(sk);
                            }
                        }
                    }

					dr.EndEdit();
				}
                // This grows the table by one row per subtotal, and the rows are filled from
                // intReadCnt, which points just past the detail rows.
                D.CreateInitDBRows("C100021", D.T.Tables["C100021"].Rows.Count + syokeiKeisans.Count);
                foreach (SeireiSyokei sk in syokeiKeisans)
                {
                    dr = D.T.Tables["C100021"].Rows[intReadCnt++];
                    dr.BeginEdit();
                    // This key only orders rows in the C1 sort below. For code 13199 it becomes
                    // "13199413199", which places the subtotal row among the detail rows by string
                    // comparison of their C1 values.
                    dr["C1"] = sk.CityCode + "4" + sk.CityCode;
                    dr["C2"] = "";
                    dr["C3"] = sk.CityCode;
                    dr["C4"] = 2;
                    // Codes 13199 and 13999 get fixed labels, and any other code gets the name
                    // returned by MasterFileLibrary wrapped as ＜name小計＞.
                    if (sk.CityCode == "13199")
                        dr["C5"] = "＜東京都特別区小計＞";
                    else if (sk.CityCode == "13999")
                        dr["C5"] = "＜東京都市町村小計＞";
                    else
                        dr["C5"] = "＜" + new MasterFileLibrary().GetSyukeiyouCityName(sk.CityCode) + "小計＞";
                    dr["C22"] = 0;
                    dr["C6"] = sk.SumC6;
                    dr["C7"] = 0;
                    dr["C8"] = 0;
                    dr["C9"] = 0;
                    dr["C10"] = 0;
                    dr["C11"] = 0;
                    dr["C12"] = 0;
                    dr["C23"] = 0;

                    dr["C13"] = sk.SubtotalFee;
                    // C14 defaults to "0" and is replaced only for the two fixed codes.
                    dr["C14"] = "0";

                    if (sk.CityCode == "13199")
                    {
                        // This takes the first C060001 row, in VIEWIDX order, whose C1 is '48' or
                        // '49'. It uses column C46 for 13199 and C49 for 13999, divided by 1000,
                        // so 2500000 becomes 2500. If no such row exists, C14 stays "0".
                        arr_C060001 = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                        if (arr_C060001.Length != 0)
                        {
                            dr["C14"] = (Decimal)arr_C060001[0]["C46"] / 1000;
                        }
                    }
                    else if (sk.CityCode == "13999")
                    {
                        arr_C060001 = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                        if (arr_C060001.Length != 0)
                        {
                            dr["C14"] = (Decimal)arr_C060001[0]["C49"] / 1000;
                        }
                    }

                    dr["C15"] = sk.SubtotalCount;
                    dr["C16"] = 0;
                    dr["C17"] = 0;
                    dr["C18"] = 0;
                    dr["C19"] = 0;
                    dr["C20"] = 0;
                    dr["C21"] = 0;
                    dr["C24"] = 0;
                    dr.EndEdit();
                }

                //ここから課税客体の計算
                decTemp1 = decTemp2 = decTemp3 = 0;
                // Every C060001 row is copied and none is filtered, so the grand totals cover all
                // of them.
                arr_C060001 = D.T.Tables["C060001"].Select("", "VIEWIDX");
				D.CreateInitDBRows("C100021", D.T.Tables["C100021"].Rows.Count + arr_C060001.Length);
				for(int i = 0; i < arr_C060001.Length; i++){
					dr = D.T.Tables["C100021"].Rows[intReadCnt++];
					dr.BeginEdit();
					// Columns C601 to C622 map onto the output columns. C621 and C622 land in C23
					// and C24, which sit out of sequence.
					dr["C1"] = arr_C060001[i]["C601"];
					dr["C2"] = "";
					dr["C3"] = arr_C060001[i]["C602"];
					dr["C4"] = (int)arr_C060001[i]["C603"];
					dr["C5"] = arr_C060001[i]["C604"];
					dr["C22"] = 0;
					dr["C6"] = arr_C060001[i]["C605"];
					dr["C7"] = arr_C060001[i]["C606"];
					dr["C8"] = arr_C060001[i]["C607"];
					dr["C9"] = arr_C060001[i]["C608"];
					dr["C10"] = arr_C060001[i]["C609"];
					dr["C11"] = arr_C060001[i]["C610"];
					dr["C12"] = arr_C060001[i]["C611"];
					dr["C23"] = arr_C060001[i]["C621"];
					dr["C13"] = arr_C060001[i]["C612"];
					dr["C14"] = arr_C060001[i]["C613"];
					dr["C15"] = arr_C060001[i]["C614"];
					dr["C16"] = arr_C060001[i]["C615"];
					dr["C17"] = arr_C060001[i]["C616"];
					dr["C18"] = arr_C060001[i]["C617"];
					dr["C19"] = arr_C060001[i]["C618"];
					dr["C20"] = arr_C060001[i]["C619"];
					dr["C21"] = arr_C060001[i]["C620"];
					dr["C24"] = arr_C060001[i]["C622"];
					// These eighteen sums become the C10002_T_2 summary fields. decTemp17 (C621)
					// and decTemp18 (C622) go to the _10_ fields.
					decTemp1 += (Decimal)arr_C060001[i]["C605"];
					decTemp2 += (Decimal)arr_C060001[i]["C606"];
					decTemp3 += (Decimal)arr_C060001[i]["C607"];
					decTemp4 += (Decimal)arr_C060001[i]["C608"];
					decTemp5 += (Decimal)arr_C060001[i]["C609"];
					decTemp6 += (Decimal)arr_C060001[i]["C610"];
					decTemp7 += (Decimal)arr_C060001[i]["C611"];
					decTemp8 += (Decimal)arr_C060001[i]["C612"];
					decTemp9 += (Decimal)arr_C060001[i]["C613"];
					decTemp10 += (Decimal)arr_C060001[i]["C614"];
					decTemp11 += (Decimal)arr_C060001[i]["C615"];
					decTemp12 += (Decimal)arr_C060001[i]["C616"];
					decTemp13 += (Decimal)arr_C060001[i]["C617"];
					decTemp14 += (Decimal)arr_C060001[i]["C618"];
					decTemp15 += (Decimal)arr_C060001[i]["C619"];
					decTemp16 += (Decimal)arr_C060001[i]["C620"];
					decTemp17 += (Decimal)arr_C060001[i]["C621"];
					decTemp18 += (Decimal)arr_C060001[i]["C622"];
					dr.EndEdit();
				}
				
				//　コードの並び替え
				arr_C100021 = D.T.Tables["C100021"].Select("", "C1");
				for(int i = 0; i < arr_C100021.Length; i++){
					arr_C100021[i].BeginEdit();
					arr_C100021[i]["VIEWIDX"] = i + 1;
					arr_C100021[i].EndEdit();
				}
				
				D.CreateInitDBRows("C100021", 40);
				
				// 集計欄
				D["C10002_T_2_1_1"].C = decTemp1;
				D["C10002_T_2_2_1"].C = decTemp2;
				D["C10002_T_2_3_1"].C = decTemp3;
				D["C10002_T_2_4_1"].C = decTemp4;
				D["C10002_T_2_5_1"].C = decTemp5;
				D["C10002_T_2_6_1"].C = decTemp6;
				D["C10002_T_2_7_1"].C = decTemp7;
				D["C10002_T_2_10_1"].C = decTemp17;
				D["C10002_T_2_8_1"].C = decTemp8;
				D["C10002_T_2_9_1"].C = decTemp9;
				D["C10002_T_2_1_2"].C = decTemp10;
				D["C10002_T_2_2_2"].C = decTemp11;
				D["C10002_T_2_3_2"].C = decTemp12;
				D["C10002_T_2_4_2"].C = decTemp13;
				D["C10002_T_2_5_2"].C = decTemp14;
				D["C10002_T_2_6_2"].C = decTemp15;
				D["C10002_T_2_7_2"].C = decTemp16;
				D["C10002_T_2_10_2"].C = decTemp18;
				
				// Each flag becomes 1 only when its source is exactly 1, and any other value gives
				// 0.
				D["C10000_T_1_4_1"].I = D["CKYOTU_T_14_1_1"].I == 1 ? 1 : 0;
				D["C10000_T_1_4_2"].I = D["CKYOTU_T_14_1_2"].I == 1 ? 1 : 0;
				
				D["C10002_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
				D["C10002_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
				D["C10002_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;
				D["C10002_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
				D["C10002_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
				D["C10002_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;
				
				D["C10002_T_1_1_1"].C = D["CKKISO_T_3_1_3"].C;
				D["C10002_T_1_1_2"].C = D["CKKISO_T_3_1_5"].C;
				D["C10002_T_1_1_3"].C = D["CKKISO_T_3_1_6"].C;
				// This is the sum of the three fields just copied. For example, 100, 20 and 3 give
				// 123.
				D["C10002_T_1_1_4"].C = D["C10002_T_1_1_1"].C + D["C10002_T_1_1_2"].C + D["C10002_T_1_1_3"].C;
				
				D["C10002_T_1_1_5"].C = D["CKKISO_T_3_1_7"].C;
				D["C10002_T_1_1_6"].C = D["CKKISO_T_3_1_8"].C;
				D["C10002_T_1_1_7"].C = D["CKKISO_T_3_1_9"].C;
				D["C10002_T_1_1_8"].C = D["CKKISO_T_3_1_13"].C;
				
				// The numbers chosen here and in the next switch match the item numbers in the
				// labels set below. Mode 0 or 1 gives 1 (employees), mode 4 gives 5 (power
				// capacity), and any other mode gives 2 (fixed asset value).
				switch (D["CKYOTU_T_3_1_2"].I){
					case 0:
					case 1:
						D["C10002_T_1_3_1"].I = 1;
						break;
						
					case 4:
						D["C10002_T_1_3_1"].I = 5;
						break;
						
					default:
						D["C10002_T_1_3_1"].I = 2;
						break;
				}
				// The second item is 3 (number of offices) in mode 0, 2 (fixed asset value) in
				// modes 3 and 4, and 0 otherwise.
				switch (D["CKYOTU_T_3_1_2"].I){
					case 0:
						D["C10002_T_1_3_2"].I = 3;
						break;					
					case 3:
					case 4:
						D["C10002_T_1_3_2"].I = 2;
						break;
						
					default:
						D["C10002_T_1_3_2"].I = 0;
						break;
				}
				// For a mode outside 0 to 4, this label keeps its previous value because no case
				// matches.
				switch (D["CKYOTU_T_3_1_2"].I){
					case 0:
						D["C10002_T_1_3_3"].S ="１．従業者数　　　３．事務所又は事業所数";
						break;
					case 1:
						D["C10002_T_1_3_3"].S ="１．従業者数";
						break;
					case 2:
					case 3:
						D["C10002_T_1_3_3"].S ="２．固定資産の価額";
						break;
					case 4:
						D["C10002_T_1_3_3"].S ="２．固定資産の価額　　　５．電線路の電力の容量";
						break;
				}
				// The unit follows the first item: 人 for employees, ｋｗ for power capacity, and 千円
				// for any other mode.
				switch (D["CKYOTU_T_3_1_2"].I){
					case 0:
					case 1:
						D["C10002_T_1_3_4"].S ="人";
						break;
						
					case 4:
						D["C10002_T_1_3_4"].S ="ｋｗ";
						break;
						
					default:	
						D["C10002_T_1_3_4"].S ="千円";
						break;
				}
				// The second unit is 箇所 in mode 0, 千円 in modes 3 and 4, and empty otherwise, which
				// matches a second item of 0.
				switch (D["CKYOTU_T_3_1_2"].I){
					case 0:
						D["C10002_T_1_3_5"].S ="箇所";
						break;
						
					case 3:
					case 4:
						D["C10002_T_1_3_5"].S ="千円";
						break;
						
					default:
						D["C10002_T_1_3_5"].S ="";
						break;
				}
			}catch(Exception e){
				throw e;
			}
		}
		
		/// <summary>
		/// Zeroes the eighteen summary fields that Calculate fills from the C060001 totals, so a
		/// run that throws partway leaves them at zero instead of holding old results.
		/// </summary>
		private void ClearFields(DataManager D_)
		{
			D_["C10002_T_2_1_1"].C = 0;
			D_["C10002_T_2_2_1"].C = 0;
			D_["C10002_T_2_3_1"].C = 0;
			D_["C10002_T_2_4_1"].C = 0;
			D_["C10002_T_2_5_1"].C = 0;
			D_["C10002_T_2_6_1"].C = 0;
			D_["C10002_T_2_7_1"].C = 0;
			D_["C10002_T_2_10_1"].C = 0;
			D_["C10002_T_2_8_1"].C = 0;
			D_["C10002_T_2_9_1"].C = 0;
			D_["C10002_T_2_1_2"].C = 0;
			D_["C10002_T_2_2_2"].C = 0;
			D_["C10002_T_2_3_2"].C = 0;
			D_["C10002_T_2_4_2"].C = 0;
			D_["C10002_T_2_5_2"].C = 0;
			D_["C10002_T_2_6_2"].C = 0;
			D_["C10002_T_2_7_2"].C = 0;
			D_["C10002_T_2_10_2"].C = 0;
		}

        /// <summary>
        /// Holds the running sums for one C27 code. SumC6, SubtotalFee and SubtotalCount become C6,
        /// C13 and C15 of that code's subtotal row.
        /// </summary>
        private class SeireiSyokei
        {
            public decimal SumC6 = 0;
            public decimal SubtotalFee = 0;
            public decimal SubtotalCount = 0;
            public string CityCode = "";
        }
	}	
}
