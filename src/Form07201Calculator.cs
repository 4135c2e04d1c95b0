/*
 * Computes the C07201 form's values from keyed entries in the DataManager and writes them back
 * under C07201 keys. Its inputs are C07210, CKKISO and K01000 keys plus rows of the tables
 * C072011, C060001 and C200001. Calculate works in one fixed order, because later steps read keys
 * that earlier steps have just written. When CKKISO_T_1_1_10 equals "東京都なし", it zeroes the
 * computed keys instead. Either way it then calls PreProcessForNextTerm, which reads the T_2_4
 * carryforward amounts and the T_2_1 period dates to fill the T_2_5, T_2_6 and T_2_7 slots.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// Calculator registered for the form whose key prefix FormName returns; every key Calculate
	/// writes starts with that prefix.
	/// </summary>
	class Form07201Calculator : ICalculate
	{
		public string FormName
		{
			get { return "C07201"; }
		}

		/// <summary>
		/// Reads and writes only through D; nothing is returned, and results exist only as the keys
		/// set here.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				#region 計算処理
				string jigyoshoBetsu = D["CKKISO_T_1_1_9"].S;
				string jigyoshoTokyoTo = D["CKKISO_T_1_1_10"].S;
				// Every computed key in this branch has a matching zero assignment in the else
				// branch, so a new output key needs an entry in both.
				if (jigyoshoTokyoTo != "東京都なし")
				{
					D["C07201_T_1_1_1"].C = D["C07210_T_1_1_6"].C;
					D["C07201_T_1_1_2"].C = D["C07210_T_2_5_7"].C;
					D["C07201_T_1_1_3"].C = D["C07201_T_1_1_1"].C + D["C07201_T_1_1_2"].C;
					decimal jigyonushizeishFuka;
					// Clamps C07210_T_1_1_6 into the range from T_1_1_1 to T_1_1_1 + T_1_1_2; with
					// T_1_1_1 = 100 and T_1_1_2 = 50, an input of 80 gives 100, 120 gives 120 and
					// 200 gives 150.
					if (D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C)
					{
						jigyonushizeishFuka = D["C07210_T_1_1_1"].C;
					}
					else if (D["C07210_T_1_1_6"].C > D["C07210_T_1_1_1"].C &&
							D["C07210_T_1_1_6"].C <= (D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C))
					{
						jigyonushizeishFuka = D["C07210_T_1_1_6"].C;
					}
					else
					{
						jigyonushizeishFuka = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C;
					}
					D["C07201_T_1_1_4"].C = jigyonushizeishFuka;
					D["C07201_T_1_1_7"].C = D["C07210_T_1_1_3"].C;
					D["C07201_T_1_1_8"].C = D["C07210_T_1_1_4"].C;
					// Both differences are floored at zero; with T_1_1_3 = 300, T_1_1_4 = 120 and
					// T_1_1_7 = 100, T_1_1_5 is 180 and T_1_1_6 is 80.
					D["C07201_T_1_1_5"].C = Utility.NegativeToZero(D["C07201_T_1_1_3"].C - D["C07201_T_1_1_4"].C);
					D["C07201_T_1_1_6"].C = Utility.NegativeToZero(D["C07201_T_1_1_3"].C - D["C07201_T_1_1_4"].C - D["C07201_T_1_1_7"].C);
					D["C07201_T_1_1_9"].C = D["C07210_T_3_1_2"].C;
					D["C07201_T_1_1_10"].C = D["C07210_T_3_1_3"].C;
					D["C07201_T_1_1_11"].C = D["C07201_T_1_1_7"].C + D["C07201_T_1_1_9"].C;
					D["C07201_T_1_1_12"].C = D["C07201_T_1_1_8"].C + D["C07201_T_1_1_10"].C;
					D["C07201_T_1_1_13"].C = Math.Min(D["C07201_T_1_1_5"].C, D["C07201_T_1_1_11"].C);
					D["C07201_T_1_1_14"].C = Math.Min(D["C07201_T_1_1_6"].C, D["C07201_T_1_1_12"].C);
					// Later formulas read T_1_1_21 and T_1_1_22, not T_1_1_13 and T_1_1_14, so
					// these copies must be made before those formulas run.
					D["C07201_T_1_1_21"].C = D["C07201_T_1_1_13"].C;
					D["C07201_T_1_1_22"].C = D["C07201_T_1_1_14"].C;
					decimal kakejikanHaichiYsnKeikaMaeWari = 0;
					decimal kakejikanHaichiYsnKeikaMaeHiwari = 0;
					decimal jigyoshoWariKazeiZeigakuKeikaMaeWari = 0;
					decimal jigyoshoWariKazeiZeigakuKeikaMaeHiwari = 0;
					// For t = 0..5, odd keys 1..11 and 31..41 and even keys 2..12 and 32..42 are
					// summed; the four totals go to keys 13, 43, 14 and 44, just past each group
					// of six rows.
					for (int t = 0; t <= 5; t++)
					{
						kakejikanHaichiYsnKeikaMaeWari += D["C07201_T_2_2_" + (1 + (2 * t)).ToString()].C;
						kakejikanHaichiYsnKeikaMaeHiwari += D["C07201_T_2_2_" + (31 + (2 * t)).ToString()].C;
						jigyoshoWariKazeiZeigakuKeikaMaeWari += D["C07201_T_2_2_" + (2 + (2 * t)).ToString()].C;
						jigyoshoWariKazeiZeigakuKeikaMaeHiwari += D["C07201_T_2_2_" + (32 + (2 * t)).ToString()].C;
					}
					D["C07201_T_2_2_13"].C = kakejikanHaichiYsnKeikaMaeWari;
					D["C07201_T_2_2_43"].C = kakejikanHaichiYsnKeikaMaeHiwari;
					D["C07201_T_2_2_14"].C = jigyoshoWariKazeiZeigakuKeikaMaeWari;
					D["C07201_T_2_2_44"].C = jigyoshoWariKazeiZeigakuKeikaMaeHiwari;

					// T_1_1_15 and T_1_1_16 each join a pair of row totals and are read by the
					// T_3_4_2, T_3_8_2 and T_2_4_15/16 formulas below.
					D["C07201_T_1_1_15"].C = D["C07201_T_2_2_13"].C + D["C07201_T_2_2_43"].C;
					D["C07201_T_1_1_16"].C = D["C07201_T_2_2_14"].C + D["C07201_T_2_2_44"].C;

					decimal fuzokuZeigakuKeisanMaeWari = 0;
					decimal fuzokuZeigakuKeisanMaeHiwari = 0;
					decimal gaisaishiharaiKeikaAvMaeWari = 0;
					decimal gaisaishiharaiKeikaAvMaeHiwari = 0;
					decimal kingakuHyotekiGoZeigaku = 0;
					decimal kingakuHyotekiGoZeigakuHiwari = 0;
					decimal kojinjigyoMaeWari = 0;
					decimal kojinjigyoHiwari = 0;
					// Sums columns C3 to C10 over every row of table C072011; an empty table
					// leaves all eight totals at zero. Each column cast unboxes the stored object,
					// so a DBNull or a differently typed value there throws.
					foreach (DataRow r in D.T.Tables["C072011"].Rows)
					{
						// The test does not depend on the row: when both flags are 1, C3 is left
						// out for rows whose C11 is 1; otherwise C3 is added for every row.
						if (D["C07201_T_4_1_1"].I == 1 && D["CKYOTU_T_12_1_1"].I == 1)
						{
							if ((int)r["C11"] != 1)
							{
								fuzokuZeigakuKeisanMaeWari += (decimal)r["C3"];
							}
						}
						else
						{
							fuzokuZeigakuKeisanMaeWari += (decimal)r["C3"];
						}
						gaisaishiharaiKeikaAvMaeWari += (decimal)r["C4"];
						kingakuHyotekiGoZeigaku += (decimal)r["C5"];
						gaisaishiharaiKeikaAvMaeHiwari += (decimal)r["C6"];
						kojinjigyoMaeWari += (decimal)r["C7"];
						kingakuHyotekiGoZeigakuHiwari += (decimal)r["C8"];
						kojinjigyoHiwari += (decimal)r["C9"];
						fuzokuZeigakuKeisanMaeHiwari += (decimal)r["C10"];
					}
					D["C07201_T_3_4_1"].C = gaisaishiharaiKeikaAvMaeWari;
					D["C07201_T_3_5_1"].C = kingakuHyotekiGoZeigaku;
					D["C07201_T_3_6_1"].C = gaisaishiharaiKeikaAvMaeHiwari;
					// T_3_4_2 is computed only when T_3_3_2 is nonzero, else 0. T_1_1_23 is read
					// as already stored; Calculate never assigns it.
					D["C07201_T_3_4_2"].C = (D["C07201_T_3_3_2"].C != 0) ? D["C07201_T_1_1_21"].C + D["C07201_T_1_1_15"].C + D["C07201_T_1_1_23"].C - D["C07201_T_3_4_1"].C : 0;
					// T_3_6_2 never exceeds T_3_4_2; T_3_5_2 is an input that Calculate does not
					// write.
					D["C07201_T_3_6_2"].C = Math.Min(D["C07201_T_3_4_2"].C, D["C07201_T_3_5_2"].C);
					D["C07201_T_3_3_3"].C = fuzokuZeigakuKeisanMaeWari + D["C07201_T_3_3_2"].C;
					D["C07201_T_3_4_3"].C = D["C07201_T_3_4_1"].C + D["C07201_T_3_4_2"].C;
					D["C07201_T_3_5_3"].C = D["C07201_T_3_5_1"].C + D["C07201_T_3_5_2"].C;
					D["C07201_T_3_6_3"].C = D["C07201_T_3_6_1"].C + D["C07201_T_3_6_2"].C;
					// Plain difference with no floor, unlike most results here.
					D["C07201_T_3_6_4"].C = D["C07201_T_3_4_3"].C - D["C07201_T_3_6_3"].C;


					decimal jigyoshoOfficeKazoeruZeigaku;
					// The same predicate gates T_1_1_19, T_2_4_15 and T_2_4_16 below, so a change
					// to it must be repeated in all four places.
					if ((jigyoshoTokyoTo != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当")
							|| (jigyoshoTokyoTo == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
					{
						jigyoshoOfficeKazoeruZeigaku = D["C07201_T_3_5_3"].C;
					}
					else
					{
						DataRow[] r;
						// Only the first row in VIEWIDX order whose C11 or C12 is nonzero is used;
						// if no row matches, the amount is 0.
						r = D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX");
						if (r.Length != 0)
						{
							DataRow r0 = r[0];
							// C29 minus C180, C194 and C184, floored at zero.
							jigyoshoOfficeKazoeruZeigaku = Utility.NegativeToZero((decimal)r0["C29"] - (decimal)r0["C180"] - (decimal)r0["C194"] - (decimal)r0["C184"]);
						}
						else
						{
							jigyoshoOfficeKazoeruZeigaku = 0;
						}
					}
					D["C07201_T_1_1_17"].C = jigyoshoOfficeKazoeruZeigaku;

					D["C07201_T_3_8_1"].C = kingakuHyotekiGoZeigakuHiwari;
					D["C07201_T_3_9_1"].C = kojinjigyoHiwari;
					D["C07201_T_3_10_1"].C = fuzokuZeigakuKeisanMaeHiwari;
					// Mirrors T_3_4_2 for the second column set. It is still gated on T_3_3_2 and
					// reads T_1_1_24, which Calculate never assigns.
					D["C07201_T_3_8_2"].C = (D["C07201_T_3_3_2"].C != 0) ? D["C07201_T_1_1_22"].C + D["C07201_T_1_1_16"].C + D["C07201_T_1_1_24"].C - D["C07201_T_3_8_1"].C : 0;
					D["C07201_T_3_10_2"].C = Math.Min(D["C07201_T_3_8_2"].C, D["C07201_T_3_9_2"].C);
					// T_3_7_3 adds the stored T_3_7_2 to the C7 total of the C072011 rows.
					D["C07201_T_3_7_3"].C = kojinjigyoMaeWari + D["C07201_T_3_7_2"].C;
					D["C07201_T_3_8_3"].C = D["C07201_T_3_8_1"].C + D["C07201_T_3_8_2"].C;
					D["C07201_T_3_9_3"].C = D["C07201_T_3_9_1"].C + D["C07201_T_3_9_2"].C;
					D["C07201_T_3_10_3"].C = D["C07201_T_3_10_1"].C + D["C07201_T_3_10_2"].C;
					D["C07201_T_3_10_4"].C = D["C07201_T_3_8_3"].C - D["C07201_T_3_10_3"].C;

					decimal jigyonushiSoeruZeigaku;
					// Three cases, checked in order: 0 when CKKISO_T_1_1_9 equals "東京都特別区のみ";
					// T_3_9_3 when CKKISO_T_1_1_7 equals "該当"; otherwise an amount from table
					// C200001.
					if (jigyoshoBetsu == "東京都特別区のみ")
					{
						jigyonushiSoeruZeigaku = 0;
					}
					else if (D["CKKISO_T_1_1_7"].S == "該当")
					{
						jigyonushiSoeruZeigaku = D["C07201_T_3_9_3"].C;
					}
					else
					{
						DataRow[] r;
						// The first row in VIEWIDX order whose C18 + C19 is nonzero supplies C30 -
						// C112 + C141 - C113, floored at zero; with no match the result is 0.
						r = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
						if (r.Length != 0)
						{
							DataRow r0 = r[0];
							jigyonushiSoeruZeigaku = Utility.NegativeToZero((decimal)r0["C30"] - (decimal)r0["C112"] + (decimal)r0["C141"] - (decimal)r0["C113"]);
						}
						else
						{
							jigyonushiSoeruZeigaku = 0;
						}
					}
					D["C07201_T_1_1_18"].C = jigyonushiSoeruZeigaku;

					decimal kazeiZeigakuKojinjigyoOffice;
					if ((jigyoshoTokyoTo != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当")
							|| (jigyoshoTokyoTo == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
					{
						kazeiZeigakuKojinjigyoOffice = D["C07201_T_3_6_3"].C;
					}
					else
					{
						// Caps the sum of T_1_1_21, T_1_1_15 and T_1_1_23 by the T_1_1_17 amount
						// found above, so T_1_1_17 must be set first.
						kazeiZeigakuKojinjigyoOffice = Math.Min(D["C07201_T_1_1_21"].C + D["C07201_T_1_1_15"].C + D["C07201_T_1_1_23"].C, D["C07201_T_1_1_17"].C);
					}
					D["C07201_T_1_1_19"].C = kazeiZeigakuKojinjigyoOffice;

					decimal kazeiZeigakuKojinjigyoSoe;
					if (jigyoshoBetsu == "東京都特別区のみ")
					{
						kazeiZeigakuKojinjigyoSoe = 0;
					}
					else
					{
						// Same case order as T_1_1_18, with T_3_10_3 or a cap by T_1_1_18 taking
						// the place of the table lookup.
						kazeiZeigakuKojinjigyoSoe = (D["CKKISO_T_1_1_7"].S == "該当")
							? D["C07201_T_3_10_3"].C
							: Math.Min(D["C07201_T_1_1_22"].C + D["C07201_T_1_1_16"].C + D["C07201_T_1_1_24"].C, D["C07201_T_1_1_18"].C);
					}
					D["C07201_T_1_1_20"].C = kazeiZeigakuKojinjigyoSoe;

					// For each of twelve rows spaced five keys apart, key 1+5t gets
					// Utility.GengoNo of key 2+5t, covering keys 1, 6, ..., 56 from 2, 7, ..., 57.
					for (int t = 0; t <= 11; t++)
					{
						D["C07201_T_2_1_" + (1 + (5 * t)).ToString()].I =
							Utility.GengoNo(D["C07201_T_2_1_" + (2 + (5 * t)).ToString()].S);
					}

					// Running remainders: T_1_1_19 and T_1_1_20 are handed out across the six rows
					// in key order, so earlier rows are filled first.
					decimal kakejikanHaichiGyomu = D["C07201_T_1_1_19"].C;
					decimal kakejikanHaichiGyomuHiwari = D["C07201_T_1_1_20"].C;

					decimal kakejikanHaichiGyomu1 = 0;
					decimal kakejikanHaichiGyomu11 = 0;
					decimal kakejikanHaichiGyomu2 = 0;
					decimal kakejikanHaichiGyomu21 = 0;
					decimal kakejikanHaichiGyomuZougaku = 0;
					decimal kakejikanHaichiGyomuHiwariZougaku = 0;
					decimal kakejikanHaichiGyomuGenshou = 0;
					decimal kakejikanHaichiGyomuHiwariGenshou = 0;
					for (int t = 0; t <= 5; t++)
					{
						// Each row gets the smaller of its amount and what remains, floored at
						// zero. Example: remainder 100 with rows 60 and 70 gives 60 then 40, and
						// every later row gets 0.
						D["C07201_T_2_3_" + (1 + (2 * t)).ToString()].C = Utility.NegativeToZero(Math.Min(D["C07201_T_2_2_" + (1 + (2 * t)).ToString()].C, kakejikanHaichiGyomu));
						D["C07201_T_2_3_" + (2 + (2 * t)).ToString()].C = Utility.NegativeToZero(Math.Min(D["C07201_T_2_2_" + (2 + (2 * t)).ToString()].C, kakejikanHaichiGyomuHiwari));
						kakejikanHaichiGyomu -= D["C07201_T_2_3_" + (1 + (2 * t)).ToString()].C;
						kakejikanHaichiGyomuHiwari -= D["C07201_T_2_3_" + (2 + (2 * t)).ToString()].C;
						kakejikanHaichiGyomu1 += D["C07201_T_2_3_" + (1 + (2 * t)).ToString()].C;
						// Keys 31..41 and 32..42 of T_2_3 are only summed here; this loop does not
						// assign them.
						kakejikanHaichiGyomu11 += D["C07201_T_2_3_" + (31 + (2 * t)).ToString()].C;
						kakejikanHaichiGyomu2 += D["C07201_T_2_3_" + (2 + (2 * t)).ToString()].C;
						kakejikanHaichiGyomu21 += D["C07201_T_2_3_" + (32 + (2 * t)).ToString()].C;
					}

					// Rows 3..11 and 4..12, and their 30-higher partners, each get the part of
					// T_2_2 not taken in T_2_3, floored at zero; the first row (keys 1, 2, 31, 32)
					// gets no T_2_4 value.
					for (int t = 0; t <= 4; t++)
					{
						D["C07201_T_2_4_" + (3 + (2 * t)).ToString()].C = Utility.NegativeToZero(D["C07201_T_2_2_" + (3 + (2 * t)).ToString()].C - D["C07201_T_2_3_" + (3 + (2 * t)).ToString()].C);
						D["C07201_T_2_4_" + (33 + (2 * t)).ToString()].C = Utility.NegativeToZero(D["C07201_T_2_2_" + (33 + (2 * t)).ToString()].C - D["C07201_T_2_3_" + (33 + (2 * t)).ToString()].C);
						D["C07201_T_2_4_" + (4 + (2 * t)).ToString()].C = Utility.NegativeToZero(D["C07201_T_2_2_" + (4 + (2 * t)).ToString()].C - D["C07201_T_2_3_" + (4 + (2 * t)).ToString()].C);
						D["C07201_T_2_4_" + (34 + (2 * t)).ToString()].C = Utility.NegativeToZero(D["C07201_T_2_2_" + (34 + (2 * t)).ToString()].C - D["C07201_T_2_3_" + (34 + (2 * t)).ToString()].C);
						kakejikanHaichiGyomuZougaku += D["C07201_T_2_4_" + (3 + (2 * t)).ToString()].C;
						kakejikanHaichiGyomuHiwariZougaku += D["C07201_T_2_4_" + (33 + (2 * t)).ToString()].C;
						kakejikanHaichiGyomuGenshou += D["C07201_T_2_4_" + (4 + (2 * t)).ToString()].C;
						kakejikanHaichiGyomuHiwariGenshou += D["C07201_T_2_4_" + (34 + (2 * t)).ToString()].C;
					}

					D["C07201_T_2_3_13"].C = kakejikanHaichiGyomu1;
					D["C07201_T_2_3_43"].C = kakejikanHaichiGyomu11;
					D["C07201_T_2_3_14"].C = kakejikanHaichiGyomu2;
					D["C07201_T_2_3_44"].C = kakejikanHaichiGyomu21;
					D["C07201_T_2_4_13"].C = kakejikanHaichiGyomuZougaku;
					D["C07201_T_2_4_43"].C = kakejikanHaichiGyomuHiwariZougaku;
					D["C07201_T_2_4_14"].C = kakejikanHaichiGyomuGenshou;
					D["C07201_T_2_4_44"].C = kakejikanHaichiGyomuHiwariGenshou;

					decimal kakekbnKeika;
					if ((jigyoshoTokyoTo != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当")
							|| (jigyoshoTokyoTo == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
					{
						// Each difference is floored before the outer subtraction. T_2_4_45 is
						// read as stored and is not computed by Calculate.
						kakekbnKeika = Utility.NegativeToZero(Utility.NegativeToZero(D["C07201_T_3_4_3"].C - D["C07201_T_1_1_15"].C)
															- Utility.NegativeToZero(D["C07201_T_3_6_3"].C - D["C07201_T_1_1_15"].C)
															- D["C07201_T_2_4_45"].C);
					}
					else
					{
						// Here T_1_1_19 minus T_1_1_15, floored at zero, is taken from T_1_1_21 +
						// T_1_1_23, together with T_2_4_45.
						decimal kakejikanHaichiYdnshoMaeKojinJigyoZeigakuShisho = Utility.NegativeToZero(D["C07201_T_1_1_19"].C - D["C07201_T_1_1_15"].C);
						kakekbnKeika = Utility.NegativeToZero(D["C07201_T_1_1_21"].C + D["C07201_T_1_1_23"].C - kakejikanHaichiYdnshoMaeKojinJigyoZeigakuShisho - D["C07201_T_2_4_45"].C);
					}
					D["C07201_T_2_4_15"].C = kakekbnKeika;

					decimal kakekbnKeikaHiwari;
					if ((jigyoshoTokyoTo != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当")
							|| (jigyoshoTokyoTo == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
					{
						// Same structure as T_2_4_15, using the T_3_8_3, T_3_10_3, T_1_1_16 and
						// T_2_4_46 set.
						kakekbnKeikaHiwari = Utility.NegativeToZero(Utility.NegativeToZero(D["C07201_T_3_8_3"].C - D["C07201_T_1_1_16"].C)
															- Utility.NegativeToZero(D["C07201_T_3_10_3"].C - D["C07201_T_1_1_16"].C)
															- D["C07201_T_2_4_46"].C);
					}
					else
					{
						decimal kakekbnKeikaHiwariYdnshoMaeKojinJigyoZeigakuShisho = Utility.NegativeToZero(D["C07201_T_1_1_20"].C - D["C07201_T_1_1_16"].C);
						kakekbnKeikaHiwari = Utility.NegativeToZero(D["C07201_T_1_1_22"].C + D["C07201_T_1_1_24"].C - kakekbnKeikaHiwariYdnshoMaeKojinJigyoZeigakuShisho - D["C07201_T_2_4_46"].C);
					}
					D["C07201_T_2_4_16"].C = kakekbnKeikaHiwari;

					// Each final total adds the stored or computed current-term amount to the sum
					// of the five older rows.
					D["C07201_T_2_4_17"].C = D["C07201_T_2_4_13"].C + D["C07201_T_2_4_15"].C;
					D["C07201_T_2_4_47"].C = D["C07201_T_2_4_43"].C + D["C07201_T_2_4_45"].C;
					D["C07201_T_2_4_18"].C = D["C07201_T_2_4_14"].C + D["C07201_T_2_4_16"].C;
					D["C07201_T_2_4_48"].C = D["C07201_T_2_4_44"].C + D["C07201_T_2_4_46"].C;
				}
				else
				{
					// Only keys the other branch computes are reset. Inputs such as T_1_1_23,
					// T_1_1_24, T_2_4_45, T_2_4_46 and the T_2_1 keys keep their values.
					D["C07201_T_1_1_1"].C = 0;
					D["C07201_T_1_1_2"].C = 0;
					D["C07201_T_1_1_3"].C = 0;
					D["C07201_T_1_1_4"].C = 0;
					D["C07201_T_1_1_7"].C = 0;
					D["C07201_T_1_1_8"].C = 0;
					D["C07201_T_1_1_5"].C = 0;
					D["C07201_T_1_1_6"].C = 0;
					D["C07201_T_1_1_9"].C = 0;
					D["C07201_T_1_1_10"].C = 0;
					D["C07201_T_1_1_11"].C = 0;
					D["C07201_T_1_1_12"].C = 0;
					D["C07201_T_1_1_13"].C = 0;
					D["C07201_T_1_1_14"].C = 0;
					D["C07201_T_1_1_21"].C = 0;
					D["C07201_T_1_1_22"].C = 0;
					D["C07201_T_2_2_13"].C = 0;
					D["C07201_T_2_2_43"].C = 0;
					D["C07201_T_2_2_14"].C = 0;
					D["C07201_T_2_2_44"].C = 0;
					D["C07201_T_1_1_15"].C = 0;
					D["C07201_T_1_1_16"].C = 0;
					D["C07201_T_3_4_1"].C = 0;
					D["C07201_T_3_5_1"].C = 0;
					D["C07201_T_3_6_1"].C = 0;
					D["C07201_T_3_4_2"].C = 0;
					D["C07201_T_3_6_2"].C = 0;
					D["C07201_T_3_3_3"].C = 0;
					D["C07201_T_3_4_3"].C = 0;
					D["C07201_T_3_5_3"].C = 0;
					D["C07201_T_3_6_3"].C = 0;
					D["C07201_T_3_6_4"].C = 0;
					D["C07201_T_1_1_17"].C = 0;
					D["C07201_T_3_8_1"].C = 0;
					D["C07201_T_3_9_1"].C = 0;
					D["C07201_T_3_10_1"].C = 0;
					D["C07201_T_3_8_2"].C = 0;
					D["C07201_T_3_10_2"].C = 0;
					D["C07201_T_3_7_3"].C = 0;
					D["C07201_T_3_8_3"].C = 0;
					D["C07201_T_3_9_3"].C = 0;
					D["C07201_T_3_10_3"].C = 0;
					D["C07201_T_3_10_4"].C = 0;
					D["C07201_T_1_1_18"].C = 0;
					D["C07201_T_1_1_19"].C = 0;
					D["C07201_T_1_1_20"].C = 0;
					for (int t = 0; t <= 5; t++)
					{
						D["C07201_T_2_3_" + (1 + (2 * t)).ToString()].C = 0;
						D["C07201_T_2_3_" + (2 + (2 * t)).ToString()].C = 0;
					}
					for (int t = 0; t <= 4; t++)
					{
						D["C07201_T_2_4_" + (3 + (2 * t)).ToString()].C = 0;
						D["C07201_T_2_4_" + (33 + (2 * t)).ToString()].C = 0;
						D["C07201_T_2_4_" + (4 + (2 * t)).ToString()].C = 0;
						D["C07201_T_2_4_" + (34 + (2 * t)).ToString()].C = 0;
					}
					D["C07201_T_2_3_13"].C = 0;
					D["C07201_T_2_3_43"].C = 0;
					D["C07201_T_2_3_14"].C = 0;
					D["C07201_T_2_3_44"].C = 0;
					D["C07201_T_2_4_13"].C = 0;
					D["C07201_T_2_4_43"].C = 0;
					D["C07201_T_2_4_14"].C = 0;
					D["C07201_T_2_4_44"].C = 0;
					D["C07201_T_2_4_15"].C = 0;
					D["C07201_T_2_4_16"].C = 0;
					D["C07201_T_2_4_17"].C = 0;
					D["C07201_T_2_4_47"].C = 0;
					D["C07201_T_2_4_18"].C = 0;
					D["C07201_T_2_4_48"].C = 0;
				}

				// Must run after the branches, because it reads the T_2_4 keys they have just set
				// or cleared.
				PreProcessForNextTerm(D);
				#endregion
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Makes two passes over five carried items, spaced by key offsets 2i and 10i. The first
		/// pass sets each item's choice in T_2_5_1..5: 0 for no amounts, 1 for older than the
		/// cutoff, or a running number from 2 upward. The second pass gathers the 1s into totals
		/// and moves each numbered item, and then the current term, into slot number minus 2 of
		/// T_2_6 and T_2_7.
		/// </summary>
		private void PreProcessForNextTerm(DataManager D)
		{
			string C06_NextTermCarryforward = "C07201_T_2_1_{0}";
			string C06_CarryforwardTax = "C07201_T_2_4_{0}";
			string C07_UsageChoice = "C07201_T_2_5_{0}";
			string C07_HoweverKakutei = "C07201_T_2_6_{0}";
			string C07_Kakutei = "C07201_T_2_7_{0}";
			System.DateTime TheDate = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);
			// Numbers are given as 2, 3, 4, 5, 6. After 6 is assigned, choiceNo becomes 7 and is
			// reset to 0, so if all five items are numbered, T_2_5_6 receives 0.
			int choiceNo = 2;
			for (int i = 0; i <= 4; i++)
			{
				string C07_UsageChoiceI = string.Format(C07_UsageChoice, 1 + i);
				// An item counts only when at least one of its four T_2_4 amounts (keys 3+2i,
				// 4+2i, 33+2i, 34+2i) is nonzero.
				if (D[string.Format(C06_CarryforwardTax, 3 + (2 * i))].C != 0
				|| D[string.Format(C06_CarryforwardTax, 4 + (2 * i))].C != 0
				|| D[string.Format(C06_CarryforwardTax, 33 + (2 * i))].C != 0
				|| D[string.Format(C06_CarryforwardTax, 34 + (2 * i))].C != 0)
				{
					// Compares the item's first date group (keys 12+10i to 15+10i) with TheDate
					// moved back two years; a strictly earlier date gives choice 1, and an equal
					// date is numbered.
					if (HojinUtility.ConvertToDateTime(
						D[string.Format(C06_NextTermCarryforward, 12 + (10 * i))].S,
						D[string.Format(C06_NextTermCarryforward, 13 + (10 * i))].I,
						D[string.Format(C06_NextTermCarryforward, 14 + (10 * i))].I,
						D[string.Format(C06_NextTermCarryforward, 15 + (10 * i))].I
						).CompareTo(HojinUtility.DateTimeAddYears(TheDate, -2)) < 0)
					{
						D[C07_UsageChoiceI].I = 1;
					}
					else
					{
						D[C07_UsageChoiceI].I = choiceNo++;
						if (choiceNo > 6)
						{
							choiceNo = 0;
						}
					}
				}
				else
				{
					D[C07_UsageChoiceI].I = 0;
				}
			}

			// The current term takes the next free number only when one of its four amounts is
			// nonzero.
			D["C07201_T_2_5_6"].I = (D["C07201_T_2_4_15"].C != 0
									|| D["C07201_T_2_4_16"].C != 0
									|| D["C07201_T_2_4_45"].C != 0
									|| D["C07201_T_2_4_46"].C != 0)
									? choiceNo : 0;

			// Clears the T_2_6 date keys of all twelve rows (2..5, 7..10, ..., 57..60) before the
			// slots are refilled.
			for (int t = 0; t <= 11; t++)
			{
				D[string.Format(C07_HoweverKakutei, 2 + (5 * t))].S = "";
				D[string.Format(C07_HoweverKakutei, 3 + (5 * t))].I = 0;
				D[string.Format(C07_HoweverKakutei, 4 + (5 * t))].I = 0;
				D[string.Format(C07_HoweverKakutei, 5 + (5 * t))].I = 0;
			}

			// Clears T_2_7 keys 1..12 and 21..32, so slots left unused by this pass read as zero.
			for (int i = 1; i <= 12; i++)
			{
				D[string.Format(C07_Kakutei, i)].C = 0;
				D[string.Format(C07_Kakutei, 20 + i)].C = 0;
			}

			int seqNo = 0;
			decimal kashikataTotal = 0;
			decimal kashikataHiwariTotal = 0;
			decimal kashinokoriTotal = 0;
			decimal kashinokoriHiwariTotal = 0;
			for (int i = 0; i <= 4; i++)
			{
				string C07_UsageChoiceI = string.Format(C07_UsageChoice, 1 + i);
				int j = D[C07_UsageChoiceI].I;
				if (j == 0) continue;
				if (j == 1)
				{
					// Only the first item with choice 1 supplies the dates in T_2_6_2..5 and
					// 7..10, while the amounts of every choice-1 item are summed.
					if (seqNo == 0)
					{
						D["C07201_T_2_6_2"].S = D[string.Format(C06_NextTermCarryforward, 12 + (10 * i))].S;
						D["C07201_T_2_6_3"].I = D[string.Format(C06_NextTermCarryforward, 13 + (10 * i))].I;
						D["C07201_T_2_6_4"].I = D[string.Format(C06_NextTermCarryforward, 14 + (10 * i))].I;
						D["C07201_T_2_6_5"].I = D[string.Format(C06_NextTermCarryforward, 15 + (10 * i))].I;

						D["C07201_T_2_6_7"].S = D[string.Format(C06_NextTermCarryforward, 17 + (10 * i))].S;
						D["C07201_T_2_6_8"].I = D[string.Format(C06_NextTermCarryforward, 18 + (10 * i))].I;
						D["C07201_T_2_6_9"].I = D[string.Format(C06_NextTermCarryforward, 19 + (10 * i))].I;
						D["C07201_T_2_6_10"].I = D[string.Format(C06_NextTermCarryforward, 20 + (10 * i))].I;
						seqNo += 1;
					}

					kashikataTotal += D[string.Format(C06_CarryforwardTax, 3 + (2 * i))].C;
					kashikataHiwariTotal += D[string.Format(C06_CarryforwardTax, 4 + (2 * i))].C;
					kashinokoriTotal += D[string.Format(C06_CarryforwardTax, 33 + (2 * i))].C;
					kashinokoriHiwariTotal += D[string.Format(C06_CarryforwardTax, 34 + (2 * i))].C;
				}
				else
				{
					// The slot is the choice minus 2. For example, choice 3 gives k = 1, which
					// writes T_2_6 keys 22..25 and 27..30 and T_2_7 keys 5, 6, 25 and 26.
					int k = D[C07_UsageChoiceI].I - 2;
					D[string.Format(C07_HoweverKakutei, 12 + (10 * k))].S = D[string.Format(C06_NextTermCarryforward, 12 + (10 * i))].S;
					D[string.Format(C07_HoweverKakutei, 13 + (10 * k))].I = D[string.Format(C06_NextTermCarryforward, 13 + (10 * i))].I;
					D[string.Format(C07_HoweverKakutei, 14 + (10 * k))].I = D[string.Format(C06_NextTermCarryforward, 14 + (10 * i))].I;
					D[string.Format(C07_HoweverKakutei, 15 + (10 * k))].I = D[string.Format(C06_NextTermCarryforward, 15 + (10 * i))].I;
					D[string.Format(C07_HoweverKakutei, 17 + (10 * k))].S = D[string.Format(C06_NextTermCarryforward, 17 + (10 * i))].S;
					D[string.Format(C07_HoweverKakutei, 18 + (10 * k))].I = D[string.Format(C06_NextTermCarryforward, 18 + (10 * i))].I;
					D[string.Format(C07_HoweverKakutei, 19 + (10 * k))].I = D[string.Format(C06_NextTermCarryforward, 19 + (10 * i))].I;
					D[string.Format(C07_HoweverKakutei, 20 + (10 * k))].I = D[string.Format(C06_NextTermCarryforward, 20 + (10 * i))].I;

					D[string.Format(C07_Kakutei, 3 + (2 * k))].C = D[string.Format(C06_CarryforwardTax, 3 + (2 * i))].C;
					D[string.Format(C07_Kakutei, 4 + (2 * k))].C = D[string.Format(C06_CarryforwardTax, 4 + (2 * i))].C;
					D[string.Format(C07_Kakutei, 23 + (2 * k))].C = D[string.Format(C06_CarryforwardTax, 33 + (2 * i))].C;
					D[string.Format(C07_Kakutei, 24 + (2 * k))].C = D[string.Format(C06_CarryforwardTax, 34 + (2 * i))].C;
				}
			}
			// Totals of choice-1 items only; they are zero when no item has choice 1.
			D["C07201_T_2_7_1"].C = kashikataTotal;
			D["C07201_T_2_7_2"].C = kashikataHiwariTotal;
			D["C07201_T_2_7_21"].C = kashinokoriTotal;
			D["C07201_T_2_7_22"].C = kashinokoriHiwariTotal;

			// The current term goes into slot T_2_5_6 - 2. For example, 4 gives k = 2, filling
			// T_2_6 keys 32..35 and 37..40 and T_2_7 keys 7, 8, 27 and 28 from the current period
			// values.
			if (D["C07201_T_2_5_6"].I != 0)
			{
				int k = D["C07201_T_2_5_6"].I - 2;
				D[string.Format(C07_HoweverKakutei, 12 + (10 * k))].S = D["K01000_T_1_1_60"].S;
				D[string.Format(C07_HoweverKakutei, 13 + (10 * k))].I = D["X_JIGYONENDOFROMyy"].I;
				D[string.Format(C07_HoweverKakutei, 14 + (10 * k))].I = D["X_JIGYONENDOFROMmm"].I;
				D[string.Format(C07_HoweverKakutei, 15 + (10 * k))].I = D["X_JIGYONENDOFROMdd"].I;
				D[string.Format(C07_HoweverKakutei, 17 + (10 * k))].S = D["K01000_T_1_1_61"].S;
				D[string.Format(C07_HoweverKakutei, 18 + (10 * k))].I = D["X_JIGYONENDOTOyy"].I;
				D[string.Format(C07_HoweverKakutei, 19 + (10 * k))].I = D["X_JIGYONENDOTOmm"].I;
				D[string.Format(C07_HoweverKakutei, 20 + (10 * k))].I = D["X_JIGYONENDOTOdd"].I;

				D[string.Format(C07_Kakutei, 3 + (2 * k))].C = D["C07201_T_2_4_15"].C;
				D[string.Format(C07_Kakutei, 4 + (2 * k))].C = D["C07201_T_2_4_16"].C;
				D[string.Format(C07_Kakutei, 23 + (2 * k))].C = D["C07201_T_2_4_45"].C;
				D[string.Format(C07_Kakutei, 24 + (2 * k))].C = D["C07201_T_2_4_46"].C;
			}
		}
}
}
