/*
 * Recomputes derived columns in every row of the H130401 table held by a DataManager, using a
 * fixed chain of sums, proportional splits and differences passed through NegativeToZero. Each row
 * is handled on its own between BeginEdit and EndEdit. Later columns read columns written earlier
 * in the same pass, so the order of the statements is part of the logic. C32, C54 and C36 are
 * recomputed only when Utility.DataFieldInputCheck approves them; otherwise their current value is
 * kept and still feeds the columns after them.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using static System.Convert;

namespace Hand.Fendevio.Hojin37 {
	public class CalculateH13040 : ICalculate {
		public string FormName {
			get {
				return "H13040";
			}
		}

		/// <summary>
		/// Every column read through Convert.ToDecimal must hold a value convertible to decimal; a
		/// DBNull cell throws InvalidCastException.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				// 明細1計算
				foreach (DataRow dr in D.T.Tables["H130401"].Rows) {
					// C14 sums C10 to C13 and must be set before the C14+C15+C16 total is taken.
					// Example: C14=600, C15=300, C16=100 and C19=500 give a total of 1000, C20 =
					// 500*900/1000 = 450 before RoundDown, C21 = 50, C25 = 500*600/1000 = 300 and
					// C26 = 600-300 = 300. When C16 is zero, C20 to C23 are forced to zero even if
					// the total is not.
					dr.BeginEdit(); // 編集開始

					// 年度
					dr["C3"] = Utility.GengoNo(dr["C4"].ToString());

					// C14 合計
					dr["C14"] = Convert.ToDecimal(dr["C10"]) + Convert.ToDecimal(dr["C11"]) + Convert.ToDecimal(dr["C12"]) + Convert.ToDecimal(dr["C13"]);
					// C19 ②所得金額の普通法人の年800万超
					dr["C19"] = Utility.NegativeToZero(Convert.ToDecimal(dr["C17"]) - Convert.ToDecimal(dr["C18"]));
					// 課税標準割合（控除前所得金額総額計）
					decimal gokeigokkeigakukeiC14C15C16 =
						Convert.ToDecimal(dr["C14"]) +
						Convert.ToDecimal(dr["C15"]) +
						Convert.ToDecimal(dr["C16"])
					;
					// C16がゼロの場合C20からC23は計算できないようにする。
					// ゼロ割りエラー防止
					if (Convert.ToDecimal(dr["C16"]) == decimal.Zero) {
						// 平均所得金額
						dr["C20"] = 0;
						// 平均控除前所得金額
						dr["C21"] = 0;
						// 算出税額有無
						dr["C22"] = 0;
						// 未納付差引超過額
						dr["C23"] = 0;
					}
					else {
						// 平均所得金額
						dr["C20"] = (
							gokeigokkeigakukeiC14C15C16 == decimal.Zero
							? decimal.Zero
							: Utility.RoundDown(
								Convert.ToDecimal(dr["C19"]) *
								(
									Convert.ToDecimal(dr["C14"]) +
									Convert.ToDecimal(dr["C15"])
								) / gokeigokkeigakukeiC14C15C16, 0

							)
						);
						// 平均控除前所得金額
						dr["C21"] = Convert.ToDecimal(dr["C19"]) - Convert.ToDecimal(dr["C20"]);
						// 算出税額有無
						dr["C22"] = (
							gokeigokkeigakukeiC14C15C16 == decimal.Zero
							? decimal.Zero
							: Utility.RoundDown(
								Convert.ToDecimal(dr["C9"]) *
								(
									Convert.ToDecimal(dr["C14"]) +
									Convert.ToDecimal(dr["C15"])
								) / gokeigokkeigakukeiC14C15C16, 0
							)
						);
						// 未納付差引超過額
						dr["C23"] = Convert.ToDecimal(dr["C9"]) - Convert.ToDecimal(dr["C22"]);
					}

					// 課税標準割合（控除前所得金額総額計）
					decimal gokeigokkeigakukeiC14 = Convert.ToDecimal(dr["C14"]);
					// C24
					dr["C24"] = Convert.ToDecimal(dr["C14"]);
					// C25
					dr["C25"] = gokeigokkeigakukeiC14C15C16 == decimal.Zero ? decimal.Zero : Utility.RoundDown(Convert.ToDecimal(dr["C19"]) * gokeigokkeigakukeiC14 / gokeigokkeigakukeiC14C15C16, 0);

					// C26 ④所得金額の普通法人の年800万超
					dr["C26"] = Utility.NegativeToZero(Convert.ToDecimal(dr["C24"]) - Convert.ToDecimal(dr["C25"]));
					// C27
					dr["C27"] = gokeigokkeigakukeiC14C15C16 == decimal.Zero ? decimal.Zero : Utility.RoundDown(Convert.ToDecimal(dr["C9"]) * gokeigokkeigakukeiC14 / gokeigokkeigakukeiC14C15C16, 0);
					// C28
					dr["C28"] = (Convert.ToDecimal(dr["C26"]) == decimal.Zero ? decimal.Zero : Utility.RoundDown(Utility.NegativeToZero((Convert.ToDecimal(dr["C26"]) - Convert.ToDecimal(dr["C27"])) / Convert.ToDecimal(dr["C26"])), -3));
					// C32 68号の9の3　事業税課税所得金額
					if (Utility.DataFieldInputCheck(dr, "C32")) {
						// C32 scales C31 by the share (C26-C27)/C26, and a zero C26 gives zero
						// instead of dividing. C53, C33 and C54 read C32 afterwards whether or not
						// it was recomputed here.
						dr["C32"] = (Convert.ToDecimal(dr["C26"]) == decimal.Zero ? decimal.Zero : Utility.RoundDown(Utility.NegativeToZero(Convert.ToDecimal(dr["C31"]) * (Convert.ToDecimal(dr["C26"]) - Convert.ToDecimal(dr["C27"])) / Convert.ToDecimal(dr["C26"])), 0));
					}
					// 一般法人等からの受取配当等の益金不算入額の合計額で、事業税に所得割のある
					dr["C53"] = Convert.ToDecimal(dr["C51"]) == decimal.Zero ? decimal.Zero : Utility.RoundDown(Convert.ToDecimal(dr["C32"]) * Convert.ToDecimal(dr["C52"]) / Convert.ToDecimal(dr["C51"]), 0);
					// C33 68号の9の3　事業税課税対象額
					dr["C33"] = Convert.ToDecimal(dr["C51"]) != decimal.Zero ? Utility.NegativeToZero(Convert.ToDecimal(dr["C30"]) - Convert.ToDecimal(dr["C53"])) : Utility.NegativeToZero(Convert.ToDecimal(dr["C30"]) - Convert.ToDecimal(dr["C32"]));
					// C54 68号の9の4　控除対象還付法人税額
					if (Utility.DataFieldInputCheck(dr, "C54")) {
						// With C51 non-zero, C54 depends on whether C30 falls below C53. If it
						// does, C30 is rescaled by C51/C52, or gives zero when C52 is zero;
						// otherwise C32 is copied. With C51 zero, C54 takes the smaller of C30 and
						// C32.
						if (Convert.ToDecimal(dr["C51"]) != decimal.Zero) {
							if (Convert.ToDecimal(dr["C30"]) < Convert.ToDecimal(dr["C53"])) {
								dr["C54"] = Convert.ToDecimal(dr["C52"]) == decimal.Zero ? decimal.Zero : Utility.RoundDown(Convert.ToDecimal(dr["C30"]) * Convert.ToDecimal(dr["C51"]) /Convert.ToDecimal( dr["C52"]), 0);
							} else {
								dr["C54"] = dr["C32"];
							}
						}
						else {
							// ゼロで割らないように制御
							dr["C54"] = Convert.ToDecimal(dr["C30"]) < Convert.ToDecimal(dr["C32"]) ? dr["C30"] : dr["C32"];
						}
					}
					// C35 68号の9の4　控除対象還付法人税額（C甲４）のうち事業税に所得割のある法人の課税標準額の計算の基礎となった還付 3
					dr["C35"] = Convert.ToDecimal(dr["C34"]) != decimal.Zero ? Utility.NegativeToZero(Convert.ToDecimal(dr["C26"]) - Convert.ToDecimal(dr["C31"])) : decimal.Zero;
					// C36 68号の9の4　課税標準額
					if (Utility.DataFieldInputCheck(dr, "C36")) {
						// C36 applies the same (C26-C27)/C26 share to C55, and C37 then subtracts
						// it from C34. C35 above is non-zero only when C34 is.
						dr["C36"] = Convert.ToDecimal(dr["C26"]) == decimal.Zero ? decimal.Zero : Utility.NegativeToZero(Utility.RoundDown(Convert.ToDecimal(dr["C55"]) * (Convert.ToDecimal(dr["C26"]) - Convert.ToDecimal(dr["C27"])) / Convert.ToDecimal(dr["C26"]), 0));
					}
					// C37 68号の9の4　事業税課税対象額
					dr["C37"] = Utility.NegativeToZero(Convert.ToDecimal(dr["C34"]) - Convert.ToDecimal(dr["C36"]));
					// C41 68号9.5　事業税課税標準額
					dr["C41"] = Convert.ToDecimal(dr["C38"]) - Convert.ToDecimal(dr["C39"]) - Convert.ToDecimal(dr["C40"]);
					// 68号9.5
					// 円表示金額の法人税割の課税標準法人税額が零を超える
					if (Convert.ToDecimal(dr["C43"]) != decimal.Zero) {
						// C44 68号9.5　控除対象外国法人税額
						dr["C44"] = Convert.ToDecimal(dr["C16"]);
						// 法人税の課税標準となる所得金額の機械的二分法通則法
						dr["C45"] = Convert.ToDecimal(dr["C23"]) != decimal.Zero ? Convert.ToDecimal(dr["C23"]) : Convert.ToDecimal(dr["C9"]);
						// 法人税の課税標準となる所得金額の機械的二分法その他所得法
						dr["C47"] = Convert.ToDecimal(dr["C21"]) != decimal.Zero ? Convert.ToDecimal(dr["C21"]) : Convert.ToDecimal(dr["C19"]);
					}
					else {
						// 零除算回避
						dr["C44"] = 0;
						// 零除算回避
						dr["C45"] = 0;
						// 零除算回避
						dr["C47"] = 0;
					}
					// 法人税の課税標準となる所得金額の機械的二分法合計額
					dr["C48"] = Convert.ToDecimal(dr["C45"]) + Convert.ToDecimal(dr["C46"]) + Convert.ToDecimal(dr["C47"]);
					// 人検控除対象外国法人税額の合計額が超える部分の金額
					dr["C49"] = Utility.NegativeToZero(Convert.ToDecimal(dr["C44"]) - Convert.ToDecimal(dr["C48"]));
					// 68号9.5　①欄の法人税割の課税標準法人税額以上の法人検控除対象外国法人税額
					dr["C50"] = Utility.NegativeToZero(Convert.ToDecimal(dr["C43"]) - Convert.ToDecimal(dr["C49"]));

					// C41 above is a plain difference and may be negative. Only a non-zero C43
					// fills C44, C45 and C47; otherwise all three are zero. C45 falls back to C9
					// when C23 is zero, and C47 to C19 when C21 is zero. C48 to C50 are computed
					// in either case.
					dr.EndEdit(); // 編集終了
				}

			}
			catch (Exception ex_) {
				// An exception on any row stops the loop, and rows already processed keep their
				// new values.
				throw ex_;
			}
		}
	}
}
