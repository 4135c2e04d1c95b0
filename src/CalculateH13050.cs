/*
 * Recomputes derived columns in every row of the H130501 table, whose columns repeat in four
 * blocks offset by 100 (C1xx to C4xx). Each block first derives its year codes and proportional
 * amounts. The C511 to C515 totals come next, and the share (C512-C515)/C512 they give drives a
 * second round of per-block allocations and the row amounts C11 to C25. The percentage in C2 is
 * used twice: as the integer scale in allocations, and through a switch on its exact text as the
 * code stored in C3.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using static System.Convert;
using static System.Math;

namespace Hand.Fendevio.Hojin37 {
	public class CalculateH13050 : ICalculate {
		public string FormName {
			get {
				return "H13050";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			// 計算

			try {
				// 明細1
				foreach (DataRow dr in D.T.Tables["H130501"].Rows) {
					// C2 is converted to scale unless its text is empty, which also covers DBNull
					// because DBNull.ToString() returns an empty string. A zero scale makes every
					// allocation multiplied by scale/100 zero.
					dr.BeginEdit(); // 編集開始

					// 配賦計算のための按分税率
					int scale = dr["C2"].ToString() == "" ? 0 : ToInt32( dr["C2"]);

					// 法人の名称及び納税地
					// 課税期間の自（年、月、日）
					dr["C501"] = Utility.GengoNo(dr["C502"].ToString());
					// 課税期間の至（年、月、日）
					dr["C506"] = Utility.GengoNo(dr["C507"].ToString());

					// 2. 所得金額又は欠損金額の計算に関する明細書（別表四稼ぎ頭）
					for (int n = 0; n <= 3; n++) {
						// Offsets 0, 100, 200 and 300 run the same formulas on the four blocks;
						// for example, block n's C117 is that block's C115+C116.
						int offset = n * 100;

						// 年度
						dr[$"C{102 + offset}"] = Utility.GengoNo(dr[$"C{103 + offset}"].ToString());
						// After the years, C144 applies (C142-C143)/C142 to C126, C147 caps C146
						// at C144 (or at C126 when C144 is zero), and C150 rescales C147 by
						// C149/C148. Example: C126=1000, C142=400 and C143=100 give C144=750;
						// C146=600 gives C147=600; C149=1 and C148=2 give C150=300.
						dr[$"C{109 + offset}"] = Utility.GengoNo(dr[$"C{110 + offset}"].ToString());

						// 法人税の課税標準となる所得金額
						dr[$"C{117 + offset}"] = Convert.ToDecimal(dr[$"C{115 + offset}"]) + Convert.ToDecimal(dr[$"C{116 + offset}"]);

						// 年度
						dr[$"C{121 + offset}"] = Utility.GengoNo(dr[$"C{122 + offset}"].ToString());

						// 年度
						dr[$"C{127 + offset}"] = Utility.GengoNo(dr[$"C{128 + offset}"].ToString());
						// 年度
						dr[$"C{132 + offset}"] = Utility.GengoNo(dr[$"C{133 + offset}"].ToString());
						// 年度
						dr[$"C{137 + offset}"] = Utility.GengoNo(dr[$"C{138 + offset}"].ToString());

						// 法人税の負担割合
						dr[$"C{144 + offset}"] = Convert.ToDecimal(dr[$"C{142 + offset}"]) == decimal.Zero ? decimal.Zero : Utility.NegativeToZero(Utility.RoundDown(Convert.ToDecimal(dr[$"C{126 + offset}"]) * (Convert.ToDecimal(dr[$"C{142 + offset}"]) - Convert.ToDecimal(dr[$"C{143 + offset}"])) / Convert.ToDecimal(dr[$"C{142 + offset}"]), 0));
						// 所得金額（法人税の課税標準となる所得金額の計算の基礎となった還付金額に相当する金額から配分）
						dr[$"C{147 + offset}"] = Convert.ToDecimal(dr[$"C{144 + offset}"]) != decimal.Zero ? Math.Min(Convert.ToDecimal(dr[$"C{146 + offset}"]), Convert.ToDecimal(dr[$"C{144 + offset}"])) : Math.Min(Convert.ToDecimal(dr[$"C{146 + offset}"]), Convert.ToDecimal(dr[$"C{126 + offset}"]));

						// 所得金額（控除対象還付法人税額の配賦計算）
						dr[$"C{150 + offset}"] = Convert.ToDecimal(dr[$"C{148 + offset}"]) == decimal.Zero ? decimal.Zero : Utility.RoundDown(Convert.ToDecimal(dr[$"C{147 + offset}"]) * Convert.ToDecimal(dr[$"C{149 + offset}"]) / Convert.ToDecimal(dr[$"C{148 + offset}"]), 0);
					}
					// These totals must precede the later loops, because C512 and C515 form the
					// share used by C118, C151, C153, C20 and C14.
					if (Utility.DataFieldInputCheck(dr, "C511")) {
						dr["C511"] = Convert.ToDecimal(dr["C108"]) + Convert.ToDecimal(dr["C208"]) + Convert.ToDecimal(dr["C308"]) + Convert.ToDecimal(dr["C408"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C512")) {
						dr["C512"] = Convert.ToDecimal(dr["C114"]) + Convert.ToDecimal(dr["C214"]) + Convert.ToDecimal(dr["C314"]) + Convert.ToDecimal(dr["C414"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C513")) {
						dr["C513"] = Convert.ToDecimal(dr["C115"]) + Convert.ToDecimal(dr["C215"]) + Convert.ToDecimal(dr["C315"]) + Convert.ToDecimal(dr["C415"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C514")) {
						dr["C514"] = Convert.ToDecimal(dr["C116"]) + Convert.ToDecimal(dr["C216"]) + Convert.ToDecimal(dr["C316"]) + Convert.ToDecimal(dr["C416"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C515")) {
						dr["C515"] = Convert.ToDecimal(dr["C117"]) + Convert.ToDecimal(dr["C217"]) + Convert.ToDecimal(dr["C317"]) + Convert.ToDecimal(dr["C417"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C118")) {
						// C118 sits in the first block's column range but comes from row totals; a
						// zero C512 yields zero instead of dividing.
						dr["C118"] = Convert.ToDecimal(dr["C512"]) == decimal.Zero ? decimal.Zero : Utility.NegativeToZero(Utility.RoundDown((Convert.ToDecimal(dr["C512"]) - Convert.ToDecimal(dr["C515"])) / Convert.ToDecimal(dr["C512"]), -3));
					}

					for (int n = 0; n <= 3; n++) {
						int offset = n * 100;
						if (Utility.DataFieldInputCheck(dr, $"C{151 + offset}")) {
							// The base is C150 unless it is zero, then C147. Example: base 1000,
							// C512=2000, C515=500 (share 0.75) and scale 80 give 1000*0.75*80/100
							// = 600.
							decimal halfKaifuDissolution = ((Convert.ToDecimal(dr[$"C{150 + offset}"]) != decimal.Zero) ? Convert.ToDecimal(dr[$"C{150 + offset}"]) : Convert.ToDecimal(dr[$"C{147 + offset}"]));
							dr[$"C{151 + offset}"] = Convert.ToDecimal(dr["C512"]) == decimal.Zero ? decimal.Zero : Utility.NegativeToZero(Utility.RoundDown(halfKaifuDissolution * ((Convert.ToDecimal(dr["C512"]) - Convert.ToDecimal(dr["C515"])) / Convert.ToDecimal(dr["C512"])) * scale / 100, 0));
						}
					}

					// H25年の税率も含めた計算のため直接税率で切り分ける
					int zeiritu;
					// The match is on exact text, so any other text, including empty, stores 0 in
					// C3 even when scale is non-zero. For example, "80" stores 1 and "100" stores
					// 4.
					switch (dr["C2"].ToString()) {
						case "80":
							zeiritu = 1;
							break;
						case "70":
							zeiritu = 2;
							break;
						case "75":
							zeiritu = 3;
							break;
						case "100":
							zeiritu = 4;
							break;
						case "90":
							zeiritu = 5;
							break;
						case "60":
							zeiritu = 6;
							break;
						default:
							zeiritu = 0;
							break;
					}

					dr["C3"] = zeiritu;

					for (int n = 0; n <= 3; n++) {
						int offset = n * 100;
						// This runs after the C151 loop, so each block subtracts its final C151
						// from C145.
						dr[$"C{152 + offset}"] = Utility.NegativeToZero(Convert.ToDecimal(dr[$"C{145 + offset}"]) - Convert.ToDecimal(dr[$"C{151 + offset}"]));
					}

					for (int n = 0; n <= 3; n++) {
						int offset = n * 100;
						if (Utility.DataFieldInputCheck(dr, $"C{153 + offset}")) {
							// With C148 non-zero and C145 below C151, C145 is rescaled by
							// C148/C149. Otherwise the share-and-scale formula is applied to C147
							// directly, not to the C150-or-C147 base C151 uses. With C148 zero,
							// the smaller of C145 and C151 is copied.
							if (Convert.ToDecimal(dr[$"C{148 + offset}"]) != decimal.Zero) {
								if (Convert.ToDecimal(dr[$"C{145 + offset}"]) < Convert.ToDecimal(dr[$"C{151 + offset}"])) {
									dr[$"C{153 + offset}"] = Convert.ToDecimal(dr[$"C{149 + offset}"]) == decimal.Zero ? decimal.Zero : Utility.RoundDown(Convert.ToDecimal(dr[$"C{145 + offset}"]) * Convert.ToDecimal(dr[$"C{148 + offset}"]) / Convert.ToDecimal(dr[$"C{149 + offset}"]) , 0);

								}
								else {
									dr[$"C{153 + offset}"] = Convert.ToDecimal(dr["C512"]) == decimal.Zero ? decimal.Zero : Utility.NegativeToZero(Utility.RoundDown(Convert.ToDecimal(dr[$"C{147 + offset}"]) * ((Convert.ToDecimal(dr["C512"]) - Convert.ToDecimal(dr["C515"])) / Convert.ToDecimal(dr["C512"])) * scale / 100, 0));
								}
							}
							else {
								// ゼロで割らないように制御
								dr[$"C{153 + offset}"] = Convert.ToDecimal(dr[$"C{145 + offset}"]) < Convert.ToDecimal(dr[$"C{151 + offset}"]) ? dr[$"C{145 + offset}"] : dr[$"C{151 + offset}"];
							}
						}
					}

					// The C516 to C528 totals come after all per-block loops, so each adds the
					// final value of one column across the four blocks.
					if (Utility.DataFieldInputCheck(dr, "C516")) {
						dr["C516"] = Convert.ToDecimal(dr["C126"]) + Convert.ToDecimal(dr["C226"]) + Convert.ToDecimal(dr["C326"]) + Convert.ToDecimal(dr["C426"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C517")) {
						dr["C517"] = Convert.ToDecimal(dr["C142"]) + Convert.ToDecimal(dr["C242"]) + Convert.ToDecimal(dr["C342"]) + Convert.ToDecimal(dr["C442"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C518")) {
						dr["C518"] = Convert.ToDecimal(dr["C143"]) + Convert.ToDecimal(dr["C243"]) + Convert.ToDecimal(dr["C343"]) + Convert.ToDecimal(dr["C443"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C519")) {
						dr["C519"] = Convert.ToDecimal(dr["C144"]) + Convert.ToDecimal(dr["C244"]) + Convert.ToDecimal(dr["C344"]) + Convert.ToDecimal(dr["C444"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C520")) {
						dr["C520"] = Convert.ToDecimal(dr["C145"]) + Convert.ToDecimal(dr["C245"]) + Convert.ToDecimal(dr["C345"]) + Convert.ToDecimal(dr["C445"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C521")) {
						dr["C521"] = Convert.ToDecimal(dr["C146"]) + Convert.ToDecimal(dr["C246"]) + Convert.ToDecimal(dr["C346"]) + Convert.ToDecimal(dr["C446"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C522")) {
						dr["C522"] = Convert.ToDecimal(dr["C147"]) + Convert.ToDecimal(dr["C247"]) + Convert.ToDecimal(dr["C347"]) + Convert.ToDecimal(dr["C447"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C523")) {
						dr["C523"] = Convert.ToDecimal(dr["C148"]) + Convert.ToDecimal(dr["C248"]) + Convert.ToDecimal(dr["C348"]) + Convert.ToDecimal(dr["C448"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C524")) {
						dr["C524"] = Convert.ToDecimal(dr["C149"]) + Convert.ToDecimal(dr["C249"]) + Convert.ToDecimal(dr["C349"]) + Convert.ToDecimal(dr["C449"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C525")) {
						dr["C525"] = Convert.ToDecimal(dr["C150"]) + Convert.ToDecimal(dr["C250"]) + Convert.ToDecimal(dr["C350"]) + Convert.ToDecimal(dr["C450"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C526")) {
						dr["C526"] = Convert.ToDecimal(dr["C151"]) + Convert.ToDecimal(dr["C251"]) + Convert.ToDecimal(dr["C351"]) + Convert.ToDecimal(dr["C451"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C527")) {
						dr["C527"] = Convert.ToDecimal(dr["C152"]) + Convert.ToDecimal(dr["C252"]) + Convert.ToDecimal(dr["C352"]) + Convert.ToDecimal(dr["C452"]);
					}
					if (Utility.DataFieldInputCheck(dr, "C528")) {
						dr["C528"] = Convert.ToDecimal(dr["C153"]) + Convert.ToDecimal(dr["C253"]) + Convert.ToDecimal(dr["C353"]) + Convert.ToDecimal(dr["C453"]);
					}
					// 3. 法人税額の計算に関する明細書
					// 11　①欄の法人税の課税標準となる所得金額から差し引く仮装経理に基づく過大申告の場合の更正により減少する所得金額
					if (Utility.DataFieldInputCheck(dr, "C11")) {
						// 52行_法人税の課税標準となる所得金額
						dr["C11"] = Convert.ToDecimal(dr["C512"]);
                    }

					// 13　差引所得金額
					dr["C13"] = Utility.NegativeToZero(Convert.ToDecimal(dr["C11"]) - Convert.ToDecimal(dr["C12"]));
					// 20　課税標準である所得金額
					if (Utility.DataFieldInputCheck(dr, "C20")) {
						// C20 applies the share and scale to C19, in the same way as C151. C11
						// above is copied from C512 when approved, and C13 is C11-C12 through
						// NegativeToZero.
						dr["C20"] = Convert.ToDecimal(dr["C512"]) == decimal.Zero ? decimal.Zero : Utility.NegativeToZero(Utility.RoundDown(Convert.ToDecimal(dr["C19"]) * ((Convert.ToDecimal(dr["C512"]) - Convert.ToDecimal(dr["C515"])) / Convert.ToDecimal(dr["C512"])) * scale / 100, 0));
					}
					// 21　上記のうち年800万以下の金額又は特定同族会社の特別税率の適用がある法人の欠損金の繰戻し（67の12）を適用する金額のうち内書き（20欄）　
					dr["C21"] = Convert.ToDecimal(dr["C18"]) - Convert.ToDecimal(dr["C20"]);
					// 14　課税標準法人税額
					if (Utility.DataFieldInputCheck(dr, "C14")) {
						decimal halfKaifuDissolution = Convert.ToDecimal(dr["C512"]) == decimal.Zero ? decimal.Zero : ((Convert.ToDecimal(dr["C512"]) - Convert.ToDecimal(dr["C515"])) / Convert.ToDecimal(dr["C512"]));
						// This reverses the scaling on the smaller of C18 and C20, dividing by
						// scale/100 and then by the share. Example: 600, scale 80 and share 0.75
						// give 600/0.8/0.75 = 1000. A zero scale or share gives zero instead of
						// dividing, and a negative share gives a negative quotient that goes
						// through NegativeToZero. C21 above is C18-C20 without that floor.
						dr["C14"] = (scale == 0 || halfKaifuDissolution == decimal.Zero) ? decimal.Zero : Utility.NegativeToZero(Utility.RoundDown((Math.Min(Convert.ToDecimal(dr["C18"]), Convert.ToDecimal(dr["C20"])) / ((Convert.ToDecimal(scale) / new decimal(100))) / halfKaifuDissolution), 0));
					}
					// 17　法人税額計（②欄＋③欄－⑥欄）
					dr["C17"] = Convert.ToDecimal(dr["C14"]) - Convert.ToDecimal(dr["C15"]) - Convert.ToDecimal(dr["C16"]);

					// 25　行わなければ還付金が生じることとなる金額
					dr["C25"] = Convert.ToDecimal(dr["C22"]) - Convert.ToDecimal(dr["C23"]) - Convert.ToDecimal(dr["C24"]);

					// C17 and C25 above are plain differences and may be negative.
					dr.EndEdit(); // 編集終了
				}
			}
			catch (Exception ex_) {
				// An exception on any row stops the loop, and earlier rows keep their new values.
				throw ex_;
			}
		}
	}
}
