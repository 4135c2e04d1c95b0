/*
 * Fills derived columns on each row of table H173061 with three kinds of values. A type code comes
 * from the C4 label, era columns come from GengoNo, and two sets of ten amount columns stepped by
 * 2 are filled together with their totals. The current-year set scales C112..C130 by the C133 rate
 * into C142..C160, and the prior-year set adds C272..C290 to C302..C320 into C332..C350. Most
 * writes are gated by DataFieldInputCheck, and each row is edited between BeginEdit and EndEdit.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// <para>各種計算 </para>
	/// </summary>
	class CalculateH17306 : Lambda.ICalculate
	{
		public string FormName
		{
			get { return "H17306"; }
		}

		public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			try {
				//課税事業年度における特例事業税の減免額等の明細書
				foreach (DataRow Row in D.T.Tables["H173061"].Rows) {
					Row.BeginEdit();

					//改正法三条・・・タイプ判定
					int TypeNumber;
					// Four listed labels in C4 map to 1 through 4, and any other text, including
					// an empty value, maps to 0; the code is stored in C904.
					string KubunType = Row["C4"].ToString();
					switch(KubunType) {
						case "適格合併":
							TypeNumber = 1;
							break;
						case "適格分割":
							TypeNumber = 2;
							break;
						case "適格現物出資":
							TypeNumber = 3;
							break;
						case "適格現物分配":
							TypeNumber = 4;
							break;
						default:
							TypeNumber = 0;
							break;
					}
					Row["C904"] = TypeNumber;

					//前事業税基準日・・・元号判定
					Row["C5"] = Lambda.Utility.GengoNo(Row["C6"].ToString());

					//明細	・・・元号判定
					for(int i = 0; i <= 19; i++) {
						// The targets C11, C16, ..., C106 each take GengoNo of the column right
						// after them.
						Row[string.Format("C{0}", 11 + 5 * i)] = Lambda.Utility.GengoNo(Row[string.Format("C{0}", 12 + 5 * i)].ToString());
					}

					// (課税標準に算入される額の計算等)	課税標準に算入される額等の計算（事業年度）

					//当該日以後補てん・・・(142)
					decimal F0133 = HojinUtility.ConvDeci(Row["C133"]);
					for (int i = 0; i <= 9; i++) {
						string F0142 = string.Format("C{0}", 142 + 2 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0142)) {
							decimal F0112 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 112 + 2 * i)]);
							// When C133 is nonzero, the amount is scaled by C133 percent before
							// RoundDown with −2, e.g. 12345 × 50 / 100 = 6172.5. When C133 is
							// zero, the C112-side amount is copied unchanged.
							decimal base4 = F0133 != 0 ? Lambda.Utility.RoundDown(F0112 * F0133 / 100.0m, -2) : F0112;
							Row[F0142] = HojinUtility.ConvertHoweverIfZeroBlank(base4);
						}
					}

					if (Lambda.Utility.DataFieldInputCheck(Row, "C132")) {
						decimal sum112 = 0;
						for (int i = 0; i <= 9; i++) {
							sum112 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 112 + 2 * i)]);
						}
						Row["C132"] = HojinUtility.ConvertHoweverIfZeroBlank(sum112);
					}
					// C162 totals C142..C160, so it must follow the loop that fills those columns.
					if (Lambda.Utility.DataFieldInputCheck(Row, "C162")) {
						decimal sum142 = 0;
						for (int i = 0; i <= 9; i++) {
							sum142 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 142 + 2 * i)]);
						}
						Row["C162"] = HojinUtility.ConvertHoweverIfZeroBlank(sum142);
					}

					// (課税標準に算入される額の計算等) 課税標準に算入される額等の計算（前事業年度） 
					//明細・・・元号判定
					for(int i = 0; i <= 19; i++) {
						// The targets C171, C176, ..., C266 each take GengoNo of the column right
						// after them.
						Row[string.Format("C{0}", 171 + 5 * i)] = Lambda.Utility.GengoNo(Row[string.Format("C{0}", 172 + 5 * i)].ToString());
					}

					//当該日以前補てん額・・(189)
					for(int i = 0; i <= 9; i++) {
						string F0189 = string.Format("C{0}", 332 + 2 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0189)) {
							// Entry i adds C272 + 2i and C302 + 2i into C332 + 2i, so the first
							// entry is C332 = C272 + C302.
							Row[F0189] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row[string.Format("C{0}", 272 + 2 * i)]) + HojinUtility.ConvDeci(Row[string.Format("C{0}", 302 + 2 * i)]));
						}
					}
					if (Lambda.Utility.DataFieldInputCheck(Row, "C292")) {
						decimal sum272 = 0;
						for (int i = 0; i <= 9; i++) {
							sum272 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 272 + 2 * i)]);
						}
						Row["C292"] = HojinUtility.ConvertHoweverIfZeroBlank(sum272);
					}
					if (Lambda.Utility.DataFieldInputCheck(Row, "C322")) {
						decimal sum302 = 0;
						for (int i = 0; i <= 9; i++) {
							sum302 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 302 + 2 * i)]);
						}
						Row["C322"] = HojinUtility.ConvertHoweverIfZeroBlank(sum302);
					}
					if (Lambda.Utility.DataFieldInputCheck(Row, "C352")) {
						// C352 sums the C332..C350 set written by the loop above.
						decimal sum332 = 0;
						for (int i = 0; i <= 9; i++) {
							sum332 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 332 + 2 * i)]);
						}
						Row["C352"] = HojinUtility.ConvertHoweverIfZeroBlank(sum332);
					}





					Row.EndEdit();
				}

			}
			catch (System.Exception e) {
				throw e;
			}
		}

	}
}
