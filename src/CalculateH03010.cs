/*
 * Computes the fields of form H03010 from values already stored on other forms, in one pass of
 * dependent assignments where each field must be set before a later line reads it. Several amounts
 * are zeroed when the classification string H02000_T_1_2_8 written by CalculateH02000 is 同族会社 or
 * 非同族会社, or when other flags match. The amount then passes through a fixed rate, a deduction
 * limited to the smaller of two amounts, and a floor taken as the largest of three candidates.
 * Finally it is split into three brackets charged at 10, 15 and 20 percent.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{
	public class CalculateH03010 : ICalculate
	{


		#region 別表２

		/// <summary>フォーム名を取得します</summary>
		public String FormName { get { return "H03010"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				/* 税額控除会社欄 */
				if (MenuUtility.IsFormSelected(D, "H06170", "HOJIN"))
				{
					// While H06170 is selected, a NonProtect field becomes Tab and any other
					// attribute is kept; when it is not selected the field is always reset to
					// NonProtect.
					if (D["H03010_T_1_1_24"].A == FieldAttribute.NonProtect)
					{
						D["H03010_T_1_1_24"].A = FieldAttribute.Tab;
					}
				}
				else
				{
					D["H03010_T_1_1_24"].A = FieldAttribute.NonProtect;
				}

                // The same test appears again before H03010_T_1_1_8 is set; both are plain ORs, so
                // any single clause is enough to zero these fields.
                if (D["H03010_T_3_1_1"].C == 1 || D["X_SHINKOKUKBNkubunCD"].I == 2
					|| (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 1) ||
					((D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2) || D["H02000_T_1_2_8"].S == "同族会社" || D["H02000_T_1_2_8"].S == "非同族会社")){

					D["H03010_T_1_1_17"].C = 0;
					D["H03010_T_1_1_2"].C = 0;
				}
				else {

					D["H03010_T_1_1_17"].C = D["H04000_T_4_1_15"].C;
					D["H03010_T_1_1_2"].C = D["H04000_T_13_2_1"].C + D["H03010_T_1_1_18"].C;
				}

				if (D["K01000_T_1_1_19"].C == 0)
				{
					// The first and third terms hold the same H01010 items with opposite signs
					// against H06052_T_1_3_5, and each of the three terms passes through
					// Utility.NegativeToZero before they are added.
					D["H03010_T_1_1_5"].C = Utility.NegativeToZero(D["H01010_T_1_1_4"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C - D["H01010_T_1_1_12"].C - D["H01010_T_4_1_3"].C - D["H06052_T_1_3_5"].C)
						+ Utility.NegativeToZero(D["H01010_T_8_1_4"].C + D["H01010_T_8_1_16"].C - D["H01010_T_12_1_1"].C - D["H01010_T_8_1_8"].C)
						+ Utility.NegativeToZero(D["H06052_T_1_3_5"].C - D["H01010_T_1_1_4"].C - D["H01010_T_1_1_5"].C - D["H01010_T_1_1_7"].C - D["H01010_T_1_1_10"].C);
				}
				else
				{
					D["H03010_T_1_1_5"].C = 0;
				}

				// H03010_T_4_1_1 selects which of H03010_T_1_1_6 and H03010_T_1_1_22 is filled
				// while the other is 0, so their sum at the rate step picks up only the active
				// one; a value other than 0 or 1 leaves both at 0.
				if (D["K01000_T_1_1_19"].C == 0 && D["H03010_T_4_1_1"].C == 0)
				{
					D["H03010_T_1_1_6"].C = D["H01010_T_1_1_2"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C - D["H01010_T_1_1_12"].C - D["H01010_T_4_1_2"].C - D["H06580_T_2_3_2"].C - D["H06580_T_2_3_8"].C - D["H06580_T_2_3_9"].C - D["H06580_T_2_3_10"].C -　D["H06580_T_2_3_11"].C -　D["H06580_T_2_3_21"].C - D["H06580_T_2_3_22"].C - D["H06580_T_2_3_36"].C - D["H06580_T_2_3_26"].C - D["H06580_T_2_3_27"].C - D["H06580_T_2_3_28"].C;
				}
				else
				{
					D["H03010_T_1_1_6"].C = 0;
				}

				if (D["K01000_T_1_1_19"].C == 0 && D["H03010_T_4_1_1"].C == 1)
				{
					D["H03010_T_1_1_22"].C = D["H01010_T_1_1_2"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C - D["H01010_T_1_1_12"].C - D["H01010_T_4_1_2"].C
                        - D["H06580_T_1_1_6"].C
						- D["H06580_T_2_3_2"].C - D["H06580_T_2_3_3"].C
						- D["H06580_T_2_3_8"].C - D["H06580_T_2_3_9"].C - D["H06580_T_2_3_10"].C -　D["H06580_T_2_3_11"].C
						- D["H06580_T_2_3_14"].C - D["H06580_T_2_3_15"].C - D["H06580_T_2_3_16"].C - D["H06580_T_2_3_17"].C
						- D["H06580_T_2_3_21"].C - D["H06580_T_2_3_22"].C
						- D["H06580_T_2_3_36"].C - D["H06580_T_2_3_35"].C
						- D["H06580_T_2_3_29"].C - D["H06580_T_2_3_32"].C - D["H06580_T_2_3_33"].C - D["H06580_T_2_3_34"].C
						- D["H06580_T_2_3_26"].C - D["H06580_T_2_3_27"].C - D["H06580_T_2_3_28"].C;
				}
				else
				{
					D["H03010_T_1_1_22"].C = 0;
				}

				// The rate is set on every run, overwriting any entered value; for example a base
				// of 1,000,000 gives 104,000 before rounding down.
				D["H03010_T_1_1_23"].C = 10.4m;
				D["H03010_T_1_1_7"].C = Utility.NegativeToZero(Utility.RoundDown((D["H03010_T_1_1_6"].C + D["H03010_T_1_1_22"].C) * D["H03010_T_1_1_23"].C / 100, 0));
				// 40 percent of the H06170 amount, so 250,000 gives 100,000.
				D["H03010_T_1_1_24"].C = Utility.RoundDown(D["H06170_T_2_1_1"].C * 40 / 100, 0);
				// Computed only when the 40 percent amount is nonzero: 20 percent of the rated
				// amount plus the rate applied to two H01010 amounts. The smaller of the two
				// results is the amount deducted.
				D["H03010_T_1_1_25"].C = D["H03010_T_1_1_24"].C != 0 ? Utility.RoundDown((D["H03010_T_1_1_7"].C + Utility.RoundDown((D["H01010_T_1_1_12"].C + D["H01010_T_4_1_2"].C) * D["H03010_T_1_1_23"].C / 100, 0)) * 0.2m, 0) : 0; 
				D["H03010_T_1_1_26"].C = Utility.NegativeToZero(Math.Min(D["H03010_T_1_1_24"].C, D["H03010_T_1_1_25"].C));
				D["H03010_T_1_1_27"].C = Utility.NegativeToZero(D["H03010_T_1_1_7"].C - D["H03010_T_1_1_26"].C);
				D["H03010_T_1_1_28"].C = D["H03010_T_1_1_27"].C;
				D["H03010_T_1_1_29"].C = D["H04000_T_6_1_9"].C;
				D["H03010_T_1_1_30"].C = Utility.NegativeToZero(D["H03010_T_1_1_5"].C + D["H03010_T_1_1_28"].C - D["H03010_T_1_1_29"].C);
				// H03010_T_1_2_31 is subtracted through this copy when H03010_T_1_1_8 is computed,
				// and also inside the H03010_T_1_2_11 sum.
				D["H03010_T_1_1_34"].C = D["H03010_T_1_2_31"].C;

				if (D["H03010_T_3_1_1"].C == 1 || D["X_SHINKOKUKBNkubunCD"].I == 2　|| (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 1) ||
					(D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2 || D["H02000_T_1_2_8"].S == "同族会社" || D["H02000_T_1_2_8"].S == "非同族会社"))
				{
					D["H03010_T_1_1_8"].C = 0;
				}
				else
				{
					D["H03010_T_1_1_8"].C = D["H03010_T_1_1_2"].C - D["H03010_T_1_1_17"].C + D["H03010_T_1_1_3"].C - D["H03010_T_1_1_4"].C - D["H03010_T_1_1_30"].C + D["H03010_T_1_1_32"].C - D["H03010_T_1_1_33"].C - D["H03010_T_1_1_34"].C;
				}

				D["H03010_T_1_1_9"].C = D["H05010_T_3_5_1"].C;
				D["H03010_T_1_1_10"].C = Utility.RoundDown(D["H03010_T_1_1_9"].C * 25 / 100, 0);
				D["H03010_T_1_1_11"].C = D["H05010_T_2_2_10"].C - D["H03010_T_1_1_3"].C;
				D["H03010_T_1_1_14"].C = D["H03010_T_1_1_11"].C + D["H03010_T_1_1_12"].C - D["H03010_T_1_1_13"].C;
				D["H03010_T_1_1_15"].C = Utility.NegativeToZero(D["H03010_T_1_1_10"].C - D["H03010_T_1_1_14"].C);
				D["H03010_T_1_1_1"].C = D["K01000_T_3_1_1"].C;
				// With H03010_T_1_1_1 at 12 this gives 20,000,000; at 6 it gives 10,000,000.
				D["H03010_T_1_1_16"].C = Utility.RoundDown(20000000 * D["H03010_T_1_1_1"].C / 12, 0);
				D["H03010_T_1_2_1"].C = D["H04000_T_13_1_1"].C;
				D["H03010_T_1_2_26"].C = D["H04000_T_8_1_3"].C;
				D["H03010_T_1_2_2"].C = D["H08000_T_1_1_12"].C;
				D["H03010_T_1_2_18"].C = D["H04000_T_4_1_13"].C;
				D["H03010_T_1_2_21"].C = D["H04000_T_4_1_14"].C;
				D["H03010_T_1_2_3"].C = D["H04000_T_4_1_5"].C;
				D["H03010_T_1_2_27"].C = D["H07010_T_1_3_99"].C + D["H07020_T_1_2_6"].C + D["H07020_T_2_2_5"].C + D["H07030_T_1_3_2"].C;
				D["H03010_T_1_2_29"].C = D["H04000_T_8_1_4"].C;
				D["H03010_T_1_2_4"].C = D["H04000_T_12_1_1"].C;
				D["H03010_T_1_2_36"].C = D["H04000_T_12_1_11"].C;
				D["H03010_T_1_2_5"].C = D["H04000_T_6_1_2"].C;
				D["H03010_T_1_2_28"].C = D["H04000_T_6_1_6"].C;
				D["H03010_T_1_2_7"].C = D["H04000_T_4_1_19"].C;
				D["H03010_T_1_2_9"].C = D["H04000_T_15_1_2"].C;

				D["H03010_T_1_2_11"].C = D["H03010_T_1_2_1"].C - D["H03010_T_1_2_26"].C + D["H03010_T_1_2_2"].C + D["H03010_T_1_2_18"].C + D["H03010_T_1_2_21"].C +
					D["H03010_T_1_2_3"].C + D["H03010_T_1_2_27"].C - D["H03010_T_1_2_29"].C +
					D["H03010_T_1_2_34"].C - D["H03010_T_1_2_35"].C - D["H03010_T_1_2_31"].C +
					D["H03010_T_1_2_4"].C + D["H03010_T_1_2_19"].C - D["H03010_T_1_2_20"].C +
					D["H03010_T_1_2_5"].C - D["H03010_T_1_2_28"].C +
					D["H03010_T_1_2_6"].C + D["H03010_T_1_2_32"].C - D["H03010_T_1_2_33"].C +
					D["H03010_T_1_2_7"].C + D["H03010_T_1_2_9"].C - D["H03010_T_1_2_10"].C + D["H03010_T_1_2_36"].C;
				D["H03010_T_1_2_12"].C = Utility.NegativeToZero(Utility.RoundDown(D["H03010_T_1_2_11"].C * 0.4m, 0));
				// The largest of the three candidates becomes H03010_T_1_1_31, which is then
				// subtracted from H03010_T_1_1_8.
				D["H03010_T_1_2_16"].C = Math.Max(Math.Max(D["H03010_T_1_1_15"].C, D["H03010_T_1_1_16"].C), D["H03010_T_1_2_12"].C);

				D["H03010_T_1_1_31"].C = D["H03010_T_1_2_16"].C;
				D["H03010_T_1_2_17"].C = Utility.RoundDown(Utility.NegativeToZero(D["H03010_T_1_1_8"].C - D["H03010_T_1_1_31"].C), 3);

				D["H03010_T_2_1_1"].C = D["K01000_T_3_1_1"].C;
				// The first bracket is the smaller of 30,000,000 × K01000_T_3_1_1 / 12 and the
				// whole amount, rounded with Utility.RoundDown at 3.
				D["H03010_T_2_1_3"].C = Utility.RoundDown(Math.Min(30000000 * D["H03010_T_2_1_1"].C / 12, D["H03010_T_1_2_17"].C), 3);
				D["H03010_T_2_1_2"].C = D["K01000_T_3_1_1"].C;

				decimal CRCalculation_;
				// Upper bound of the second bracket, scaled the same way; with 12 it is
				// 100,000,000.
				CRCalculation_ = 100000000 * D["K01000_T_3_1_1"].C / 12;

				if (CRCalculation_ > D["H03010_T_1_2_17"].C)
				{
					D["H03010_T_2_1_4"].C = D["H03010_T_1_2_17"].C - D["H03010_T_2_1_3"].C;
				}
				else
				{
					D["H03010_T_2_1_4"].C = CRCalculation_ - D["H03010_T_2_1_3"].C;

					// When the bound is not above the whole amount, comparing remainders modulo
					// 1000 decides the rounding direction. With 7 the bound is 58,333,333.33...,
					// remainder 333.33..., so a difference remainder of 200 rounds up and 500
					// rounds down; with 12 the bound's remainder is 0, so it always rounds down.
					if (Math.Max(D["H03010_T_1_1_8"].C - D["H03010_T_1_1_31"].C, 0) % 1000 < CRCalculation_ % 1000)
					{
						D["H03010_T_2_1_4"].C = Utility.RoundUp(D["H03010_T_2_1_4"].C, 3);
					}
					else
					{
						D["H03010_T_2_1_4"].C = Utility.RoundDown(D["H03010_T_2_1_4"].C, 3);
					}
				}

				// The third bracket takes whatever is left, so the total on the next line always
				// equals H03010_T_1_2_17.
				D["H03010_T_2_1_5"].C = D["H03010_T_1_2_17"].C - D["H03010_T_2_1_3"].C - D["H03010_T_2_1_4"].C;
				D["H03010_T_2_1_6"].C = D["H03010_T_2_1_3"].C + D["H03010_T_2_1_4"].C + D["H03010_T_2_1_5"].C;
				// Each bracket is charged and rounded down on its own before the three are summed.
				D["H03010_T_2_2_1"].C = Utility.RoundDown(D["H03010_T_2_1_3"].C * 0.1m, 0);
				D["H03010_T_2_2_2"].C = Utility.RoundDown(D["H03010_T_2_1_4"].C * 0.15m, 0);
				D["H03010_T_2_2_3"].C = Utility.RoundDown(D["H03010_T_2_1_5"].C * 0.2m, 0);
				D["H03010_T_2_2_4"].C = D["H03010_T_2_2_1"].C + D["H03010_T_2_2_2"].C + D["H03010_T_2_2_3"].C;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

	}
}
