/*
 * Recomputes the H11012 form from the rows of the H110121 table and a selector field,
 * H11012_T_4_1_1, which takes the values 0, 1 or 2. ClearFields runs first, and then the selector
 * sets the A attribute of several section-1 fields to W10, W40 or B00. Each row then adds its
 * amounts to the section-2 totals, writes its own C7 and C9 columns, and recomputes the section-1
 * and section-3 results from the totals so far. So after the loop those results reflect every row.
 * Fields from the H05010, H11010 and K01000 forms decide which rate and which branch apply.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37{
	public class CalculateH11012 : ICalculate
	{
		public String FormName { get {return "H11012";} }

		/// <summary>
		/// ClearFields must run before the loop, because the loop adds into those totals with +=.
		/// Without it, values from an earlier run would be counted again.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try {
				ClearFields(D);

				// With selector 0, fields 1_1_5, 1_2_1 and 1_2_2 move from W10 to W40, and fields
				// 1_2_3, 1_2_5, 1_2_6 and 1_2_8 become B00. A selector value other than 0, 1 or 2
				// leaves every attribute as it was.
				if(D[ "H11012_T_4_1_1" ].C == 0)
				{
					if(D[ "H11012_T_1_1_5" ].A == FieldAttribute.W10)
						D[ "H11012_T_1_1_5" ].A = FieldAttribute.W40;
					if(D[ "H11012_T_1_2_1" ].A == FieldAttribute.W10)
						D[ "H11012_T_1_2_1" ].A = FieldAttribute.W40;
					if(D[ "H11012_T_1_2_2" ].A == FieldAttribute.W10)
						D[ "H11012_T_1_2_2" ].A = FieldAttribute.W40;
					D[ "H11012_T_1_2_3" ].A = FieldAttribute.B00;
					D[ "H11012_T_1_2_5" ].A = FieldAttribute.B00;
					D[ "H11012_T_1_2_6" ].A = FieldAttribute.B00;
					D[ "H11012_T_1_2_8" ].A = FieldAttribute.B00;
				}
				else if(D[ "H11012_T_4_1_1" ].C == 1)
				{
					// With selector 1, the section-1_2 fields become W10 and only 1_1_5 is demoted
					// from W10 to W40. Selector 2 below is the reverse.
					D[ "H11012_T_1_2_1" ].A = FieldAttribute.W10;
					D[ "H11012_T_1_2_2" ].A = FieldAttribute.W10;
					D[ "H11012_T_1_2_3" ].A = FieldAttribute.W10;
					D[ "H11012_T_1_2_5" ].A = FieldAttribute.W10;
					D[ "H11012_T_1_2_6" ].A = FieldAttribute.W10;
					D[ "H11012_T_1_2_8" ].A = FieldAttribute.W10;
					if(D[ "H11012_T_1_1_5" ].A == FieldAttribute.W10)
						D[ "H11012_T_1_1_5" ].A = FieldAttribute.W40;
				}
				else if(D[ "H11012_T_4_1_1" ].C == 2)
				{
					D[ "H11012_T_1_1_5" ].A = FieldAttribute.W10;
					if(D[ "H11012_T_1_2_1" ].A == FieldAttribute.W10)
						D[ "H11012_T_1_2_1" ].A = FieldAttribute.W40;
					if(D[ "H11012_T_1_2_2" ].A == FieldAttribute.W10)
						D[ "H11012_T_1_2_2" ].A = FieldAttribute.W40;
					D[ "H11012_T_1_2_3" ].A = FieldAttribute.B00;
					D[ "H11012_T_1_2_5" ].A = FieldAttribute.B00;
					D[ "H11012_T_1_2_6" ].A = FieldAttribute.B00;
					D[ "H11012_T_1_2_8" ].A = FieldAttribute.B00;
				}

				Decimal m_Amount = 0M;
				Decimal m_Sigma = 0M;

				// If there are no rows, the section-2 totals keep the zeros set by ClearFields,
				// and no section-1 or section-3 field is recomputed.
				for( Int32 i = 0 ; i < D.T.Tables[ "H110121" ].Rows.Count ; i ++ )
				{
					DataRow gDr = D.T.Tables[ "H110121" ].Rows[i];
					gDr.BeginEdit();
					D[ "H11012_T_2_1_1" ].C += ( Decimal ) gDr[ "C2" ];
					D[ "H11012_T_2_1_2" ].C += ( Decimal ) gDr[ "C3" ];
					D[ "H11012_T_2_1_3" ].C += ( Decimal ) gDr[ "C4" ];
					D[ "H11012_T_2_1_4" ].C += ( Decimal ) gDr[ "C5" ];
					D[ "H11012_T_2_1_9" ].C += ( Decimal ) gDr[ "C10" ];
					D[ "H11012_T_2_1_5" ].C += ( Decimal ) gDr[ "C6" ];
					
					// C7 is C2 + C3 less C4, C5, C10 and C6. For example, 1000 + 200 − 100 − 50 −
					// 0 − 30 gives 1020.
					gDr[ "C7" ] = ( Decimal ) gDr[ "C2" ] + ( Decimal ) gDr[ "C3" ] - ( Decimal ) gDr[ "C4" ] - ( Decimal ) gDr[ "C5" ] - ( Decimal ) gDr[ "C10" ] - ( Decimal ) gDr[ "C6" ];
					
					D[ "H11012_T_2_1_6" ].C += ( Decimal ) gDr[ "C7" ];
					
					// The ratio is guarded, so a zero 3_1_1 gives 0 instead of a division by zero.
					D[ "H11012_T_3_2_1" ].C = D[ "H11012_T_3_1_1" ].C != 0M ? Utility.RoundDown(D[ "H11012_T_3_1_2" ].C / D[ "H11012_T_3_1_1" ].C,- 3) : 0M;
					m_Amount = D[ "H11012_T_2_1_6" ].C * D[ "H11012_T_3_2_1" ].C;
					// A product above 100000000000000 is replaced with 0 before rounding.
					if(m_Amount > 100000000000000M ){
						m_Amount = 0;
					}
					D[ "H11012_T_3_2_2" ].C = Utility.RoundDown(m_Amount,0);

					m_Sigma += ( Decimal ) gDr[ "C8" ];
					// When 3_1_1 is 0, 2_1_7 takes the running C8 sum. Otherwise it takes 3_2_2
					// while that sum is still 0, and the smaller of the two after that. For
					// example, a sum of 500 against a 3_2_2 of 300 gives 300.
					D[ "H11012_T_2_1_7" ].C = D[ "H11012_T_3_1_1" ].C == 0M ? m_Sigma : (m_Sigma == 0M ? D[ "H11012_T_3_2_2" ].C : Math.Min(m_Sigma ,D[ "H11012_T_3_2_2" ].C));
					gDr[ "C9" ] = ( Decimal ) gDr[ "C7" ] - ( Decimal ) gDr[ "C8" ];
					D[ "H11012_T_2_1_8" ].C = D[ "H11012_T_2_1_6" ].C - D[ "H11012_T_2_1_7" ].C;

					D[ "H11012_T_1_1_2" ].C = D[ "H11012_T_4_1_1" ].C == 0 || D[ "H11012_T_4_1_1" ].C == 2 ? D[ "H11012_T_2_1_6" ].C : 0 ;
					D[ "H11012_T_1_2_3" ].C = 0;
					// Selectors 0 and 2 give the fixed divisors 3 here and 36 for 1_2_2. Selector
					// 1 gives 0, and the checks that follow turn that into zero results.
					D[ "H11012_T_1_2_1" ].C = (D[ "H11012_T_4_1_1" ].C == 0 || D[ "H11012_T_4_1_1" ].C == 2) ? 3 : 0;
					if(D[ "H11012_T_1_2_1" ].C != 0)
					{
						D[ "H11012_T_1_2_4" ].C = Utility.RoundDown(D[ "H11012_T_1_2_3" ].C / D[ "H11012_T_1_2_1" ].C,0);
					}
					else
					{
						D[ "H11012_T_1_2_4" ].C = 0;
					}
					D[ "H11012_T_1_2_5" ].C = 0;
					D[ "H11012_T_1_2_6" ].C = 0;
					D[ "H11012_T_1_2_8" ].C = 0;
					D[ "H11012_T_1_2_12" ].C = D[ "H11012_T_1_2_5" ].C + D[ "H11012_T_1_2_6" ].C - D[ "H11012_T_1_2_8" ].C;

					D[ "H11012_T_1_2_2" ].C = (D[ "H11012_T_4_1_1" ].C == 0 || D[ "H11012_T_4_1_1" ].C == 2) ? 36 : 0;
					if(D[ "H11012_T_1_2_2" ].C != 0)
					{
						// 1_2_12 is scaled by 12 over 1_2_2. With 1_2_2 at 36, a 1_2_12 of 360
						// gives 120.
						D[ "H11012_T_1_2_13" ].C = Utility.RoundDown(D[ "H11012_T_1_2_12" ].C * 12 / D[ "H11012_T_1_2_2" ].C , 0);
					}
					else
					{
						D[ "H11012_T_1_2_13" ].C = 0;
					}
					if(D[ "H11012_T_1_2_4" ].C != 0)
					{
						// The rounded-up quotient is floored at zero.
						D[ "H11012_T_1_2_14" ].C = Utility.NegativeToZero(Utility.RoundUp(D[ "H11012_T_1_2_13" ].C / D[ "H11012_T_1_2_4" ].C , -4));
					}
					else
					{
						D[ "H11012_T_1_2_14" ].C = 0;
					}

					D[ "H11012_T_1_1_3" ].C = D[ "H11012_T_1_2_14" ].C;
					// Selector 2 leaves 1_1_4 at 0, so only the product 1_1_2 × 1_1_3 can set
					// 1_1_6 in that case.
					D[ "H11012_T_1_1_4" ].C = (D[ "H11012_T_4_1_1" ].C == 0 || D[ "H11012_T_4_1_1" ].C == 1) ? D[ "H11012_T_2_1_8" ].C : 0;

					// 1_1_5 gets a rate from the code in 4_1_2 (0 to 4) only when the selector is
					// 0 or 1 and one of two conditions holds. Either H05010_T_3_5_1 is at most
					// 100000000 and K01000_T_1_1_48 is 0, or K01000_T_1_1_19 is nonzero. For
					// example, code 2 gives 3, and every other case gives 0.
					if( ( D[ "H05010_T_3_5_1" ].C <= 100000000 && D[ "K01000_T_1_1_48" ].I == 0 ) || D[ "K01000_T_1_1_19" ].C != 0 ) 
					{ 
						if(D[ "H11012_T_4_1_1" ].C == 0 || D[ "H11012_T_4_1_1" ].C == 1)
						{
							switch((Int32)D[ "H11012_T_4_1_2" ].C)
							{
								case 0:
									D[ "H11012_T_1_1_5" ].C = 10;
									break;
								case 1:
									D[ "H11012_T_1_1_5" ].C = 8;
									break;
								case 2:
									D[ "H11012_T_1_1_5" ].C = 3;
									break;
								case 3:
									D[ "H11012_T_1_1_5" ].C = 7;
									break;
								case 4:
									D[ "H11012_T_1_1_5" ].C = 6;
									break;
								default:
									D[ "H11012_T_1_1_5" ].C = 0;
									break;
							}
						}
						else
						{
							D[ "H11012_T_1_1_5" ].C = 0;
						}
					} 
					else 
					{ 
						D[ "H11012_T_1_1_5" ].C = 0; 
					} 

					// Because && binds tighter than ||, this reads as (19 == 0 and 3_5_1 >
					// 100000000) or 21 == 1 or 48 == 1. On that path, a zero H11010_T_3_1_1 forces
					// 1_1_6 to 0. Otherwise both paths take the larger of 1_1_2 × 1_1_3 and 1_1_4
					// × 1_1_5 / 1000. For example, 1000 × 2 = 2000 against 50000 × 10 / 1000 = 500
					// gives 2000.
					if(D[ "K01000_T_1_1_19" ].C == 0 && D[ "H05010_T_3_5_1" ].C > 100000000 || D[ "K01000_T_1_1_21" ].C == 1 || D[ "K01000_T_1_1_48" ].C == 1) 
					{ 
						if( D[ "H11010_T_3_1_1" ].C == 0 )
						{
							D[ "H11012_T_1_1_6" ].C = 0; 
						}
						else
						{
							if(D[ "H11012_T_1_1_2" ].C  * D[ "H11012_T_1_1_3" ].C >=  D[ "H11012_T_1_1_4" ].C * D[ "H11012_T_1_1_5" ].C / 1000) 
							{
								D[ "H11012_T_1_1_6" ].C = Utility.RoundDown(D[ "H11012_T_1_1_2" ].C * D[ "H11012_T_1_1_3" ].C,0); 
							}
							else
							{
								D[ "H11012_T_1_1_6" ].C = Utility.RoundDown(D[ "H11012_T_1_1_4" ].C * D[ "H11012_T_1_1_5" ].C / 1000,0); 
							}
						}
					} 
					else
					{
						if(D[ "H11012_T_1_1_2" ].C  * D[ "H11012_T_1_1_3" ].C >=  D[ "H11012_T_1_1_4" ].C * D[ "H11012_T_1_1_5" ].C / 1000) 
						{
							D[ "H11012_T_1_1_6" ].C = Utility.RoundDown(D[ "H11012_T_1_1_2" ].C * D[ "H11012_T_1_1_3" ].C,0); 
						}
						else
						{
							D[ "H11012_T_1_1_6" ].C = Utility.RoundDown(D[ "H11012_T_1_1_4" ].C * D[ "H11012_T_1_1_5" ].C / 1000,0); 
						}
					}
					// 1_1_8 is 1_1_1 less 1_1_6, floored at zero.
					D[ "H11012_T_1_1_8" ].C = Utility.NegativeToZero(D[ "H11012_T_1_1_1" ].C - D[ "H11012_T_1_1_6" ].C); 

					gDr.EndEdit();

				} 
			}
			catch( Exception Ex ) 
			{
				throw Ex ;
			}
		}
		/// <summary>
		/// Zeroes the totals the row loop adds to with +=, and also 2_1_7.
		/// </summary>
		private void ClearFields(DataManager D_)
		{
			D_[ "H11012_T_2_1_1" ].C = 0; 
			D_[ "H11012_T_2_1_2" ].C = 0; 
			D_[ "H11012_T_2_1_3" ].C = 0; 
			D_[ "H11012_T_2_1_4" ].C = 0; 
			D_[ "H11012_T_2_1_5" ].C = 0; 
			D_[ "H11012_T_2_1_6" ].C = 0; 
			D_[ "H11012_T_2_1_7" ].C = 0; 
			D_[ "H11012_T_2_1_9" ].C = 0; 
		}
	}
}
