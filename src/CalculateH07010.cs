/*
 * Computes the H07010 schedule by reading and overwriting DataManager fields that are addressed by
 * string keys. First it sets field attributes from the K01000_T_1_1_1 flag and turns era strings
 * into era numbers. It then spends two running budgets across ten rows in row order: the amount in
 * T_1_8_3 and H07030_T_1_3_4. The per-row leftovers go to T_1_4. Summary lines in T_2 are derived
 * next, and each leftover row is classed by comparing its date with a cutoff eight or nine years
 * before the K01000 date. The class picks which output slot in T_1_6, T_1_7 and T_1_12 receives
 * the row's dates and amount, so each step depends on the writes before it.
 */
#region 名前空間
using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// The class has no fields, so all input and output pass through the DataManager given to
    /// Calculate.
    /// </summary>
    public class CalculateH07010 : ICalculate
    {
        public string FormName { get { return "H07010"; } }
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
            {
				decimal we;
				we = 0m;
				decimal ca;
				ca = 0m;
				// A zero flag leaves T_2_1_3 and T_2_2_1 open for input or computed, depending on
				// whether HKANPU is selected; any other value fixes both as KOTEI. The same flag
				// later decides whether those two fields get values at all.
				if (D["K01000_T_1_1_1"].C == 0m)
				{
					// Only a KOTEI field is switched back to input; any other state of T_2_1_3 is
					// left as it is.
					if (D["H07010_T_2_1_3"].A == FieldAttribute.KOTEI)
					{
						D["H07010_T_2_1_3"].A = FieldAttribute.NYURIYOKU;
					}
					if (MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN"))
					{
						// A hidden field stays hidden even when HKANPU is selected.
						if (D["H07010_T_2_2_1"].A != FieldAttribute.HIDDEN)
						{
							D["H07010_T_2_2_1"].A = FieldAttribute.NYURIYOKU;
						}
					}
					else
					{
						D["H07010_T_2_2_1"].A = FieldAttribute.KEISAN;
					}
				}
				else
				{
					D["H07010_T_2_1_3"].A = FieldAttribute.KOTEI;
					D["H07010_T_2_2_1"].A = FieldAttribute.KOTEI;
				}
				MenuUtility.IsFormSelected(D, "H07020", "HOJIN");
				// Twenty era strings at keys 201..220 become era numbers at every fourth key. f=0
				// writes key 1 from 201, and f=2 writes key 9 from 203, which the date loop below
				// reads as the era of row 1's from-date.
				for (int f = 0; f < 20; f++)
				{
					D["H07010_T_1_1_" + Convert.ToString(1 + 4 * f)].I = Utility.GengoNo(D["H07010_T_1_1_" + Convert.ToString((201) + (f))].S);
				}
				we = 0;
				// Totals the ten row amounts. Row keys throughout this method are 1+2i, so rows
				// sit at odd keys 1..19.
				for (int i = 0; i < 10; i++)
				{
					we += D["H07010_T_1_2_" + Convert.ToString(1 + 2 * i)].C;
				}
				D["H07010_T_1_2_99"].C = we;
				D["H07010_T_1_8_1"].C = Utility.NegativeToZero(D["H04000_T_17_1_1"].C);
				// The rate is 100 when T_6_1_1 is set. It is also 100 when either T_1_1_19 is set
				// or H05010_T_3_5_1 is at most 100,000,000, provided neither K01000_T_1_1_48 nor
				// K01000_T_1_1_21 equals 1; otherwise it is 50. Example: T_6_1_1 = 0, T_1_1_19 = 0
				// and an H05010 amount of 150,000,000 give 50.
				D["H07010_T_1_8_2"].I = (D["H07010_T_6_1_1"].I != 0 || ((D["K01000_T_1_1_19"].I != 0 || D["H05010_T_3_5_1"].C <= 100000000m) && D["K01000_T_1_1_48"].I != 1 && D["K01000_T_1_1_21"].I != 1) ? 100 : 50);
				// The rate is written as an integer but read back through .C to scale T_1_8_1.
				D["H07010_T_1_8_3"].C = Utility.RoundDown(D["H07010_T_1_8_1"].C * D["H07010_T_1_8_2"].C / 100m, 0);
				// tt and ov are running budgets consumed from the first row on, so earlier rows
				// are served first.
				decimal tt = D["H07010_T_1_8_3"].C;
				decimal ov = D["H07030_T_1_3_4"].C;
				decimal nkV = 0m;
				decimal ckV = 0m;
				decimal zV = 0m;
				we = 0m;
				ca = 0m;
				string hj;
				hj = "";
				// Each row takes the smaller of its amount and the remaining tt, floored at zero,
				// and adds the H07015 amount at the same position. Whatever is left of the row is
				// then offset by the remaining ov. Example: tt = 500 with rows of 300 and 400
				// gives 300 and 200, leaving 0 for later rows.
				for (int i = 0; i <= 9; i++)
				{
					hj = Convert.ToString(1 + 2 * i);
					D["H07010_T_1_11_" + hj].C = Utility.NegativeToZero(Math.Min(D["H07010_T_1_2_" + hj].C, tt));
					tt = tt - D["H07010_T_1_11_" + hj].C;
					D["H07010_T_1_3_" + hj].C = D["H07010_T_1_11_" + hj].C + D["H07015_T_3_7_" + string.Format("{0}", 1 + i)].C;
					nkV = D["H07010_T_1_3_" + hj].C;
					we = we + nkV;
					D["H07010_T_1_9_" + hj].C = D["H07010_T_1_2_" + hj].C - nkV;
					ckV = Utility.NegativeToZero(Math.Min(D["H07010_T_1_9_" + hj].C, ov));
					D["H07010_T_1_10_" + hj].C = ckV;
					ov = ov - ckV;
					// The leftover of row i is stored one slot lower, at T_1_4_(2i-1), so row i=1
					// goes to T_1_4_1. The leftover of the first row (i=0) is neither stored nor
					// totalled.
					if (i != 0)
					{
						zV = Utility.NegativeToZero(D["H07010_T_1_9_" + hj].C - ckV);
						D["H07010_T_1_4_" + Convert.ToString(1 + 2 * i - 2)].C = zV;
						ca = ca + zV;
					}
				}
				D["H07010_T_1_3_99"].C = we;
				D["H07010_T_1_4_99"].C = ca;
				// Floored at zero, so a negative total posts as 0.
				D["H07010_T_2_1_1"].C = Utility.NegativeToZero(
					D["H04000_T_12_1_1"].C
					+ D["H04000_T_12_1_2"].C
					+ D["H04000_T_12_1_3"].C
					+ D["H04000_T_12_1_4"].C
					+ D["H04000_T_12_1_5"].C
					+ D["H04000_T_12_1_6"].C
					+ D["H04000_T_12_1_7"].C
					- D["H04000_T_12_1_9"].C
					+ D["H04000_T_12_1_11"].C
					+ D["H07010_T_1_3_99"].C
					- D["H04000_T_17_1_1"].C);
				// The section 3 inputs are reset on every run. As a result T_3_3_8 comes out 0
				// here, and with it T_3_3_5 and T_3_3_20; the formulas are still evaluated in this
				// order.
				D["H07010_T_3_3_1"].C = (decimal)Utility.GengoNo(D["H07010_T_3_3_22"].S);
				D["H07010_T_3_1_1"].S = "";
				D["H07010_T_3_3_2"].I = 0;
				D["H07010_T_3_3_3"].I = 0;
				D["H07010_T_3_3_4"].I = 0;
				D["H07010_T_3_1_2"].C = 0;
				D["H07010_T_3_1_3"].C = 0;
				D["H07010_T_3_1_12"].C = 0;
				D["H07010_T_3_1_4"].C = D["H07010_T_3_1_2"].C + D["H07010_T_3_1_3"].C + D["H07010_T_3_1_12"].C;
				D["H07010_T_3_1_5"].C = 0;
				D["H07010_T_3_1_6"].C = Utility.NegativeToZero(D["H07010_T_3_1_4"].C - D["H07010_T_3_1_5"].C);
				D["H07010_T_3_2_1"].C = 0;
				D["H07010_T_3_2_2"].C = 0;
				D["H07010_T_3_2_11"].C = 0;
				D["H07010_T_3_2_3"].C = D["H07010_T_3_2_1"].C + D["H07010_T_3_2_2"].C + D["H07010_T_3_2_11"].C;
				D["H07010_T_3_2_4"].C = 0;
				D["H07010_T_3_2_5"].C = Utility.NegativeToZero(D["H07010_T_3_2_3"].C - D["H07010_T_3_2_4"].C);
				D["H07010_T_3_3_6"].C = D["H07010_T_3_1_2"].C + D["H07010_T_3_2_1"].C;
				D["H07010_T_3_3_7"].C = D["H07010_T_3_1_3"].C + D["H07010_T_3_2_2"].C;
				D["H07010_T_3_3_18"].C = D["H07010_T_3_1_12"].C + D["H07010_T_3_2_11"].C;
				D["H07010_T_3_3_8"].C = D["H07010_T_3_1_4"].C + D["H07010_T_3_2_3"].C;
				D["H07010_T_3_3_9"].C = D["H07010_T_3_1_5"].C + D["H07010_T_3_2_4"].C;
				D["H07010_T_3_3_10"].C = D["H07010_T_3_1_6"].C + D["H07010_T_3_2_5"].C;
				D["H07010_T_3_3_5"].C = (D["H07010_T_3_3_8"].C != 0 ? D["H07010_T_2_1_1"].C : 0);
				// T_3_1_13 and T_3_2_12 are not reset above, so they are the only section 3 inputs
				// here that are not forced to zero.
				D["H07010_T_3_3_19"].C = D["H07010_T_3_1_13"].C + D["H07010_T_3_2_12"].C;
				D["H07010_T_3_3_20"].C = (D["H07010_T_3_3_8"].C != 0 ? D["H04000_T_8_1_4"].C : 0);
				D["H07010_T_3_3_21"].C = Utility.NegativeToZero(Math.Min(D["H07010_T_3_3_5"].C,
					D["H07010_T_3_3_19"].C - D["H07010_T_3_3_20"].C));
				// Only an integer value of 1 counts here. The T_2 lines below test the same field
				// through .C for 0 or 1, so any other value zeroes all of them.
				D["H07010_T_3_3_11"].C = (D["K01000_T_1_1_1"].I == 1
					? Utility.NegativeToZero(Math.Min(D["H07010_T_3_3_5"].C,
					D["H07010_T_3_3_10"].C - D["H07010_T_3_3_20"].C))
					: 0);
				D["H07010_T_2_1_2"].C = D["H07010_T_3_3_11"].C;
				D["H07010_T_2_1_3"].C = (D["K01000_T_1_1_1"].C == 0 ? D["H07010_T_2_1_1"].C : 0);
				D["H07010_T_2_2_2"].C = (D["K01000_T_1_1_1"].C == 1 ? D["HSINS1_T_2_1_2"].C + D["HSINS2_T_2_1_2"].C : 0);
				D["H07010_T_2_2_1"].C = (D["K01000_T_1_1_1"].C == 0 ? D["HKANPU_T_2_1_2"].C + D["HSINS1_T_2_1_2"].C + D["HSINS2_T_2_1_2"].C : 0);
				// Both differences become 0 when X_SHINKOKUKBNkubunCD is 2. T_2_3_3 adds them to
				// the leftover total.
				D["H07010_T_2_3_1"].C = (D["X_SHINKOKUKBNkubunCD"].I != 2 ? Utility.NegativeToZero(D["H07010_T_2_1_2"].C - D["H07010_T_2_2_2"].C) : 0);
				D["H07010_T_2_3_2"].C = (D["X_SHINKOKUKBNkubunCD"].I != 2 ? Utility.NegativeToZero(D["H07010_T_2_1_3"].C - D["H07010_T_2_2_1"].C) : 0);
				D["H07010_T_2_3_3"].C = D["H07010_T_1_4_99"].C + D["H07010_T_2_3_1"].C + D["H07010_T_2_3_2"].C;
				// This is the reference date; each row is compared with it shifted back eight or
				// nine years.
				DateTime sirayu = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);
				// Next code to give to recent rows. Codes start at 2 because 1 marks rows older
				// than the cutoff and 0 marks rows with no leftover.
				int minasa = 2;
				// T_1_4_(1+2i) belongs to row i+1. That row's dates sit at keys 9+8i..16+8i (era
				// number, year, month, day for each end), with its era string at 203+2i, matching
				// the era numbers written by the first loop.
				for (int i = 0; i <= 8; i++)
				{
					if (D["H07010_T_1_4_" + Convert.ToString(1 + 2 * i)].C !=0m )
					{
						int porie = D["H07010_T_1_1_" + Convert.ToString(9 + 8 * i)].I;
						int vtori = D["H07010_T_1_1_" + Convert.ToString(10 + 8 * i)].I;
						int hassie = D["H07010_T_1_1_" + Convert.ToString(11 + 8 * i)].I;
						int hat = D["H07010_T_1_1_" + Convert.ToString(12 + 8 * i)].I;
						DateTime utori = HojinUtility.ConvertToDateTime(D["H07010_T_1_1_" + Convert.ToString(203 + 2 * i)].S, vtori, hassie, hat);
						// Era number 4 with a year below 30, or year 30 with a month before 4,
						// uses an eight-year cutoff; every other date uses nine. Example: era 4,
						// year 30, month 3 gives -8, while month 4 gives -9.
						int minus = (porie == 4 && vtori < 30 || (porie == 4 && vtori == 30 && hassie < 4) ? -8 : -9);
						if (utori.CompareTo(HojinUtility.DateTimeAddYears(sirayu, minus)) < 0)
						{
							D["H07010_T_1_5_" + Convert.ToString(1 + i)].I = 1;
						}
						else
						{
							// Codes 2, 3 and so on are handed out in row order, and the counter
							// wraps to 0 once it passes 10.
							D["H07010_T_1_5_" + Convert.ToString(1 + i)].I = minasa++;
							if (minasa > 10)
							{
								minasa = 0;
							}
						}
					}
					else
					{
						D["H07010_T_1_5_" + Convert.ToString(1 + i)].I = 0;
					}
				}
				// The current period gets the next unused code only when either T_2_3 amount is
				// nonzero. The value is written through .C but read later through .I.
				D["H07010_T_1_5_10"].C = (D["H07010_T_2_3_1"].C != 0m || D["H07010_T_2_3_2"].C != 0m ? minasa : 0);
				// All ten output slots are blanked first, so any slot not filled below stays
				// empty.
				for (int i = 0; i < 10; i++)
				{
					D["H07010_T_1_6_" + Convert.ToString((201) + 2 * i)].S = "";
					D["H07010_T_1_6_" + Convert.ToString(2 + 8 * i)].C = 0;
					D["H07010_T_1_6_" + Convert.ToString(3 + 8 * i)].C = 0;
					D["H07010_T_1_6_" + Convert.ToString(4 + 8 * i)].C = 0;
					D["H07010_T_1_6_" + Convert.ToString((202) + 2 * i)].S = "";
					D["H07010_T_1_6_" + Convert.ToString(6 + 8 * i)].C = 0;
					D["H07010_T_1_6_" + Convert.ToString(7 + 8 * i)].C = 0;
					D["H07010_T_1_6_" + Convert.ToString(8 + 8 * i)].C = 0;
					D["H07010_T_1_12_" + string.Format("{0}", 1 + i)].I = 0;
					D["H07010_T_1_7_" + Convert.ToString(1 + 2 * i)].C = 0;
				}
				decimal kkC = 0m;
				decimal kV = 0m;
				kkC = 0;
				nkV = 0;
				kV = 0;
				for (int i = 0; i <= 8; i++)
				{
					if (D["H07010_T_1_5_" + Convert.ToString(1 + i)].I != 0)
					{
						if (D["H07010_T_1_5_" + Convert.ToString(1 + i)].I == 1)
						{
							// nkV now acts as a flag, so only the first row coded 1 supplies the
							// dates in slot 0. kV meanwhile sums the leftovers of all rows coded 1
							// into T_1_7_1.
							if (nkV == 0m)
							{
								D["H07010_T_1_6_201"].S = D["H07010_T_1_1_" + Convert.ToString(203 + 2 * i)].S;
								D["H07010_T_1_6_2"].C = D["H07010_T_1_1_" + Convert.ToString(10 + 8 * i)].C;
								D["H07010_T_1_6_3"].C = D["H07010_T_1_1_" + Convert.ToString(11 + 8 * i)].C;
								D["H07010_T_1_6_4"].C = D["H07010_T_1_1_" + Convert.ToString(12 + 8 * i)].C;
								D["H07010_T_1_6_202"].S = D["H07010_T_1_1_" + Convert.ToString(204 + 2 * i)].S;
								D["H07010_T_1_6_6"].C = D["H07010_T_1_1_" + Convert.ToString(14 + 8 * i)].C;
								D["H07010_T_1_6_7"].C = D["H07010_T_1_1_" + Convert.ToString(15 + 8 * i)].C;
								D["H07010_T_1_6_8"].C = D["H07010_T_1_1_" + Convert.ToString(16 + 8 * i)].C;
								nkV++;
							}
							D["H07010_T_1_12_1"].I = (0);
							kV = kV + D["H07010_T_1_4_" + Convert.ToString(1 + 2 * i)].C;
						}
						else
						{
							// A row with code c goes to the slot given by kkC = c-2. Code 2 writes
							// keys 203, 10..12, 204, 14..16, T_1_12_2 and T_1_7_3. Code 3 shifts
							// each of these by 2 or 8, giving 205, 18..20, 206, 22..24, T_1_12_3
							// and T_1_7_5.
							kkC = (D["H07010_T_1_5_" + Convert.ToString(1 + i)].I - 2);
							D["H07010_T_1_6_" + Convert.ToString(new decimal(203) + new decimal(2) * kkC)].S = D["H07010_T_1_1_" + Convert.ToString(203 + 2 * i)].S;
							D["H07010_T_1_6_" + Convert.ToString(new decimal(10) + new decimal(8) * kkC)].C = D["H07010_T_1_1_" + Convert.ToString(10 + 8 * i)].C;
							D["H07010_T_1_6_" + Convert.ToString(new decimal(11) + new decimal(8) * kkC)].C = D["H07010_T_1_1_" + Convert.ToString(11 + 8 * i)].C;
							D["H07010_T_1_6_" + Convert.ToString(new decimal(12) + new decimal(8) * kkC)].C = D["H07010_T_1_1_" + Convert.ToString(12 + 8 * i)].C;
							D["H07010_T_1_6_" + Convert.ToString(new decimal(204) + new decimal(2) * kkC)].S = D["H07010_T_1_1_" + Convert.ToString(204 + 2 * i)].S;
							D["H07010_T_1_6_" + Convert.ToString(new decimal(14) + new decimal(8) * kkC)].C = D["H07010_T_1_1_" + Convert.ToString(14 + 8 * i)].C;
							D["H07010_T_1_6_" + Convert.ToString(new decimal(15) + new decimal(8) * kkC)].C = D["H07010_T_1_1_" + Convert.ToString(15 + 8 * i)].C;
							D["H07010_T_1_6_" + Convert.ToString(new decimal(16) + new decimal(8) * kkC)].C = D["H07010_T_1_1_" + Convert.ToString(16 + 8 * i)].C;
							// The slot's T_1_12 value comes from H07015_T_3_8 at the row's
							// position i+2.
							D["H07010_T_1_12_" + string.Format("{0}", new decimal(2) + kkC)].I = D["H07015_T_3_8_" + string.Format("{0}", 2 + i)].I;
							D["H07010_T_1_7_" + Convert.ToString(new decimal(3) + new decimal(2) * kkC)].C = D["H07010_T_1_4_" + Convert.ToString(1 + 2 * i)].C;
						}
					}
				}
				D["H07010_T_1_7_1"].C = kV;
				// The current period fills the slot chosen by T_1_5_10. Its dates come from the
				// K01000 era strings and the X_JIGYONENDO fields, and its amount is T_2_3_1 +
				// T_2_3_2.
				if (D["H07010_T_1_5_10"].I != 0)
				{
					kkC = (D["H07010_T_1_5_10"].I - 2);
					D["H07010_T_1_6_" + Convert.ToString(new decimal(203) + new decimal(2) * kkC)].S = D["K01000_T_1_1_60"].S;
					D["H07010_T_1_6_" + Convert.ToString(new decimal(10) + new decimal(8) * kkC)].C = D["X_JIGYONENDOFROMyy"].C;
					D["H07010_T_1_6_" + Convert.ToString(new decimal(11) + new decimal(8) * kkC)].C = D["X_JIGYONENDOFROMmm"].C;
					D["H07010_T_1_6_" + Convert.ToString(new decimal(12) + new decimal(8) * kkC)].C = D["X_JIGYONENDOFROMdd"].C;
					D["H07010_T_1_6_" + Convert.ToString(new decimal(204) + new decimal(2) * kkC)].S = D["K01000_T_1_1_61"].S;
					D["H07010_T_1_6_" + Convert.ToString(new decimal(14) + new decimal(8) * kkC)].C = D["X_JIGYONENDOTOyy"].C;
					D["H07010_T_1_6_" + Convert.ToString(new decimal(15) + new decimal(8) * kkC)].C = D["X_JIGYONENDOTOmm"].C;
					D["H07010_T_1_6_" + Convert.ToString(new decimal(16) + new decimal(8) * kkC)].C = D["X_JIGYONENDOTOdd"].C;
					D["H07010_T_1_12_" + string.Format("{0}", new decimal(2) + kkC)].I = 0;
					D["H07010_T_1_7_" + Convert.ToString(new decimal(3) + new decimal(2) * kkC)].C = D["H07010_T_2_3_1"].C + D["H07010_T_2_3_2"].C;
					// T_1_7_(4+2kkC), the key after the slot's amount, is zeroed.
					D["H07010_T_1_7_" + Convert.ToString(new decimal(4) + new decimal(2) * kkC)].C = 0;
				}

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
	
}
