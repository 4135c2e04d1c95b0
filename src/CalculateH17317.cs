/*
 * Recalculates every row of the H173171 table in place, reading entered amounts and text from
 * columns named C plus a number and writing derived columns back into the same row between
 * BeginEdit and EndEdit. The steps run in a fixed order because later totals read columns written
 * earlier in the same pass: C308, C1109 and C1321 feed C101, C1209 feeds C102 and C1700, and C102
 * is then spread over C1701 to C1707. Columns guarded by Utility.DataFieldInputCheck are only
 * rewritten when that check returns true, but later steps still read their current values either
 * way. ConvertApplicableLaws turns law-type text into the numeric codes stored in C1110 and C309.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17317 : ICalculate
    {
        #region ICalculate メンバ
        public String FormName
        {
            get { return "H17317"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
				// Each row is handled on its own, so an empty table leaves nothing changed.
				foreach (DataRow R in D.T.Tables["H173171"].Rows)
				{
					R.BeginEdit();
                    { //クイック計算 代理申請者情報自動反映
                        // C1001 is copied from C1, and the loop below copies C3..C6 and C8..C11
                        // into C1003..C1006 and C1008..C1011. Indexes 2 and 7 are skipped here
                        // because C1002 and C1007 are filled by GengoNo next.
                        if (Utility.DataFieldInputCheck(R, "C1001"))
                        {
                            R["C1001"] = R["C1"];
                        }
                        foreach (int i in new int[] { 3, 4, 5, 6, 8, 9, 10, 11, })
                        {
                            string f1 = string.Format("C{0}", 1000 + i);
                            if (Utility.DataFieldInputCheck(R, f1))
                            {
                                R[f1] = R[string.Format("C{0}", i)];
                            }
                        }
                    }
                    // With i at 0 and 1 this fills C1002 from C1003 and C1007 from C1008. It must
                    // follow the copy above, which sets C1003 and C1008.
                    for (int i = 0; i <= 1; i++)
						R[String.Format("C{0}", 1002 + 5 * i)] = Utility.GengoNo(R[String.Format("C{0}", 1003 + 5 * i)].ToString());	//年度自動設定
					// Fourteen pairs, stepping by five: C1401 from C1402, C1406 from C1407, and so
					// on up to C1466 from C1467.
					for (int i = 0; i <= 13; i++)
						R[String.Format("C{0}", 1401 + 5 * i)] = Utility.GengoNo(R[String.Format("C{0}", 1402 + 5 * i)].ToString());	//年度自動設定
					R["C1110"] = ConvertApplicableLaws(R["C1111"].ToString());
					// For example, C1101 at 1000 less 200+100+50 gives 650 before
					// ConvertHoweverIfZeroBlank. C1105 is read back for C1109 two lines down, so
					// these three lines must keep this order.
					R["C1105"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C1101"]) - (HojinUtility.ConvDeci(R["C1102"]) + HojinUtility.ConvDeci(R["C1103"]) + HojinUtility.ConvDeci(R["C1104"])));
					R["C1108"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C1106"]) + HojinUtility.ConvDeci(R["C1107"]));
					R["C1109"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C1105"]) - HojinUtility.ConvDeci(R["C1108"])));
					R["C1204"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C1201"]) - (HojinUtility.ConvDeci(R["C1202"]) + HojinUtility.ConvDeci(R["C1203"])));
					// C1209 is C1204 less (C1205 - C1206 - C1207 + C1208). For example, 1000 -
					// (300 - 50 - 0 + 0) gives 750.
					R["C1209"] = HojinUtility.ConvertHoweverIfZeroBlank(
						HojinUtility.ConvDeci(R["C1204"]) - (
						HojinUtility.ConvDeci(R["C1205"]) - HojinUtility.ConvDeci(R["C1206"]) - HojinUtility.ConvDeci(R["C1207"]) + HojinUtility.ConvDeci(R["C1208"])
						)
					);
					R["C1315"] = HojinUtility.ConvertHoweverIfZeroBlank(
						HojinUtility.ConvDeci(R["C1302"]) + HojinUtility.ConvDeci(R["C1303"]) + HojinUtility.ConvDeci(R["C1304"]) + HojinUtility.ConvDeci(R["C1305"]) - HojinUtility.ConvDeci(R["C1306"]) 
						+ HojinUtility.ConvDeci(R["C1307"]) + HojinUtility.ConvDeci(R["C1308"]) + HojinUtility.ConvDeci(R["C1309"]) + HojinUtility.ConvDeci(R["C1310"]) + HojinUtility.ConvDeci(R["C1311"])
						+ HojinUtility.ConvDeci(R["C1312"]) + HojinUtility.ConvDeci(R["C1313"]) - HojinUtility.ConvDeci(R["C1314"]));
					R["C1316"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C1301"]) - HojinUtility.ConvDeci(R["C1315"])));
					// Half of C1317+C1318+C1319, passed through Utility.RoundDown with -2. For
					// example, 300+200+100 gives 300 before rounding.
					if (Utility.DataFieldInputCheck(R, "C1320"))
						R["C1320"] = HojinUtility.ConvertHoweverIfZeroBlank(
							Utility.RoundDown((HojinUtility.ConvDeci(R["C1317"]) + HojinUtility.ConvDeci(R["C1318"]) + HojinUtility.ConvDeci(R["C1319"])) * 0.5m
						, -2));
					R["C1321"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C1316"]) - HojinUtility.ConvDeci(R["C1320"])));
					// Fills C2 from C3 and C7 from C8.
					for (int i = 0; i <= 1; i++)
						R[String.Format("C{0}", 2 + 5 * i)] = Utility.GengoNo(R[String.Format("C{0}", 3 + 5 * i)].ToString());	//年度自動設定
                    { //クイック計算 会社区分による表示切替え対応
                        string C13 = R["C13"].ToString();
                        // C12 becomes 1 or 2 for the two exact company-type texts in C13, and 0
                        // for any other text, including an empty cell.
                        R["C12"] = (C13 == "外国金融機関") ? 1 : ((C13 == "外国金融持株会社等") ? 2 : 0);
                        R["C309"] = ConvertApplicableLaws(R["C310"].ToString());
                        R["C202"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C200"]) - HojinUtility.ConvDeci(R["C201"])));
                        // C13 decides which of C206 and C207 gets an amount; the other is given 0.
                        // C207 also subtracts C205.
                        R["C206"] = HojinUtility.ConvertHoweverIfZeroBlank(C13 == "外国金融機関" ? Utility.NegativeToZero(HojinUtility.ConvDeci(R["C202"]) - (HojinUtility.ConvDeci(R["C203"]) + HojinUtility.ConvDeci(R["C204"]))) : 0);
                        R["C207"] = HojinUtility.ConvertHoweverIfZeroBlank(C13 == "外国金融持株会社等" ? Utility.NegativeToZero(HojinUtility.ConvDeci(R["C202"]) - (HojinUtility.ConvDeci(R["C203"]) + HojinUtility.ConvDeci(R["C204"]) + HojinUtility.ConvDeci(R["C205"]))) : 0);
                        R["C208"] = R["C200"];
                    }
                    R["C211"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C208"]) + HojinUtility.ConvDeci(R["C210"]));
					if (Utility.DataFieldInputCheck(R, "C212"))
					{
						decimal C211 = HojinUtility.ConvDeci(R["C211"]);
						// C212 is C206+C207 as a percentage of C211, forced to 0 when C211 is 0 so
						// there is no division by zero. For example, 30 over 120 gives 25 before
						// rounding.
						R["C212"] = HojinUtility.ConvertHoweverIfZeroBlank((C211 == 0) ? 0 : Utility.RoundDown((HojinUtility.ConvDeci(R["C206"]) + HojinUtility.ConvDeci(R["C207"])) / C211 * 100.0m, -3));
					}
					R["C214"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(
						HojinUtility.ConvDeci(R["C206"]) + HojinUtility.ConvDeci(R["C207"]) - HojinUtility.ConvDeci(R["C213"])
					));
					R["C218"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C216"]) - HojinUtility.ConvDeci(R["C217"])));
					if (Utility.DataFieldInputCheck(R, "C219"))
					{	//共通規定申請_私的独占法第47条第２項
						decimal C215 = HojinUtility.ConvDeci(R["C215"]);
						if (C215 + HojinUtility.ConvDeci(R["C216"]) + HojinUtility.ConvDeci(R["C217"]) != 0)
						{
							decimal C218 = HojinUtility.ConvDeci(R["C218"]);
							// Math.Max keeps the percentage C215/C218 at no less than 10. For
							// example, 5 over 100 gives 5, which is lifted to 10. When C215, C216
							// and C217 sum to zero, C219 is cleared instead.
							decimal l1 = (C218 == 0) ? 0 : Utility.RoundDown(C215 / C218 * 100.0m, -3);
							R["C219"] = HojinUtility.ConvertHoweverIfZeroBlank(Math.Max(l1, 10.000m));
						}
						else
						{
							R["C219"] = "";
						}
					}
					if (Utility.DataFieldInputCheck(R, "C220"))
					{	//共通規定申請_私的独占法第47条第２項
						decimal C214 = HojinUtility.ConvDeci(R["C214"]);
						decimal C215 = HojinUtility.ConvDeci(R["C215"]);
						decimal C218 = HojinUtility.ConvDeci(R["C218"]);
						decimal y1;
						// When C215 is at least a tenth of C218, the amount is C214 scaled by
						// C215/C218. Otherwise it uses the percentage in C219 as just set above,
						// so C219 must be computed first. For example, C214 1000, C215 5 and C218
						// 100 fall to the else branch and, with C219 at 10, give 100.
						if (C218 != 0 && C215 / C218 >= 0.1m)
						{
							y1 = (C218 == 0) ? 0 : Utility.RoundDown(C214 * C215 / C218, -2);
						}
						else
						{
							y1 = Utility.RoundDown(C214 * HojinUtility.ConvDeci(R["C219"]) / 100.0m, -2);
						}
						R["C220"] = HojinUtility.ConvertHoweverIfZeroBlank(y1);
					}
					R["C304"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C300"]) - HojinUtility.ConvDeci(R["C301"]) - HojinUtility.ConvDeci(R["C302"]) - HojinUtility.ConvDeci(R["C303"]));
					R["C307"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C305"]) + HojinUtility.ConvDeci(R["C306"]));
					R["C308"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C304"]) - HojinUtility.ConvDeci(R["C307"])));
					// C101 adds the three net amounts C308, C1109 and C1321, so all three must
					// already be computed in this pass.
					if (Utility.DataFieldInputCheck(R, "C101"))
						R["C101"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C308"]) + HojinUtility.ConvDeci(R["C1109"]) + HojinUtility.ConvDeci(R["C1321"]));
					if (Utility.DataFieldInputCheck(R, "C102"))
						R["C102"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C1209"])));
					R["C1699"] = HojinUtility.ConvertHoweverIfZeroBlank(
						HojinUtility.ConvDeci(R["C1601"]) + HojinUtility.ConvDeci(R["C1602"]) + HojinUtility.ConvDeci(R["C1603"]) + HojinUtility.ConvDeci(R["C1604"]) + HojinUtility.ConvDeci(R["C1605"])
						+ HojinUtility.ConvDeci(R["C1606"]) + HojinUtility.ConvDeci(R["C1607"])
					);
					// C1700 takes C1209 with its sign flipped, through NegativeToZero, whereas
					// C102 took it unflipped.
					if (Utility.DataFieldInputCheck(R, "C1700"))
						R["C1700"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(R["C1209"]) * -1));
					decimal wk1 = HojinUtility.ConvDeci(R["C102"]);
					// Spreads C102 over C1601..C1607 in order, each C170x taking the smaller of
					// its C160x and what remains. For example, C102 100, C1601 60 and C1602 70
					// give C1701 60, leaving 40, then C1702 40, leaving 0.
					for (int i = 0; i <= 6; i++)
					{
						string C1701i = string.Format("C{0}", 1701 + i);
						if (Utility.DataFieldInputCheck(R, C1701i))
							R[C1701i] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(
								Math.Min(HojinUtility.ConvDeci(R[string.Format("C{0}", 1601 + i)]), wk1)
							));
						// wk1 drops by whatever C170x now holds, including a value left in place
						// when the input check returned false.
						wk1 -= HojinUtility.ConvDeci(R[C1701i]);
					}
					R["C1799"] = HojinUtility.ConvertHoweverIfZeroBlank(
						HojinUtility.ConvDeci(R["C1701"]) + HojinUtility.ConvDeci(R["C1702"]) + HojinUtility.ConvDeci(R["C1703"]) + HojinUtility.ConvDeci(R["C1704"]) + HojinUtility.ConvDeci(R["C1705"])
						+ HojinUtility.ConvDeci(R["C1706"]) + HojinUtility.ConvDeci(R["C1707"])
					);
					// The offset pairs C1801..C1806 with C1602..C1607 and C1702..C1707, so the
					// first line, C1601/C1701, has no remainder column.
					for (int i = 0; i <= 5; i++)
						R[string.Format("C{0}", 1801 + i)] = HojinUtility.ConvertHoweverIfZeroBlank(
							HojinUtility.ConvDeci(R[string.Format("C{0}", 1602 + i)]) - HojinUtility.ConvDeci(R[string.Format("C{0}", 1702 + i)])
						);
					R["C1899"] = HojinUtility.ConvertHoweverIfZeroBlank(
						HojinUtility.ConvDeci(R["C1801"]) + HojinUtility.ConvDeci(R["C1802"]) + HojinUtility.ConvDeci(R["C1803"]) + HojinUtility.ConvDeci(R["C1804"]) + HojinUtility.ConvDeci(R["C1805"])
						+ HojinUtility.ConvDeci(R["C1806"])
					);
					// C1900 mirrors C1700 and is added to the remainder total C1899 to give C1901.
					R["C1900"] = R["C1700"];
                    R["C1901"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C1899"]) + HojinUtility.ConvDeci(R["C1900"]));

					if (Utility.DataFieldInputCheck(R, "C103"))
						R["C103"] = R["C1799"];
					// C104 is C102 less the allocated total C103, and C105 adds it to C101. C106
					// then takes the larger of C105 and C220; for example, C105 800 and C220 900
					// give 900.
					R["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C102"]) - HojinUtility.ConvDeci(R["C103"]));
					R["C105"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C101"]) + HojinUtility.ConvDeci(R["C104"]));
					R["C106"] = HojinUtility.ConvertHoweverIfZeroBlank(Math.Max(HojinUtility.ConvDeci(R["C105"]), HojinUtility.ConvDeci(R["C220"])));
					// C109 applies the rate in C107 as a percentage to C106, passed through
					// RoundDown with -2.
					if (Utility.DataFieldInputCheck(R, "C109"))
						R["C109"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(HojinUtility.ConvDeci(R["C106"]) * HojinUtility.ConvDeci(R["C107"]) / 100.0m, -2));
					R.EndEdit();
				}
			}
            catch (Exception e)
            {
				throw e;
			}
		}

        #endregion ICalculate メンバ

        /// <summary>C1111→C1110、C310→C309</summary>
        private int ConvertApplicableLaws(string value)
        {
			// Only the two exact law texts get codes 1 and 2; any other string, including an empty
			// one, maps to 0.
			switch(value)
			{
			case "本邦法令":
				return 1;
			case "外国法令":
				return 2;
			default:
				return 0;
			}
		}
    }
}
