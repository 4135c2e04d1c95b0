/*
 * Recalculates each row of the H120101 table in place. Era numbers are derived from era text, the
 * code in C24 is mapped into C23, and the 400 to 800 column groups are combined and totalled into
 * C25 through C38. Many results are written only when Utility.DataFieldInputCheck returns true for
 * that column. Otherwise the row keeps its current value, and that value still feeds the later
 * sums. The steps run in dependency order: C601 to C605 before C699, C699 before C30, and C30
 * before C32.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37{
	/// <summary>
	// 計算
	/// </summary>
	public class CalculateH12010 : ICalculate
	{
		public String FormName { get {return "H12010";} }
		
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try {
				foreach( DataRow gDr in D.T.Tables[ "H120101" ].Rows ){
					gDr.BeginEdit();
					
					gDr[ "C4" ] = Utility.GengoNo(gDr[ "C5" ].ToString());
					gDr[ "C10" ] = Utility.GengoNo(gDr[ "C11" ].ToString());
					gDr[ "C17" ] = Utility.GengoNo(gDr[ "C18" ].ToString());
					
					String Kind = gDr[ "C24" ].ToString();
					// Maps the code text to an index: 20 to 1, 30 to 2, 50 to 3 and 70 to 4. Any
					// other text, including empty, gives 0.
					switch (Kind) {
						case "20":
							gDr[ "C23" ] = 1;
							break;
						case "30":
							gDr[ "C23" ] = 2;
							break;
						case "50":
							gDr[ "C23" ] = 3;
							break;
						case "70":
							gDr[ "C23" ] = 4;
							break;
						default:
							gDr[ "C23" ] = 0;
							break;
					}

					// Covers twenty pairs: n = 0 fills C201 from C202, and n = 19 fills C296 from
					// C297.
					for(Int32 n = 0;n <= 19;n++){
						gDr[ String.Format("C{0}" ,(201 + 5 * n))] = Utility.GengoNo(gDr[ String.Format("C{0}" ,(202 + 5 * n))].ToString());
					}

					if(Utility.DataFieldInputCheck(gDr, "C25"))
					{
						// An empty C24 counts as 0, while text that is not numeric makes
						// Convert.ToInt32 throw. For example, a C22 of 12345 at 30 gives 3703.5
						// before RoundDown.
						Int32 tmp1 = gDr[ "C24" ].ToString() == "" ? 0 : Convert.ToInt32(gDr[ "C24" ]);
						gDr[ "C25" ] =Utility.RoundDown(((Decimal) gDr[ "C22" ]) * tmp1 / 100 ,0);
					}

					gDr[ "C27" ] = ((Decimal) gDr[ "C25" ]) - ((Decimal) gDr[ "C26" ]);
					gDr[ "C28" ] = Utility.NegativeToZero(((Decimal) gDr[ "C16" ]) - ((Decimal) gDr[ "C27" ]));
					
					for(Int32 n = 0;n <= 4;n++){
						String tmp = String.Format("C{0}" ,(601 + n));
						if(Utility.DataFieldInputCheck(gDr, tmp)){
							// C601 to C605 are C401 to C405 scaled by C698 / 60. For example, 1200
							// × 30 / 60 gives 600.
							gDr[ tmp ] = Utility.RoundDown((Decimal) gDr[ String.Format("C{0}", (401+n)) ] * ((Decimal) gDr[ "C698" ]) / 60 ,0);
						}
					}

					for(Int32 n = 0;n <= 3;n++){
						// C801 to C804 subtract both the 600 and the 700 columns. C805 to C809
						// below subtract only C706 to C710.
						gDr[ String.Format("C{0}" ,(801 + n))] = ((Decimal) gDr[ String.Format("C{0}" ,(502 + n))]) - ((Decimal) gDr[ String.Format("C{0}" ,(602 + n))]) - ((Decimal) gDr[ String.Format("C{0}" ,(702 + n))]);
					}

					for(Int32 n = 0;n <= 4;n++){
						gDr[ String.Format("C{0}" ,(805 + n))] = ((Decimal) gDr[ String.Format("C{0}" ,(506 + n))]) - ((Decimal) gDr[ String.Format("C{0}" ,(706 + n))]);
					}

					// C880 copies C480, so the C899 total includes it just as C499 includes C480.
					gDr[ "C880" ] = (Decimal) gDr[ "C480" ];
					if(Utility.DataFieldInputCheck(gDr, "C499")){
						gDr[ "C499" ] = ((Decimal) gDr["C401"]) + ((Decimal) gDr["C402"]) + ((Decimal) gDr["C403"]) + ((Decimal) gDr["C404"]) + ((Decimal) gDr["C405"]) + ((Decimal) gDr["C406"]) + ((Decimal) gDr["C407"]) + ((Decimal) gDr["C408"]) + ((Decimal) gDr["C409"]) + ((Decimal) gDr["C410"]) + ((Decimal) gDr[ "C480" ]);
					}

					if(Utility.DataFieldInputCheck(gDr, "C599")){
						gDr[ "C599" ] = ((Decimal) gDr["C501"]) + ((Decimal) gDr["C502"]) + ((Decimal) gDr["C503"]) + ((Decimal) gDr["C504"]) + ((Decimal) gDr["C505"]) + ((Decimal) gDr["C506"]) + ((Decimal) gDr["C507"]) + ((Decimal) gDr["C508"]) + ((Decimal) gDr["C509"]) + ((Decimal) gDr["C510"]);
					}

					if(Utility.DataFieldInputCheck(gDr, "C699")){
						gDr[ "C699" ] = ((Decimal) gDr["C601"]) + ((Decimal) gDr["C602"]) + ((Decimal) gDr["C603"]) + ((Decimal) gDr["C604"]) + ((Decimal) gDr["C605"]);
					}

					if(Utility.DataFieldInputCheck(gDr, "C799")){
						gDr[ "C799" ] = ((Decimal) gDr["C701"]) + ((Decimal) gDr["C702"]) + ((Decimal) gDr["C703"]) + ((Decimal) gDr["C704"]) + ((Decimal) gDr["C705"]) + ((Decimal) gDr["C706"]) + ((Decimal) gDr["C707"]) + ((Decimal) gDr["C708"]) + ((Decimal) gDr["C709"]) + ((Decimal) gDr["C710"]);
					}

					if(Utility.DataFieldInputCheck(gDr, "C899")){
						gDr[ "C899" ] = ((Decimal) gDr["C801"]) + ((Decimal) gDr["C802"]) + ((Decimal) gDr["C803"]) + ((Decimal) gDr["C804"]) + ((Decimal) gDr["C805"]) + ((Decimal) gDr["C806"]) + ((Decimal) gDr["C807"]) + ((Decimal) gDr["C808"]) + ((Decimal) gDr["C809"]) + ((Decimal) gDr[ "C880" ]);
					}

					if(Utility.DataFieldInputCheck(gDr, "C30")){
						gDr[ "C30" ] = ((Decimal) gDr[ "C699" ]);
					}
					
					if(Utility.DataFieldInputCheck(gDr, "C31")){
						gDr[ "C31" ] = ((Decimal) gDr[ "C799" ]);
					}

					// These results depend on the totals above, so they must stay after them. C28
					// is set earlier, before C33 and C38 read it.
					gDr[ "C32" ] = ((Decimal) gDr[ "C30" ]) + ((Decimal) gDr[ "C31" ]);
					gDr[ "C33" ] = ((Decimal) gDr[ "C16" ]) - ((Decimal) gDr[ "C28" ]);
					gDr[ "C34" ] = ((Decimal) gDr[ "C29" ]) - ((Decimal) gDr[ "C32" ]) + ((Decimal) gDr[ "C33" ]);
					gDr[ "C36" ] = ((Decimal) gDr[ "C35" ]) - ((Decimal) gDr[ "C34" ]);
					gDr[ "C38" ] = ((Decimal) gDr[ "C28" ]) + ((Decimal) gDr[ "C37" ]);
						
					gDr.EndEdit();
					
				}
			}
			catch (Exception Ex) {
				throw Ex;
			}
		}
	}
}
