/*
 * Recomputes derived columns in place on every row of table H173051, between BeginEdit and
 * EndEdit. Era columns come first. Four blocks of loss columns, each offset by 100 (C1xx to C4xx),
 * are then filled in order, and each block's C118 and C123 seed the next block's C114 and C119.
 * Summary columns C501 to C509 add the four blocks, and the C505 total is then spread across C801
 * to C810 before the C9xx remainders are built. Most targets are written only when
 * Lambda.Utility.DataFieldInputCheck passes for that column; otherwise later steps read whatever
 * value the row already holds.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// <para>各種計算 </para>
	/// </summary>
	class CalculateH17305 : Lambda.ICalculate
	{
		public string FormName
		{
			get { return "H17305"; }
		}

		/// <summary>
		/// The steps must stay in this order because later columns read values written earlier in
		/// the same row, such as C113 before C120 and C115, and C711 to C713 before C114. Any
		/// exception is caught and thrown again to the caller.
		/// </summary>
		public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			try {
				//課税事業年度における初年度等の欠損金の損金算入明細書
				foreach (DataRow Row in D.T.Tables["H173051"].Rows) {
					// BeginEdit here and EndEdit at the end of the row group every write on the
					// row into one edit.
					Row.BeginEdit();

					//都道府県(84-6)方法・・・元号判定
					for(int i = 0; i <= 1; i++) {Row[string.Format("C{0}", 2 + 5 * i)] = Lambda.Utility.GengoNo(Row[string.Format("C{0}", 3 + 5 * i)].ToString());}
					//寄附金の損金不算入額(別表十四(一)五(10)又は(二)十四(13))計算の明細方法・・・元号判定
					for(int i = 1; i <= 4; i++) { Row[string.Format("C{0}", 100 * i + 1)] = Lambda.Utility.GengoNo(Row[string.Format("C{0}",  100 * i + 2)].ToString()); }
					//明細方法・・・元号判定
					for(int i = 0; i <= 19; i++) {Row[string.Format("C{0}", 520 + 5 * i)] = Lambda.Utility.GengoNo(Row[string.Format("C{0}",  521 + 5 * i)].ToString());}

					// (措法関係)欠損等の事業年度分の措置法第六十一条の三第一項及び第六十八条の九第一項の規定により改めて所得金額又は欠損金額から控除される金額・(506)計算
					for(int i = 0; i <= 3; i++) {
						// For i from 0 to 3 this fills C113, C213, C313 and C413 as C110 − C112 of
						// the same block, e.g. 500 − 200 = 300. Later steps prefer this value over
						// C110 when it is nonzero.
						Row[string.Format("C{0}", 113 + 100 * i)] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row[string.Format("C{0}", 110 + 100 * i)]) - HojinUtility.ConvDeci(Row[string.Format("C{0}", 112 + 100 * i)]));
					}

					//控除未済欠損金額・(701)
					decimal F0711 = 0;
					// C711 adds the ten columns C701 through C710.
					for (int i = 0; i <= 9; i++) {
						F0711 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 701 + i)]);
					}
					Row["C711"] = HojinUtility.ConvertHoweverIfZeroBlank(F0711);

					//当期控除対象外国法人税額・(712) //入力不可
					if (Lambda.Utility.DataFieldInputCheck(Row, "C712")) {
						// C712 is filled from C15 only when the check passes; C713 below adds it
						// to C711.
						Row["C712"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C15"]));
					}
					//計・・・(713)
					Row["C713"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C711"]) + HojinUtility.ConvDeci(Row["C712"]));

					//課税所得金額・(114)
					Row["C114"] = Row["C713"];

					//当期中に終了した事業年度等の災害損失金額又は居住者欠損金額
					//事業年度分の災害損失金・(120)
					if (Lambda.Utility.DataFieldInputCheck(Row, "C120")) {
						decimal F0110 = HojinUtility.ConvDeci(Row["C110"]);
						decimal F0113 = HojinUtility.ConvDeci(Row["C113"]);
						decimal F0119 = HojinUtility.ConvDeci(Row["C119"]);

						// The result is zero when C110 or C119 is zero. Otherwise it is the
						// smaller of C119 and C113, or of C119 and C110 when C113 is zero.
						// Example: C110 500, C113 300 and C119 400 give Math.Min(300, 400) = 300;
						// with C113 at 0 they give Math.Min(500, 400) = 400.
						decimal F0120 = F0110 != 0 && F0119 != 0 ? Math.Min(F0113 != 0 ? F0113 : F0110, F0119) : 0;
						Row["C120"] = HojinUtility.ConvertHoweverIfZeroBlank(F0120);
					}
					//控除後欠損金額又は居住者欠損金額・(121)
					Row["C121"] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(Row["C119"]) - HojinUtility.ConvDeci(Row["C120"])));


					//当期控除対象災害損失欠損金額・(122) (0。)
					if (Lambda.Utility.DataFieldInputCheck(Row, "C122")) {
						decimal F0112 = HojinUtility.ConvDeci(Row["C112"]);
						decimal F0121 = HojinUtility.ConvDeci(Row["C121"]);
						// The result is zero when C112 is zero, else the smaller of C112 and the
						// C121 just written; for example C112 200 and C121 100 give 100.
						Row["C122"] = HojinUtility.ConvertHoweverIfZeroBlank(F0112 != 0 ? Math.Min(F0112, F0121) : 0);
					}
					//所得金額又は欠損金額計・(123)
					Row["C123"] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(Row["C121"]) - HojinUtility.ConvDeci(Row["C122"])));


					// (措法関係)前七年以内事業年度等の措置法控除適用欠損金又は災害損失欠損金の損金算入額

					// 当期中に終了した事業年度等の災害損失金額又は居住者欠損金額
					// 損金算入事業年度分の災害損失金・(115)
					if (Lambda.Utility.DataFieldInputCheck(Row, "C115")) {
						decimal F0110 = HojinUtility.ConvDeci(Row["C110"]);
						decimal F0113 = HojinUtility.ConvDeci(Row["C113"]);
						decimal F0114 = HojinUtility.ConvDeci(Row["C114"]);
						decimal F0120 = HojinUtility.ConvDeci(Row["C120"]);

						// Same pattern as C120, but capped by C114 (the C713 total) and after
						// removing what C120 already took. Example: C113 300, C120 100 and C114
						// 1000 give Math.Min(300 − 100, 1000) = 200, so C120 must be final before
						// this point.
						decimal F0115 = F0110 != 0 && F0114 != 0 ? Math.Min((F0113 != 0 ? F0113 : F0110) - F0120, F0114) : 0;
						Row["C115"] = HojinUtility.ConvertHoweverIfZeroBlank(F0115);
					}

					// 控除後欠損金額又は居住者欠損金額・(116)
					Row["C116"] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(Row["C114"]) - HojinUtility.ConvDeci(Row["C115"])));


					// 当期控除対象災害損失欠損金額・(117) (0。)
					if (Lambda.Utility.DataFieldInputCheck(Row, "C117")) {
						decimal F0112 = HojinUtility.ConvDeci(Row["C112"]);
						decimal F0116 = HojinUtility.ConvDeci(Row["C116"]);
						decimal F0122 = HojinUtility.ConvDeci(Row["C122"]);

						// C122 is taken off C112 first, so C112 200, C122 100 and C116 50 give
						// Math.Min(100, 50) = 50.
						decimal F0117 = F0112 != 0 ? Math.Min(F0112 - F0122, F0116) : 0;
						Row["C117"] = HojinUtility.ConvertHoweverIfZeroBlank(F0117);
					}

					// 所得金額又は欠損金額・(118)
					Row["C118"] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(Row["C116"]) - HojinUtility.ConvDeci(Row["C117"])));

					// 次事業年度分の繰越欠損金・・・欠損金額の生ずる事業年度 (114)(119)(120)(121)(122)(123)・・・
					for (int i = 1; i <= 3; i++) {
						// Each block starts from the previous block's results. For i = 1 this
						// copies C118 into C214 and C123 into C219, and i = 2 and i = 3 do the
						// same from C218/C223 and C318/C323, so the remaining amounts pass down
						// block by block.
						Row[string.Format("C{0}", 100 * i + 114)] = Row[string.Format("C{0}", 100 * (i - 1) + 118)];
						Row[string.Format("C{0}", 100 * i + 119)] = Row[string.Format("C{0}", 100 * (i - 1) + 123)];



						// The rest of the loop repeats the block-0 sequence with every column
						// shifted by 100 * i: 120, 121, 122 and 123 first, then 115, 116, 117 and
						// 118. This order matters because 115 reads 120 and 117 reads 122.
						string F0120 = string.Format("C{0}", 100 * i + 120);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0120)) {
							decimal F0110 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 110)]);
							decimal F0113 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 113)]);
							decimal F0119 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 119)]);
							decimal F012Min = F0110 != 0 && F0119 != 0 ? Math.Min(F0113 != 0 ? F0113 : F0110, F0119) : 0;

							Row[F0120] = HojinUtility.ConvertHoweverIfZeroBlank(F012Min);
						}

						Row[string.Format("C{0}", 100 * i + 121)] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 119)]) - HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 120)])));

						string F0122 = string.Format("C{0}", 100 * i + 122);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0122)) {
							decimal F0112 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 112)]);
							decimal F0121 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 121)]);
							Row[F0122] = HojinUtility.ConvertHoweverIfZeroBlank(F0112 != 0 ? Math.Min(F0112, F0121) : 0);
						}

						Row[string.Format("C{0}", 100 * i + 123)] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero( HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 121)]) - HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 122)])));


						string F0115 = string.Format("C{0}", 100 * i + 115);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0115)) {
							decimal F0110 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 110)]);
							decimal F0113 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 113)]);
							decimal F0114 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 114)]);
							decimal F0120Value = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 120)]);
							decimal F0115Value = F0110 != 0 && F0114 != 0 ? Math.Min((F0113 != 0 ? F0113 : F0110) - F0120Value, F0114) : 0;
							Row[F0115] = HojinUtility.ConvertHoweverIfZeroBlank(F0115Value);
						}

						Row[string.Format("C{0}", 100 * i + 116)] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 114)]) - HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 115)])));

						string F0117 = string.Format("C{0}", 100 * i + 117);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0117)) {
							decimal F0112 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 112)]);
							decimal F0116 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 116)]);
							decimal F0122Value = HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 122)]);
							Row[F0117] = HojinUtility.ConvertHoweverIfZeroBlank(F0112 != 0 ? Math.Min(F0112 - F0122Value, F0116) : 0);
						}


						Row[string.Format("C{0}", 100 * i + 118)] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 116)]) - HojinUtility.ConvDeci(Row[string.Format("C{0}", 100 * i + 117)])));

					}


					//欠損金の生じた事業年度所得金額・(125) (127) (129) (131) (133)
					for(int i = 0; i <= 3; i++) {
						decimal F0107 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 107 + 100 * i)]);
						decimal F0108 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 108 + 100 * i)]);
						decimal F0112 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 112 + 100 * i)]);
						// C150 is unboxed directly as a byte and compared to 1, while C107 and
						// C108 are compared against 25.
						byte F0150 = (byte)Row[string.Format("C{0}", 150 + 100 * i)];

						// kachi25p needs C150 equal to 1 and either C107 or C108 at 25 or more.
						// C112 then selects the C125 path when it is zero and the C127/C129 paths
						// when it is nonzero, so this condition fills only one of those paths in a
						// block.
						bool kachi25p = (F0107 >= 25.0m || (F0108 >= 25.0m)) && F0150 == 1;

						//控除所得金額・(125) N/A
						string F0125 = string.Format("C{0}", 125 + 100 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0125)) {
							decimal F0115 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 115 + 100 * i)]);
							decimal F0120 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 120 + 100 * i)]);

							// Example: C115 2000 and C120 400 give 2000 × 0.05 + 400 × 0.05 = 120,
							// which is then passed to RoundDown with −2.
							decimal _125Base = kachi25p && F0112 == 0 ? Lambda.Utility.RoundDown((F0115 * 0.05m + F0120 * 0.05m), -2) : 0;
							Row[F0125] = HojinUtility.ConvertHoweverIfZeroBlank(_125Base);
						}
						//控除所得金額・(127)
						string F0127 = string.Format("C{0}", 127 + 100 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0127)) {
							decimal F0115 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 115 + 100 * i)]);
							decimal F0120 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 120 + 100 * i)]);

							// This is the same 5 percent sum as C125, but it is stored without
							// RoundDown, so 2000 and 400 give 120.
							decimal _127Base = kachi25p && F0112 != 0 ? F0115 * 0.05m + F0120 * 0.05m : 0;
							Row[F0127] = HojinUtility.ConvertHoweverIfZeroBlank(_127Base);
						}

						//控除所得金額・(129)
						string F0129 = string.Format("C{0}", 129 + 100 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0129)) {
							decimal F0117 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 117 + 100 * i)]);
							decimal F0122 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 122 + 100 * i)]);

							// The block's C117 + C122 is passed to RoundDown with −2 only when
							// kachi25p holds and C112 is nonzero.
							decimal _129Base = kachi25p && F0112 != 0 ? Lambda.Utility.RoundDown(F0117 + F0122, -2) : 0;
							Row[F0129] = HojinUtility.ConvertHoweverIfZeroBlank(_129Base);
						}

						//欠損控除所得金額・(131)
						string F0131 = string.Format("C{0}", 131 + 100 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0131)) {
							// C131 reads C127 and C129 of the same block, so both must be computed
							// above it.
							Row[F0131] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row[string.Format("C{0}", 127 + 100 * i)]) + HojinUtility.ConvDeci(Row[string.Format("C{0}", 129 + 100 * i)]));
						}

						//欠損控除所得金額・(133)
						string F0133 = string.Format("C{0}", 133 + 100 * i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0133)) {
							decimal F0133Base;
							// C133 takes C115 + C120 only when C125 and C131 sum to zero; any
							// nonzero deduction in either column sets it to 0.
							if (HojinUtility.ConvDeci(Row[string.Format("C{0}", 125 + 100 * i)]) + HojinUtility.ConvDeci(Row[string.Format("C{0}", 131 + 100 * i)]) == 0) {
								F0133Base = HojinUtility.ConvDeci(Row[string.Format("C{0}", 115 + 100 * i)]) + HojinUtility.ConvDeci(Row[string.Format("C{0}", 120 + 100 * i)]);
							}
							else {
								F0133Base = 0;
							}

							Row[F0133] = HojinUtility.ConvertHoweverIfZeroBlank(F0133Base);

						}
					}



					//加算・・・合計の項目()
					var PairsC = new System.Collections.Generic.Dictionary<string, int>
					{
						{"C501", 110},
						{"C502", 111},
						{"C503", 112},
						{"C504", 113},
						{"C505", 115},
						{"C506", 117},
						{"C507", 120},
						{"C508", 122}
					};
					
					// Each pair maps a summary column to the block-0 column it totals. The loop
					// adds that column and its three 100-step copies, e.g. C505 = C115 + C215 +
					// C315 + C415.
					foreach (var s in PairsC) {
						if (Lambda.Utility.DataFieldInputCheck(Row, s.Key)) {
							decimal F0110;
							F0110 = 0;
							for (int i = 0; i <= 3; i++) {
								F0110 += HojinUtility.ConvDeci(Row[string.Format("C{0}", s.Value + 100 * i)]);
							}
							Row[s.Key] = HojinUtility.ConvertHoweverIfZeroBlank(F0110);
						}
					}


					//加算・・・合計の項目  その他の加算額のうち所得の金額の計算上益金の額に算入した金額又は損金の額に算入しなかった金額・(509)
					decimal F0509 = 0;
					if (Lambda.Utility.DataFieldInputCheck(Row, "C509")) {
						for (int z = 0; z <= 3; z++) {
							// C509 adds C132, C232, C332 and C432.
							F0509 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 132 + 100 * z)]);
						}
						Row["C509"] = F0509;
					}



					//調整対象所得金額又は調整対象欠損金額の計算に関する明細書
					decimal F0805;
					// F0805 starts as the C505 total and is used up as a running balance across
					// C801 to C810.
					F0805 = HojinUtility.ConvDeci(Row[string.Format("C{0}", 505)]);

					//控除未済欠損金額
					for (int i = 0; i <= 9; i++) {
						string F0801 = string.Format("C{0}", 801 + i);
						if (Lambda.Utility.DataFieldInputCheck(Row, F0801)) {
							// Each C80x becomes the smaller of the matching C70x and what remains
							// of C505, passed through NegativeToZero.
							Row[F0801] = HojinUtility.ConvertHoweverIfZeroBlank(
								Lambda.Utility.NegativeToZero( Math.Min(HojinUtility.ConvDeci(Row[string.Format("C{0}", 701 + i)]), F0805)    )
								);
						}
						// The balance drops by whatever C80x now holds, even when the check
						// skipped the write. Example: C505 1000, C701 600 and C702 700 give C801
						// 600 with a balance of 400, then C802 = Math.Min(700, 400) = 400 with a
						// balance of 0.
						F0805 -= HojinUtility.ConvDeci(Row[F0801]);

					}

					decimal F0811 = 0;
					for (int i = 0; i <= 9; i++) {
						F0811 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 801 + i)]);
					}
					Row["C811"] = HojinUtility.ConvertHoweverIfZeroBlank(F0811);

					//当期取戻等未済欠損金額(当該事業年度における適格合併の日前七年以内に開始した事業年度において生じた欠損金額の合計額に限る。)
					if (Lambda.Utility.DataFieldInputCheck(Row, "C812")) {
						// C812 is the smaller of C712 and what C505 has left after C811, passed
						// through NegativeToZero.
						decimal minuend = HojinUtility.ConvDeci(Row["C505"]) - HojinUtility.ConvDeci(Row["C811"]);
						Row["C812"] = HojinUtility.ConvertHoweverIfZeroBlank(Lambda.Utility.NegativeToZero(Math.Min(HojinUtility.ConvDeci(Row["C712"]), minuend)));
					}

					Row["C813"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C811"]) + HojinUtility.ConvDeci(Row["C812"]));

					//中小法人の繰越控除未済欠損金額
					for (int i = 0; i <= 8; i++) {
						// For i from 0 to 8 this pairs C702..C710 with C802..C810 into C901..C909;
						// C701 and C801 take no part here.
						Row[string.Format("C{0}", 901 + i)] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row[string.Format("C{0}", 702 + i)]) - HojinUtility.ConvDeci(Row[string.Format("C{0}", 802 + i)]));
					}

					//中小法人の事業年度における適格組織再編成の日前七年以内に開始した事業年度における欠損金額から当期控除額を控除した金額の引き当て ・(910)
					decimal F0910 = 0;
					for (int i = 0; i <= 8; i++) {
						F0910 += HojinUtility.ConvDeci(Row[string.Format("C{0}", 901 + i)]);
					}
					Row["C910"] = HojinUtility.ConvertHoweverIfZeroBlank(F0910);

					//Ｆ０７－前のＦ科目の合計金額 ・(911)
					Row["C911"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C712"]) - HojinUtility.ConvDeci(Row["C812"]));

					// (命900)（住民）中小１，６６６の控除未済欠損金額 ・(912)
					Row["C912"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C910"]) + HojinUtility.ConvDeci(Row["C911"]));

					Row.EndEdit();
				}

			}
			catch (System.Exception e) {
				throw e;
			}
		}

	}
}
