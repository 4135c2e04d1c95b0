/*
 * Fills in one form's computed fields in a shared DataManager, keyed by string names built from a
 * form prefix, a table number, a column and a row index. Calculate runs as one pass in a fixed
 * order. It sets the edit attributes for nine detail rows, then copies date groups from form
 * C06901 and derives each group's first slot. It then decides an eligibility flag from the
 * business-year start date, a five-year end date and another form's field. Next it computes each
 * row's amounts, capped by a running total of the earlier rows. Last, it copies the first and the
 * last later enabled row into a two-slot summary table.
 */
namespace Hand.Fendevio.Hojin37
{
	using System;
	using Hand.Fendevio.Lambda;

	public class CalculateForm : ICalculate
	{
		/// <summary>
		/// Returns the fixed prefix that every key this class writes begins with.
		/// </summary>
		public string FormName { get { return "C06903"; } }

		/// <summary>
		/// Reads and writes only through D, and reads some keys that were set earlier in the same
		/// call, so the order of steps below matters.
		/// </summary>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
				int Ret = 0;

				// Rows 2 to 10 of table 3 are switched on by column 8 equal to 1.
				for (int i = 0; i <= 8; ++i)
				{
					if (D[string.Format("C06903_T_3_8_{0}", 2 + i)].I == 1)
					{
						// An enabled row resets columns 2, 3 and 5 to Init, but leaves any that
						// are already Read.
						if (D[string.Format("C06903_T_3_2_{0}", 2 + i)].A != FieldAttribute.Read)
						{
							D[string.Format("C06903_T_3_2_{0}", 2 + i)].A = FieldAttribute.Init ;
						}
						if (D[string.Format("C06903_T_3_3_{0}", 2 + i)].A != FieldAttribute.Read)
						{
							D[string.Format("C06903_T_3_3_{0}", 2 + i)].A = FieldAttribute.Init ;
						}
						if (D[string.Format("C06903_T_3_5_{0}", 2 + i)].A != FieldAttribute.Read)
						{
							D[string.Format("C06903_T_3_5_{0}", 2 + i)].A = FieldAttribute.Init ;
						}
					}
					else
					{
						// A disabled row protects these columns whatever their current attribute,
						// and their amounts are set to zero further down.
						D[string.Format("C06903_T_3_2_{0}", 2 + i)].A = FieldAttribute.Protect;
						D[string.Format("C06903_T_3_3_{0}", 2 + i)].A = FieldAttribute.Protect;
						D[string.Format("C06903_T_3_5_{0}", 2 + i)].A = FieldAttribute.Protect;
					}
				}

				// Column 1 of table 3 holds 20 groups of four int slots, 1+4r to 4+4r, plus a
				// string at 201+r. This loop copies groups 0 and 1 from C06901 and takes their
				// strings from 101 and 105.
				for (int i = 0; i <= 1; ++i)
				{
					D[string.Format("C06903_T_3_1_{0}", 201 + i)].S = D[string.Format("C06901_T_1_1_{0}", 101 + (4 * i))].S;
					D[string.Format("C06903_T_3_1_{0}", 2 + (4 * i))].I = D[string.Format("C06901_T_1_1_{0}", 2 + (4 * i))].I;
					D[string.Format("C06903_T_3_1_{0}", 3 + (4 * i))].I = D[string.Format("C06901_T_1_1_{0}", 3 + (4 * i))].I;
					D[string.Format("C06903_T_3_1_{0}", 4 + (4 * i))].I = D[string.Format("C06901_T_1_1_{0}", 4 + (4 * i))].I;
				}
				// Groups 2 to 19 use the same index pattern, so group r takes its string from
				// C06901 key 101+4r; for r=2, i=0 that is 109.
				for (int i = 0; i <= 17; ++i)
				{
					D[string.Format("C06903_T_3_1_{0}", 203 + i)].S = D[string.Format("C06901_T_1_1_{0}", 109 + (4 * i))].S;
					D[string.Format("C06903_T_3_1_{0}", 10 + (4 * i))].I = D[string.Format("C06901_T_1_1_{0}", 10 + (4 * i))].I;
					D[string.Format("C06903_T_3_1_{0}", 11 + (4 * i))].I = D[string.Format("C06901_T_1_1_{0}", 11 + (4 * i))].I;
					D[string.Format("C06903_T_3_1_{0}", 12 + (4 * i))].I = D[string.Format("C06901_T_1_1_{0}", 12 + (4 * i))].I;
				}
				// Slot 1+4r of each group is not copied but is derived from that group's string,
				// so it must run after both copy loops.
				for (int i = 0; i <= 19; ++i)
				{
					D[string.Format("C06903_T_3_1_{0}", 1 + (4 * i))].I = Utility.GengoNo(D[string.Format("C06903_T_3_1_{0}", 201 + i)].S);
				}

				//事業年度の開始日・事業年度の終了日
				bool strDateFlg, endDateFlg;
				// The start flag is set when era code 5 comes with a year below 8, with year 8 and
				// a month up to 3, or with exactly year 8, month 4, day 1.
				if ((D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I < 8) ||
					(D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 8 && D["X_JIGYONENDOFROMmm"].I <= 3))
				{
					strDateFlg = true;
				}
				else
				{
					if (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 8 && D["X_JIGYONENDOFROMmm"].I == 4)
					{
						strDateFlg = (D["X_JIGYONENDOFROMdd"].I == 1);
					}
					else
					{
						strDateFlg = false;
					}
				}

                // The end date is the date in table 5 moved on five years. With year 2, month 2,
                // day 29, the result is year 7, month 2, day 28.
                if (D["C06903_T_5_1_2"].I != 0 && D["C06903_T_5_1_3"].I != 0 && D["C06903_T_5_1_4"].I != 0)
				{
					int endYear = D["C06903_T_5_1_2"].I + 5;
					int endMonth = D["C06903_T_5_1_3"].I;
					int endDay = (D["C06903_T_5_1_2"].I == 2 && D["C06903_T_5_1_3"].I == 2 && D["C06903_T_5_1_4"].I == 29) ? 28 : D["C06903_T_5_1_4"].I;
                    // The flag stays true while the end date is on or after the business-year
                    // start, comparing the year, then the month, then the day. The era is not
                    // compared.
                    if (endYear > D["X_JIGYONENDOFROMyy"].I || (endYear == D["X_JIGYONENDOFROMyy"].I && endMonth > D["X_JIGYONENDOFROMmm"].I))
					{
						endDateFlg = true;
					}
					else
					{
                        if (endYear == D["X_JIGYONENDOFROMyy"].I && endMonth == D["X_JIGYONENDOFROMmm"].I)
						{
							endDateFlg = (endDay >= D["X_JIGYONENDOFROMdd"].I);
						}
						else
						{
							endDateFlg = false;					
						}
					}
				}
				else
				{
					// Reached only when at least one date part is zero, so this condition holds
					// and the flag becomes true.
					if (D["C06903_T_5_1_2"].I == 0 || D["C06903_T_5_1_3"].I == 0 || D["C06903_T_5_1_4"].I == 0)
					{
						endDateFlg = true;
					}
					else
					{
						endDateFlg = false;
					}
				}
	
				bool specialBankFlg = (D["K01000_T_1_1_1"].I == 0);
				// The flag is 1 only when all three conditions hold, and it gates the amount that
				// is copied next.
				D["C06903_T_1_2_1"].I = (strDateFlg & endDateFlg & specialBankFlg) ? 1 : 0;

				D["C06903_T_1_1_1"].C = (D["C06903_T_1_2_1"].I == 1) ? D["C06901_T_1_8_1"].C : 0;
				// This difference is not clamped, so it can be negative.
				D["C06903_T_1_1_2"].C = D["C06903_T_1_1_1"].C - D["C06901_T_1_8_3"].C;

				D["C06903_T_2_1_3"].C = Utility.NegativeToZero(D["C06903_T_2_1_1"].C - D["C06903_T_2_1_2"].C);
				for (int i = 0; i <= 8; ++i)
				{
					// Disabled rows get zero in columns 2 and 3, and column 4 is the nonnegative
					// gap between them.
					D[string.Format("C06903_T_3_2_{0}", 2 + i)].C = (D[string.Format("C06903_T_3_8_{0}", 2 + i)].I == 1) ? D[string.Format("C06901_T_1_2_{0}", 2 + i)].C : 0;
					D[string.Format("C06903_T_3_3_{0}", 2 + i)].C = (D[string.Format("C06903_T_3_8_{0}", 2 + i)].I == 1) ? D[string.Format("C06901_T_1_11_{0}", 2 + i)].C : 0;
					D[string.Format("C06903_T_3_4_{0}", 2 + i)].C = Utility.NegativeToZero(D[string.Format("C06903_T_3_2_{0}", 2 + i)].C - D[string.Format("C06903_T_3_3_{0}", 2 + i)].C);
				}

				D["C06903_T_3_7_1"].I = 0;
				for (int i = 0; i <= 8; ++i)
				{
					Decimal wk = 0;
					// Column 9 of row 2+i adds T_3_7_1 through T_3_7_{1+i}, which are the results
					// of the earlier rows. For this reason the rows must be worked in ascending
					// order.
					for (int j = 0; j <= i; ++j)
					{
						wk = wk + D[string.Format("C06903_T_3_7_{0}", 1 + j)].C;
					}

					D[string.Format("C06903_T_3_9_{0}", 2 + i)].C = wk;
					if (D[string.Format("C06903_T_3_8_{0}", 2 + i)].I == 1)
					{
						D[string.Format("C06903_T_3_5_{0}", 2 + i)].C = Utility.NegativeToZero(D["C06903_T_2_1_3"].C - D[string.Format("C06903_T_3_9_{0}", 2 + i)].C);
						D[string.Format("C06903_T_3_6_{0}", 2 + i)].C = Utility.NegativeToZero(D["C06903_T_1_1_2"].C - D[string.Format("C06903_T_3_9_{0}", 2 + i)].C);
						// Example: with T_2_1_3=100 and T_1_1_2=80, row 2 has column 4 equal to 50
						// and a running total of 0, so it gets 50. Row 3 has column 4 equal to 60
						// and a running total of 50, giving 50, 30 and a result of 30.
						D[string.Format("C06903_T_3_7_{0}", 2 + i)].C = Math.Min(D[string.Format("C06903_T_3_4_{0}", 2 + i)].C, Math.Min(D[string.Format("C06903_T_3_5_{0}", 2 + i)].C, D[string.Format("C06903_T_3_6_{0}", 2 + i)].C));
					}
					else
					{
						D[string.Format("C06903_T_3_5_{0}", 2 + i)].C = 0;
						D[string.Format("C06903_T_3_6_{0}", 2 + i)].C = 0;
						D[string.Format("C06903_T_3_7_{0}", 2 + i)].C = 0;
					}
				}

				// The total adds only rows 2 to 10 and leaves out T_3_7_1.
				D["C06903_T_3_7_99"].C = D["C06903_T_3_7_2"].C + D["C06903_T_3_7_3"].C + D["C06903_T_3_7_4"].C + D["C06903_T_3_7_5"].C + D["C06903_T_3_7_6"].C + D["C06903_T_3_7_7"].C + D["C06903_T_3_7_8"].C + D["C06903_T_3_7_9"].C + D["C06903_T_3_7_10"].C;

				D["C06903_T_2_1_4"].C = D["C06903_T_3_7_99"].C;

				// Clears all four summary date groups and both amount slots, so rows from a
				// previous run do not stay behind.
				for (int i = 0; i <= 3; ++i)
				{
					D[string.Format("C06903_T_4_1_{0}", 1 + (4 * i))].I = 0;
					D[string.Format("C06903_T_4_1_{0}", 201 + i)].S = "";
					D[string.Format("C06903_T_4_1_{0}", 2 + (4 * i))].I = 0;
					D[string.Format("C06903_T_4_1_{0}", 3 + (4 * i))].I = 0;
					D[string.Format("C06903_T_4_1_{0}", 4 + (4 * i))].I = 0;
				}

				for (int i = 0; i <= 1; ++i)
				{
					D[string.Format("C06903_T_4_2_{0}", 1 + i)].C = 0;
					D[string.Format("C06903_T_4_3_{0}", 1 + i)].C = 0;
					D[string.Format("C06903_T_4_4_{0}", 1 + i)].C = 0;
					D[string.Format("C06903_T_4_5_{0}", 1 + i)].C = 0;
					D[string.Format("C06903_T_4_6_{0}", 1 + i)].C = 0;
					D[string.Format("C06903_T_4_7_{0}", 1 + i)].C = 0;
				}

				Ret = 0;
				for (int i = 0; i <= 8; ++i)
				{
					// Here enabled means any nonzero flag, not only 1.
					if (D[string.Format("C06903_T_3_8_{0}", 2 + i)].I != 0)
					{
						if (Ret == 0)
						{
							// Row 2+i owns the table 3 date groups 2i+2 and 2i+3, which are int
							// keys 9+8i to 16+8i and strings 203+2i and 204+2i. For i=0 these are
							// 9 to 16, 203 and 204.
							D["C06903_T_4_1_1"].I = D[string.Format("C06903_T_3_1_{0}", 9 + (8 * i))].I;
							D["C06903_T_4_1_201"].S = D[string.Format("C06903_T_3_1_{0}", 203 + (2 * i))].S;
							D["C06903_T_4_1_2"].I = D[string.Format("C06903_T_3_1_{0}", 10 + (8 * i))].I;
							D["C06903_T_4_1_3"].I = D[string.Format("C06903_T_3_1_{0}", 11 + (8 * i))].I;
							D["C06903_T_4_1_4"].I = D[string.Format("C06903_T_3_1_{0}", 12 + (8 * i))].I;
							D["C06903_T_4_1_5"].I = D[string.Format("C06903_T_3_1_{0}", 13 + (8 * i))].I;
							D["C06903_T_4_1_202"].S = D[string.Format("C06903_T_3_1_{0}", 204 + (2 * i))].S;
							D["C06903_T_4_1_6"].I = D[string.Format("C06903_T_3_1_{0}", 14 + (8 * i))].I;
							D["C06903_T_4_1_7"].I = D[string.Format("C06903_T_3_1_{0}", 15 + (8 * i))].I;
							D["C06903_T_4_1_8"].I = D[string.Format("C06903_T_3_1_{0}", 16 + (8 * i))].I;
							D["C06903_T_4_2_1"].C = D[string.Format("C06903_T_3_2_{0}", 2 + i)].C;
							D["C06903_T_4_3_1"].C = D[string.Format("C06903_T_3_3_{0}", 2 + i)].C;
							D["C06903_T_4_4_1"].C = D[string.Format("C06903_T_3_4_{0}", 2 + i)].C;
							D["C06903_T_4_5_1"].C = D[string.Format("C06903_T_3_5_{0}", 2 + i)].C;
							D["C06903_T_4_6_1"].C = D[string.Format("C06903_T_3_6_{0}", 2 + i)].C;
							D["C06903_T_4_7_1"].C = D[string.Format("C06903_T_3_7_{0}", 2 + i)].C;
							Ret = 1;
						}
						else
						{
							// Each enabled row after the first overwrites slot 2, so the last
							// enabled row is the one that remains.
							D["C06903_T_4_1_9"].I = D[string.Format("C06903_T_3_1_{0}", 9 + (8 * i))].I;
							D["C06903_T_4_1_203"].S = D[string.Format("C06903_T_3_1_{0}", 203 + (2 * i))].S;
							D["C06903_T_4_1_10"].I = D[string.Format("C06903_T_3_1_{0}", 10 + (8 * i))].I;
							D["C06903_T_4_1_11"].I = D[string.Format("C06903_T_3_1_{0}", 11 + (8 * i))].I;
							D["C06903_T_4_1_12"].I = D[string.Format("C06903_T_3_1_{0}", 12 + (8 * i))].I;
							D["C06903_T_4_1_13"].I = D[string.Format("C06903_T_3_1_{0}", 13 + (8 * i))].I;
							D["C06903_T_4_1_204"].S = D[string.Format("C06903_T_3_1_{0}", 204 + (2 * i))].S;
							D["C06903_T_4_1_14"].I = D[string.Format("C06903_T_3_1_{0}", 14 + (8 * i))].I;
							D["C06903_T_4_1_15"].I = D[string.Format("C06903_T_3_1_{0}", 15 + (8 * i))].I;
							D["C06903_T_4_1_16"].I = D[string.Format("C06903_T_3_1_{0}", 16 + (8 * i))].I;
							D["C06903_T_4_2_2"].C = D[string.Format("C06903_T_3_2_{0}", 2 + i)].C;
							D["C06903_T_4_3_2"].C = D[string.Format("C06903_T_3_3_{0}", 2 + i)].C;
							D["C06903_T_4_4_2"].C = D[string.Format("C06903_T_3_4_{0}", 2 + i)].C;
							D["C06903_T_4_5_2"].C = D[string.Format("C06903_T_3_5_{0}", 2 + i)].C;
							D["C06903_T_4_6_2"].C = D[string.Format("C06903_T_3_6_{0}", 2 + i)].C;
							D["C06903_T_4_7_2"].C = D[string.Format("C06903_T_3_7_{0}", 2 + i)].C;
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any exception is rethrown to the caller, so fields already written stay as they
				// are.
				throw e;
			}
		}
	}
}
