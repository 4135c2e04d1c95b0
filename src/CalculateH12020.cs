/*
 * Recalculates each row of the H120201 table in place, following the same steps as
 * CalculateH12010. The differences are thirty era pairs, groups of fifteen columns, a two-way code
 * in C29, and a percentage parsed from the C31 text. Results guarded by
 * Utility.DataFieldInputCheck keep their current value when it returns false, and later sums still
 * read them. The steps run in dependency order, so each total is set before the result that uses
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37{
	/// <summary>
	// 計算
	/// </summary>
	public class CalculateH12020 : ICalculate
	{
		public String FormName { get {return "H12020";} }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try {
				foreach (DataRow gDr in D.T.Tables[ "H120201" ].Rows) {
					gDr.BeginEdit();

					gDr[ "C2" ] = Utility.GengoNo(gDr[ "C3" ].ToString());
					gDr[ "C8" ] = Utility.GengoNo(gDr[ "C9" ].ToString());
					
					// Covers thirty pairs, from C201 filled from C202 up to C346 filled from C347.
					for(Int32  n = 0;n <= 29;n++){
						gDr[ String.Format("C{0}" ,(201 + 5 * n))] = Utility.GengoNo(gDr[ String.Format("C{0}" ,(202 + 5 * n)) ].ToString());
					}
					
					String Kind = gDr[ "C29" ].ToString();
					// C29 must match one of the two strings exactly, spacing characters included.
					// Any other text gives 0.
					switch (Kind) {
						case "第\u30001\u3000号":
							gDr[ "C32" ] = 1;
							break;
						case "第\u30002\u3000号":
							gDr[ "C32" ] = 2;
							break;
						default:
							gDr[ "C32" ] = 0;
							break;
					}
					
					Kind = gDr[ "C31" ].ToString();
					// The codes 70, 90 and 100 map to 1 to 3, and anything else maps to 0. The
					// same C31 text is reused below as the percentage.
					switch (Kind) {
						case "70":
							gDr[ "C30" ] = 1;
							break;
						case "90":
							gDr[ "C30" ] = 2;
							break;
						case "100":
							gDr[ "C30" ] = 3;
							break;
						default:
							gDr[ "C30" ] = 0;
							break;
					}
					
					if(Utility.DataFieldInputCheck(gDr, "C14")){
                        Decimal tmp;
                        // TryParse turns an empty or non-numeric C31 into 0, so C14 becomes 0. For
                        // example, a C13 of 5000 at 90 gives 4500.
                        if (!Decimal.TryParse(gDr[ "C31" ].ToString(),out tmp)){
                            tmp = 0;
                        }
                        gDr[ "C14" ] = Utility.RoundDown(((Decimal) gDr[ "C13" ]) * tmp / 100 ,0);
					}

					gDr[ "C16" ] = ((Decimal) gDr[ "C14" ]) - ((Decimal) gDr[ "C15" ]);
					// C17 is C7 less C16, floored at zero. That makes C22 later equal to the
					// smaller of C7 and C16. For example, a C7 of 800 and a C16 of 1000 give a C17
					// of 0 and a C22 of 800.
					gDr[ "C17" ] = Utility.NegativeToZero(((Decimal) gDr[ "C7" ]) - ((Decimal) gDr[ "C16" ]));

					for(Int32 n = 0;n <= 4;n++){
						String tmp = String.Format("C{0}" ,(601 + n));
						if(Utility.DataFieldInputCheck(gDr, tmp)){
							// C601 to C605 are C401 to C405 scaled by C698 / 60, written only
							// where the check allows.
							gDr[ tmp ] = Utility.RoundDown((Decimal) gDr[ String.Format("C{0}", (401+n)) ] * ((Decimal) gDr[ "C698" ]) / 60 ,0);
						}
					}

					for(Int32 n = 0;n <= 3;n++){
						gDr[ String.Format("C{0}" ,(801 + n))] = ((Decimal) gDr[ String.Format("C{0}" ,(502 + n))]) - ((Decimal) gDr[ String.Format("C{0}" ,(602 + n))]) - ((Decimal) gDr[ String.Format("C{0}" ,(702 + n))]);
					}

					// C805 to C814 are C506 to C515 less C706 to C715, without a 600 term.
					for(Int32 n = 0;n <= 9;n++){
						gDr[ String.Format("C{0}" ,(805 + n))] = ((Decimal) gDr[ String.Format("C{0}" ,(506 + n))]) - ((Decimal) gDr[ String.Format("C{0}" ,(706 + n))]);
					}

					// C880 copies C480, so C899 can include it the way C499 includes C480.
					gDr[ "C880" ] = (Decimal) gDr[ "C480" ];
					
					if(Utility.DataFieldInputCheck(gDr, "C499")){
						gDr[ "C499" ] = ((Decimal) gDr[ "C401" ]) + ((Decimal) gDr[ "C402" ]) + ((Decimal) gDr[ "C403" ]) + ((Decimal) gDr[ "C404" ]) + ((Decimal) gDr[ "C405" ]) + ((Decimal) gDr[ "C406" ]) + ((Decimal) gDr[ "C407" ]) + ((Decimal) gDr[ "C408" ]) + ((Decimal) gDr[ "C409" ]) + ((Decimal) gDr[ "C410" ]) + ((Decimal) gDr[ "C411" ]) + ((Decimal) gDr[ "C412" ]) + ((Decimal) gDr[ "C413" ]) + ((Decimal) gDr[ "C414" ]) + ((Decimal) gDr[ "C415" ]) + ((Decimal) gDr[ "C480" ]);
					}
					if(Utility.DataFieldInputCheck(gDr, "C599")){
						gDr[ "C599" ] = ((Decimal) gDr[ "C501" ]) + ((Decimal) gDr[ "C502" ]) + ((Decimal) gDr[ "C503" ]) + ((Decimal) gDr[ "C504" ]) + ((Decimal) gDr[ "C505" ]) + ((Decimal) gDr[ "C506" ]) + ((Decimal) gDr[ "C507" ]) + ((Decimal) gDr[ "C508" ]) + ((Decimal) gDr[ "C509" ]) + ((Decimal) gDr[ "C510" ]) + ((Decimal) gDr[ "C511" ]) + ((Decimal) gDr[ "C512" ]) + ((Decimal) gDr[ "C513" ]) + ((Decimal) gDr[ "C514" ]) + ((Decimal) gDr[ "C515" ]);
					}
					if(Utility.DataFieldInputCheck(gDr, "C699")){
						gDr[ "C699" ] = ((Decimal) gDr[ "C601" ]) + ((Decimal) gDr[ "C602" ]) + ((Decimal) gDr[ "C603" ]) + ((Decimal) gDr[ "C604" ]) + ((Decimal) gDr[ "C605" ]);
					}
					if(Utility.DataFieldInputCheck(gDr, "C799")){
						gDr[ "C799" ] = ((Decimal) gDr[ "C701" ]) + ((Decimal) gDr[ "C702" ]) + ((Decimal) gDr[ "C703" ]) + ((Decimal) gDr[ "C704" ]) + ((Decimal) gDr[ "C705" ]) + ((Decimal) gDr[ "C706" ]) + ((Decimal) gDr[ "C707" ]) + ((Decimal) gDr[ "C708" ]) + ((Decimal) gDr[ "C709" ]) + ((Decimal) gDr[ "C710" ]) + ((Decimal) gDr[ "C711" ]) + ((Decimal) gDr[ "C712" ]) + ((Decimal) gDr[ "C713" ]) + ((Decimal) gDr[ "C714" ]) + ((Decimal) gDr[ "C715" ]);
					}
					if(Utility.DataFieldInputCheck(gDr, "C899")){
						gDr[ "C899" ] = ((Decimal) gDr[ "C801" ]) + ((Decimal) gDr[ "C802" ]) + ((Decimal) gDr[ "C803" ]) + ((Decimal) gDr[ "C804" ]) + ((Decimal) gDr[ "C805" ]) + ((Decimal) gDr[ "C806" ]) + ((Decimal) gDr[ "C807" ]) + ((Decimal) gDr[ "C808" ]) + ((Decimal) gDr[ "C809" ]) + ((Decimal) gDr[ "C810" ]) + ((Decimal) gDr[ "C811" ]) + ((Decimal) gDr[ "C812" ]) + ((Decimal) gDr[ "C813" ]) + ((Decimal) gDr[ "C814" ]) + ((Decimal) gDr[ "C880" ]);
					}
					// C19 and C20 take the 600 and 700 totals only where the check allows.
					// Otherwise they keep their own values.
					if(Utility.DataFieldInputCheck(gDr, "C19")){
						gDr[ "C19" ] = ((Decimal) gDr[ "C699" ]);
					}
					if(Utility.DataFieldInputCheck(gDr, "C20")){
						gDr[ "C20" ] = ((Decimal) gDr[ "C799" ]);
					}

					// These must follow the totals above, and C17 must be set before C22 and C27
					// read it.
					gDr[ "C21" ] = ((Decimal) gDr[ "C19" ]) + ((Decimal) gDr[ "C20" ]);
					gDr[ "C22" ] = ((Decimal) gDr[ "C7" ]) - ((Decimal) gDr[ "C17" ]);
					gDr[ "C23" ] = ((Decimal) gDr[ "C18" ]) - ((Decimal) gDr[ "C21" ]) + ((Decimal) gDr[ "C22" ]);
					gDr[ "C25" ] = ((Decimal) gDr[ "C24" ]) - ((Decimal) gDr[ "C23" ]);
					gDr[ "C27" ] = ((Decimal) gDr[ "C17" ]) + ((Decimal) gDr[ "C26" ]);
					
					gDr.EndEdit();
					
				}
			}
			catch (Exception Ex) {
				throw Ex;
			}
		}
	}
}
