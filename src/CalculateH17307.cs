/*
 * Follows the same row-by-row pattern as H17306 for table H173071, but with three C4 labels and a
 * third amount set. C142..C160 are C112..C130 scaled by C133 percent, and C172..C190 hold what is
 * left of each entry after that. The totals go into C132, C162 and C192.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// <para>各種計算 </para>
	/// </summary>
	class CalculateH17307 : Lambda.ICalculate
	{
		public string FormName
		{
			get { return "H17307"; }
		}

		public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			try {
				//課税事業年度における特例事業税の減免額等の明細書
				foreach (DataRow Row in D.T.Tables["H173071"].Rows) {
					Row.BeginEdit();

					//改正法三条・・・タイプ判定
					int TypeNumber;
					// Only three labels are recognised here, and the numbering differs from
					// H17306: the label mapped to 2 there maps to 1 here. Any other value gives 0.
					string KubunType = Row["C4"].ToString();
					switch(KubunType) {
						case "適格分割":
							TypeNumber = 1;
							break;
						case "適格現物出資":
							TypeNumber = 2;
							break;
						case "適格現物分配":
							TypeNumber = 3;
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
						Row[string.Format("C{0}", 11 + 5 * i)] = Lambda.Utility.GengoNo(Row[string.Format("C{0}", 12 + 5 * i)].ToString());
					}

					// (課税標準に算入される額の計算等)	課税標準に算入される額等の計算（事業年度）

					//課税標準に算入される額(142)
					decimal F0133 = HojinUtility.ConvDeci(Row["C133"]);
					for (int i = 0; i <= 9; i++) {
						string F0142 = string.Format("C{0}", 142 + 2 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0142)) {
							// There is no zero shortcut for C133 here. With C133 at zero the value
							// passed to RoundDown is zero, whereas H17306 copies the amount
							// instead.
							Row[F0142] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.RoundDown(HojinUtility.ConvDeci(Row[string.Format("C{0}", 112 + 2 * i)]) * F0133 / 100.0m , -2));
						}
					}

					//譲渡又は減資等対象額(172)
					for(int i = 0; i <= 9; i++) {
						string F0172 = string.Format("C{0}", 172 + 2 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0172)) {
							// Each remainder is C112 + 2i minus C142 + 2i, so it must come after
							// the C142 loop; e.g. 12345 with C142 at 6100 gives 6245.
							Row[F0172] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row[string.Format("C{0}", 112 + 2 * i)]) - HojinUtility.ConvDeci(Row[string.Format("C{0}", 142 + 2 * i)]));
						}
					}

					if (Lambda.Utility.DataFieldInputCheck(Row, "C132")) {
						decimal sum112 = 0;
						for (int i = 0; i <= 9; i++) {
							sum112 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 112 + 2 * i)]);
						}
						Row["C132"] = HojinUtility.ConvertHoweverIfZeroBlank(sum112);
					}
					if (Lambda.Utility.DataFieldInputCheck(Row, "C162")) {
						decimal sum142 = 0;
						for (int i = 0; i <= 9; i++) {
							sum142 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 142 + 2 * i)]);
						}
						Row["C162"] = HojinUtility.ConvertHoweverIfZeroBlank(sum142);
					}
					if (Lambda.Utility.DataFieldInputCheck(Row, "C192")) {
						// C192 totals the remainders C172..C190 written just above.
						decimal sum172 = 0;
						for (int i = 0; i <= 9; i++) {
							sum172 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 172 + 2 * i)]);
						}
						Row["C192"] = HojinUtility.ConvertHoweverIfZeroBlank(sum172);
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
