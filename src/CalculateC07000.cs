/*
 * Fills calculated columns for each row of table C060001, but only when
 * D["X_SHINKOKUKBNkubunCD"].I is 27. Each row is processed in one BeginEdit/EndEdit block, and the
 * steps run in a fixed order because later formulas read columns written earlier in the same pass.
 * First come amounts gated by the row's C125 flag and CKYOTU_T_6_1_3. Next a C206 amount is looked
 * up from C1 and tiers of K01000_T_1_1_53 and prorated by a month count in C205. Last, source
 * columns are copied or summed under CKYOTU_T_6_1_2 and scaled by the ratio of K01000_T_1_1_67 to
 * K01000_T_1_1_11.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Hojin37
{
	//C07000
	public class CalculateC07000 : ICalculate
	{

		/// <summary>
		/// Form identifier this calculator reports; returns the fixed string "C07000".
		/// </summary>
		public string FormName { get { return "C07000"; } }

		/// <summary>
		/// Writes its results straight into the rows held by D and returns nothing. Every guarded
		/// assignment goes through Utility.DataFieldInputCheck for its target column; when that
		/// returns false the column keeps whatever value it already holds, and later formulas read
		/// that kept value.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try {
				// Any other value returns at once, leaving every row of C060001 untouched.
				if (D["X_SHINKOKUKBNkubunCD"].I != 27) {
					return;
				}
				// Rows are independent: nothing computed for one row is read by another, so row
				// order does not affect results.
				for (int i = 0; i < D.T.Tables["C060001"].Rows.Count; i++) {
					DataRow r = D.T.Tables["C060001"].Rows[i];
					// BeginEdit defers the row's change events until EndEdit below, so the many
					// writes surface as one edit of the row.
					r.BeginEdit();
					if (Utility.DataFieldInputCheck(r, "C211")) {
						// C211 is the gate for the next six columns, so it must be written first.
						// It takes C29 only when the row's C125 is "要" and CKYOTU_T_6_1_3 is also
						// "要"; otherwise it is 0. A C29 of 0 gives the same result as an unmarked
						// row.
						r["C211"] = ((string)r["C125"] == "要" && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)r["C29"] : 0m);
					}
					if (Utility.DataFieldInputCheck(r, "C209")) {
						// This and the following five columns each take their source only when
						// C211 is nonzero and CKYOTU_T_6_1_3 is "要"; they zero out whenever C211
						// does.
						r["C209"] = ((decimal)r["C211"] != 0m && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)D["K01000_T_1_1_34"].C : 0m);
					}
					if (Utility.DataFieldInputCheck(r, "C210")) {
						r["C210"] = ((decimal)r["C211"] != 0m && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)D["K01000_T_1_1_35"].C : 0m);
					}
					if (Utility.DataFieldInputCheck(r, "C269")) {
						r["C269"] = ((decimal)r["C211"] != 0m && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)r["C180"] : 0m);
					}
					if (Utility.DataFieldInputCheck(r, "C281")) {
						r["C281"] = ((decimal)r["C211"] != 0m && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)r["C194"] : 0m);
					}
					if (Utility.DataFieldInputCheck(r, "C271")) {
						r["C271"] = ((decimal)r["C211"] != 0m && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)r["C184"] : 0m);
					}
					if (Utility.DataFieldInputCheck(r, "C212")) {
						r["C212"] = ((decimal)r["C211"] != 0m && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)r["C30"] : 0m);
					}
					// Read after C269, C281, C271 and C212 are refreshed, so those terms carry
					// this pass's values. C213 and C215 are not written in this method and are
					// taken as stored. Example: C211 1000, C269 200, C281 50, C271 30, C212 20,
					// C213 0, C215 0 gives x = 800.
					decimal x = (decimal)r["C211"] - (decimal)r["C269"] + (decimal)r["C281"] - (decimal)r["C271"] - (decimal)r["C212"] - (decimal)r["C213"] - (decimal)r["C215"];
					if (Utility.DataFieldInputCheck(r, "C216")) {
						// Only a positive x goes through RoundDown to 2 places; zero or a negative
						// x is stored as is.
						r["C216"] = (x > 0 ? Utility.RoundDown(x, 2) : x);
					}
					if (Utility.DataFieldInputCheck(r, "C217")) {
						// A zero C210 would make the division fail, so that case takes C211
						// unchanged.
						if ((decimal)r["C210"] != 0) {
							// The product C211 * C209 / C210 is capped at C211 by Math.Min.
							// Example: C211 1200, C209 3, C210 12 gives 300, below 1200, so 300 is
							// stored.
							r["C217"] = Math.Min(Utility.RoundDown((decimal)r["C211"] * (decimal)r["C209"] / (decimal)r["C210"], 0), (decimal)r["C211"]);
						} else {
							r["C217"] = (decimal)r["C211"];
						}
					}
					if (Utility.DataFieldInputCheck(r, "C218")) {
						// Depends on C216 and C217, which must already be set above.
						r["C218"] = Utility.NegativeToZero((decimal)r["C216"] - (decimal)r["C281"] - (decimal)r["C217"]);
					}
					if (Utility.DataFieldInputCheck(r, "C201")) {
						r["C201"] = Utility.NegativeToZero(Utility.RoundDown((decimal)r["C218"], 2));
					}
					if (Utility.DataFieldInputCheck(r, "C202")) {
						// The guard tests D["K01000_T_1_1_11"].C for zero before it is used as the
						// divisor. Here the multiplication by K01000_T_1_1_67 comes before the
						// division. Example: C201 1000, K01000_T_1_1_67 6, K01000_T_1_1_11 12
						// gives 6000 / 12 = 500.
						r["C202"] = (D["K01000_T_1_1_11"].C != 0 ? Utility.RoundDown(((decimal)r["C201"] * (decimal)D["K01000_T_1_1_67"].I) / Convert.ToInt32(D["K01000_T_1_1_11"].C), 2) : 0m);
					}
					// C203 is not guarded; its stored value is rounded to 2 places in place on
					// every pass before C204 subtracts it.
					r["C203"] = Utility.RoundDown((decimal)r["C203"], 2);
					if (Utility.DataFieldInputCheck(r, "C204")) {
						r["C204"] = (decimal)r["C202"] - (decimal)r["C203"];
					}
					if (Utility.DataFieldInputCheck(r, "C205")) {
						// Reset to 0 first, so a row failing the flag test below ends with 0
						// rather than an old count.
						r["C205"] = 0;
						if ((string)r["C125"] == "要" && D["CKYOTU_T_6_1_3"].S == "要") {
							// When C6 is 1 the month count is taken directly from K01000_T_1_1_67
							// and no dates are compared.
							if ((int)r["C6"] == 1) {
								r["C205"] = D["K01000_T_1_1_67"].I;
							} else {
								// Months between the date built from C915 with C15, C16, C17 and
								// the one built from C918 with C18, C19, C20, as computed by
								// HojinUtility.CalculateDifferenceOfMonths.
								int l = HojinUtility.CalculateDifferenceOfMonths(HojinUtility.ConvertToDateTime(r["C915"].ToString(), (int)r["C15"], (int)r["C16"], (int)r["C17"]), HojinUtility.ConvertToDateTime(r["C918"].ToString(), (int)r["C18"], (int)r["C19"], (int)r["C20"]));
								// When C17 is 1 and the end date is a last day according to
								// Utility.IsYMLastDay_Wareki, one month is added.
								if ((int)r["C17"] == 1 && Utility.IsYMLastDay_Wareki(r["C918"].ToString(), (int)r["C18"], (int)r["C19"], (int)r["C20"])) {
									l += 1;
								}
								// When C17 is not 1, the end is not a last day, and C17 exceeds
								// C20 by more than one, one month is taken off. Example: C17 20,
								// C20 10 removes a month; C17 11, C20 10 does not.
								if ((int)r["C17"] != 1 && !Utility.IsYMLastDay_Wareki(r["C918"].ToString(), (int)r["C18"], (int)r["C19"], (int)r["C20"]) && (int)r["C17"] > (int)r["C20"] + 1) {
									l -= 1;
								}
								// The zero check runs before the negative check, so a count of 0
								// becomes 1 while any negative count becomes 0.
								if (l == 0) {
									l = 1;
								}
								if (l < 0) {
									l = 0;
								}
								// The count is used only while it is at most C7 + 1; above that,
								// C7 itself is stored. Example: C7 12 with l 13 stores 13; with l
								// 14 it stores 12; with l 5 it stores 5.
								r["C205"] = ((decimal)r["C7"] + 1 >= (decimal)l ? l : (decimal)r["C7"]);
							}
						}
					}
					// C1 selects the amount table in the switch below and also the special cases
					// for C207.
					int C1 = Convert.ToInt32(r["C1"]);
					// J is the value compared against the tier limits; every comparison is strict,
					// so a J exactly on a limit falls to the lower tier.
					decimal J = D["K01000_T_1_1_53"].C;
					if (Utility.DataFieldInputCheck(r, "C206")) {
						if ((string)r["C125"] == "要" && D["CKYOTU_T_6_1_3"].S == "要") {
							// Each case checks limits from highest to lowest and takes the first
							// one J exceeds. C1 values with no case use the default tiers.
							switch (C1) {
							case 27:
								// Example: J of exactly 1000000000 is not above 1000000000 but is
								// above 100000000, so 260000 is stored.
								if (J > 5000000000m) {
									r["C206"] = 1600000;
								} else if (J > 1000000000m) {
									r["C206"] = 1080000;
								} else if (J > 100000000m) {
									r["C206"] = 260000;
								} else if (J > 10000000m) {
									r["C206"] = 75000;
								} else {
									r["C206"] = 20000;
								}

								break;
							case 39:
								if (J > 5000000000m) {
									r["C206"] = 800500;
								} else if (J > 1000000000m) {
									r["C206"] = 540500;
								} else if (J > 100000000m) {
									r["C206"] = 130500;
								} else if (J > 10000000m) {
									r["C206"] = 50500;
								} else {
									r["C206"] = 20500;
								}

								break;
							case 17:
							case 19:
							case 20:
							case 22:
							case 23:
							case 29:
							case 30:
							case 31:
							case 32:
							case 33:
							case 34:
							case 35:
							case 40:
							case 41:
							case 42:
							case 43:
							case 44:
							case 45:
							case 46:
								if (J > 5000000000m) {
									r["C206"] = 840000;
								} else if (J > 1000000000m) {
									r["C206"] = 567000;
								} else if (J > 100000000m) {
									r["C206"] = 136500;
								} else if (J > 10000000m) {
									r["C206"] = 52500;
								} else {
									r["C206"] = 21000;
								}

								break;
							// C1 48 always gets 0 here; its C207 is taken from C06430_T_5_8_6
							// instead of being prorated.
							case 48:
								r["C206"] = 0;
								break;
							case 3:
							case 4:
							case 6:
							case 7:
							case 8:
							case 24:
							case 28:
								if (J > 5000000000m) {
									r["C206"] = 880000;
								} else if (J > 1000000000m) {
									r["C206"] = 594000;
								} else if (J > 100000000m) {
									r["C206"] = 143000;
								} else if (J > 10000000m) {
									r["C206"] = 55000;
								} else {
									r["C206"] = 22000;
								}

								break;
							case 25:
								if (J > 5000000000m) {
									r["C206"] = 888000;
								} else if (J > 1000000000m) {
									r["C206"] = 599400;
								} else if (J > 100000000m) {
									r["C206"] = 144300;
								} else if (J > 10000000m) {
									r["C206"] = 55500;
								} else {
									r["C206"] = 22200;
								}

								break;
							case 9:
							case 10:
							case 38:
								if (J > 5000000000m) {
									r["C206"] = 856000;
								} else if (J > 1000000000m) {
									r["C206"] = 577800;
								} else if (J > 100000000m) {
									r["C206"] = 139100;
								} else if (J > 10000000m) {
									r["C206"] = 53500;
								} else {
									r["C206"] = 21400;
								}

								break;
							case 5:
								if (J > 5000000000m) {
									r["C206"] = 864000;
								} else if (J > 1000000000m) {
									r["C206"] = 583200;
								} else if (J > 100000000m) {
									r["C206"] = 140400;
								} else if (J > 10000000m) {
									r["C206"] = 54000;
								} else {
									r["C206"] = 21600;
								}

								break;
							// Only this case has an extra top tier above 10000000000; a J between
							// 5000000000 and 10000000000 gets 880000.
							case 16:
								if (J > 10000000000m) {
									r["C206"] = 900000;
								} else if (J > 5000000000m) {
									r["C206"] = 880000;
								} else if (J > 1000000000m) {
									r["C206"] = 580500;
								} else if (J > 100000000m) {
									r["C206"] = 136500;
								} else if (J > 10000000m) {
									r["C206"] = 52500;
								} else {
									r["C206"] = 21000;
								}

								break;
							// Case 21 stores the same amounts as the group for C1 3, 4, 6, 7, 8,
							// 24 and 28.
							case 21:
								if (J > 5000000000m) {
									r["C206"] = 880000;
								} else if (J > 1000000000m) {
									r["C206"] = 594000;
								} else if (J > 100000000m) {
									r["C206"] = 143000;
								} else if (J > 10000000m) {
									r["C206"] = 55000;
								} else {
									r["C206"] = 22000;
								}

								break;
							default:
								// C1 49 gets 0 only when CKKISO_T_5_1_1 is "有"; otherwise 49 falls
								// through to the ordinary default tiers.
								if (49 == C1 && D["CKKISO_T_5_1_1"].S == "有") {
									r["C206"] = 0;
								} else if (J > 5000000000m) {
									r["C206"] = 800000;
								} else if (J > 1000000000m) {
									r["C206"] = 540000;
								} else if (J > 100000000m) {
									r["C206"] = 130000;
								} else if (J > 10000000m) {
									r["C206"] = 50000;
								} else {
									r["C206"] = 20000;
								}

								break;
							}
						} else {
							// Rows where either C125 or CKYOTU_T_6_1_3 is not "要" get 0.
							r["C206"] = 0;
						}
					}
					// C207 relies on C206 and C205 having been written above in this pass.
					if (Utility.DataFieldInputCheck(r, "C207")) {
						if ((string)r["C125"] == "要" && D["CKYOTU_T_6_1_3"].S == "要") {
							if (C1 == 48) {
								// C1 48, and C1 49 when CKKISO_T_5_1_1 is "有", copy
								// D["C06430_T_5_8_6"].C instead of prorating; these are the same
								// rows whose C206 was set to 0.
								r["C207"] = (decimal)D["C06430_T_5_8_6"].C;
							} else if (C1 == 49 && D["CKKISO_T_5_1_1"].S == "有") {
								r["C207"] = (decimal)D["C06430_T_5_8_6"].C;
							} else {
								// Yearly amount times months over 12. Example: C206 20000 and C205
								// 6 gives 120000 / 12 = 10000.
								r["C207"] = Utility.RoundDown(((decimal)r["C206"] * Convert.ToDecimal(r["C205"])) / 12m, 2);
							}
						} else {
							r["C207"] = 0;
						}
					}
					// Not guarded, so C208 is always rewritten from C204 and C207, including any
					// values DataFieldInputCheck left in place.
					r["C208"] = ((decimal)r["C204"] + (decimal)r["C207"]);
					// This block uses CKYOTU_T_6_1_2, not the CKYOTU_T_6_1_3 flag used above, so
					// the two parts of the row can switch on independently. The else branch zeroes
					// the same set of columns this branch fills.
					if (r["C125"].ToString() == "要" && D["CKYOTU_T_6_1_2"].S == "要") {
						if (Utility.DataFieldInputCheck(r, "C259")) {
							r["C259"] = ((decimal)r["C78"] + (decimal)r["C82"]);
						}
						if (Utility.DataFieldInputCheck(r, "C240")) {
							r["C240"] = (decimal)r["C96"];
						}
						if (Utility.DataFieldInputCheck(r, "C260")) {
							r["C260"] = ((decimal)r["C102"] + (decimal)r["C103"]);
						}
						if (Utility.DataFieldInputCheck(r, "C234")) {
							r["C234"] = (decimal)r["C87"];
						}
						if (Utility.DataFieldInputCheck(r, "C241")) {
							r["C241"] = (decimal)r["C97"];
						}
						if (Utility.DataFieldInputCheck(r, "C248")) {
							r["C248"] = (decimal)r["C104"];
						}
						if (Utility.DataFieldInputCheck(r, "C236")) {
							r["C236"] = (decimal)r["C92"];
						}
						if (Utility.DataFieldInputCheck(r, "C242")) {
							r["C242"] = (decimal)r["C98"];
						}
						if (Utility.DataFieldInputCheck(r, "C249")) {
							r["C249"] = (decimal)r["C105"];
						}
						if (Utility.DataFieldInputCheck(r, "C274")) {
							r["C274"] = (decimal)r["C806"];
						}
						if (Utility.DataFieldInputCheck(r, "C275")) {
							r["C275"] = (decimal)r["C807"];
						}
						if (Utility.DataFieldInputCheck(r, "C276")) {
							r["C276"] = (decimal)r["C809"];
						}
						if (Utility.DataFieldInputCheck(r, "C1206")) {
							// Columns in the C12xx range are filled only when CKYOTU_T_14_1_3 is
							// 1, and otherwise 0, even when the outer flags pass.
							r["C1206"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1006"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1213")) {
							r["C1213"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1025"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1217")) {
							r["C1217"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1029"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1208")) {
							r["C1208"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1012"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1214")) {
							r["C1214"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1026"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1218")) {
							r["C1218"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1030"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1210")) {
							r["C1210"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1018"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1215")) {
							r["C1215"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1027"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1219")) {
							r["C1219"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1031"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1212")) {
							r["C1212"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1024"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1216")) {
							r["C1216"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1028"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1220")) {
							r["C1220"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1032"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1705")) {
							// Columns in the C17xx range depend in the same way on CKYOTU_T_14_1_4
							// being 1.
							r["C1705"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1506"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1710")) {
							r["C1710"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1519"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1713")) {
							r["C1713"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1522"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1707")) {
							r["C1707"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1512"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1711")) {
							r["C1711"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1520"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1714")) {
							r["C1714"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1523"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1709")) {
							r["C1709"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1518"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1712")) {
							r["C1712"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1521"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1715")) {
							r["C1715"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1524"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C254")) {
							// These sums feed C221 to C223, C272 and the C1201 to C1204 and C1701
							// to C1703 steps further down.
							r["C254"] = ((decimal)r["C109"] + (decimal)r["C114"]);
						}
						if (Utility.DataFieldInputCheck(r, "C255")) {
							r["C255"] = ((decimal)r["C110"] + (decimal)r["C115"]);
						}
						if (Utility.DataFieldInputCheck(r, "C256")) {
							r["C256"] = ((decimal)r["C111"] + (decimal)r["C116"]);
						}
						if (Utility.DataFieldInputCheck(r, "C277")) {
							r["C277"] = ((decimal)r["C810"] + (decimal)r["C811"]);
						}
						if (Utility.DataFieldInputCheck(r, "C1221")) {
							r["C1221"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1033"] + (decimal)r["C1037"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1222")) {
							r["C1222"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1034"] + (decimal)r["C1038"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1223")) {
							r["C1223"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1035"] + (decimal)r["C1039"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1224")) {
							r["C1224"] = (D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C1036"] + (decimal)r["C1040"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1716")) {
							r["C1716"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1525"] + (decimal)r["C1528"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1717")) {
							r["C1717"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1526"] + (decimal)r["C1529"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C1718")) {
							r["C1718"] = (D["CKYOTU_T_14_1_4"].I == 1 ? (decimal)r["C1527"] + (decimal)r["C1530"] : 0m);
						}
						if (Utility.DataFieldInputCheck(r, "C261")) {
							r["C261"] = (decimal)r["C160"];
						}
						if (Utility.DataFieldInputCheck(r, "C262")) {
							r["C262"] = (decimal)r["C161"];
						}
						if (Utility.DataFieldInputCheck(r, "C278")) {
							r["C278"] = (decimal)r["C816"];
						}
						if (Utility.DataFieldInputCheck(r, "C279")) {
							r["C279"] = (decimal)r["C817"];
						}
						if (Utility.DataFieldInputCheck(r, "C1225")) {
							// These copies assign the source value without a decimal cast, so they
							// work whatever value type the source column stores.
							r["C1225"] = (D["CKYOTU_T_14_1_3"].I == 1 ? r["C1051"] : 0);
						}
						if (Utility.DataFieldInputCheck(r, "C1226")) {
							r["C1226"] = (D["CKYOTU_T_14_1_3"].I == 1 ? r["C1052"] : 0);
						}
						if (Utility.DataFieldInputCheck(r, "C1719")) {
							r["C1719"] = (D["CKYOTU_T_14_1_4"].I == 1 ? r["C1539"] : 0);
						}
						if (Utility.DataFieldInputCheck(r, "C1720")) {
							r["C1720"] = (D["CKYOTU_T_14_1_4"].I == 1 ? r["C1540"] : 0);
						}
						if (Utility.DataFieldInputCheck(r, "C263")) {
							r["C263"] = r["C162"];
						}
						if (Utility.DataFieldInputCheck(r, "C280")) {
							r["C280"] = r["C818"];
						}
						if (Utility.DataFieldInputCheck(r, "C1227")) {
							r["C1227"] = (D["CKYOTU_T_14_1_3"].I == 1 ? r["C1053"] : 0);
						}
						if (Utility.DataFieldInputCheck(r, "C1721")) {
							r["C1721"] = (D["CKYOTU_T_14_1_4"].I == 1 ? r["C1541"] : 0);
						}
						if (Utility.DataFieldInputCheck(r, "C270")) {
							r["C270"] = (decimal)r["C181"];
						}
					} else {
						// Every column the matching branch above fills is set to 0 here, subject
						// to the same DataFieldInputCheck guard.
						if (Utility.DataFieldInputCheck(r, "C259")) {
							r["C259"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C240")) {
							r["C240"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C260")) {
							r["C260"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C234")) {
							r["C234"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C241")) {
							r["C241"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C248")) {
							r["C248"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C236")) {
							r["C236"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C242")) {
							r["C242"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C249")) {
							r["C249"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C274")) {
							r["C274"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C275")) {
							r["C275"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C276")) {
							r["C276"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1206")) {
							r["C1206"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1213")) {
							r["C1213"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1217")) {
							r["C1217"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1208")) {
							r["C1208"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1214")) {
							r["C1214"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1218")) {
							r["C1218"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1210")) {
							r["C1210"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1215")) {
							r["C1215"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1219")) {
							r["C1219"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1212")) {
							r["C1212"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1216")) {
							r["C1216"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1220")) {
							r["C1220"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1705")) {
							r["C1705"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1710")) {
							r["C1710"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1713")) {
							r["C1713"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1707")) {
							r["C1707"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1711")) {
							r["C1711"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1714")) {
							r["C1714"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1709")) {
							r["C1709"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1712")) {
							r["C1712"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1715")) {
							r["C1715"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C254")) {
							r["C254"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C255")) {
							r["C255"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C256")) {
							r["C256"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C277")) {
							r["C277"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1221")) {
							r["C1221"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1222")) {
							r["C1222"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1223")) {
							r["C1223"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1224")) {
							r["C1224"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1716")) {
							r["C1716"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1717")) {
							r["C1717"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1718")) {
							r["C1718"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C261")) {
							r["C261"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C262")) {
							r["C262"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C278")) {
							r["C278"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C279")) {
							r["C279"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1225")) {
							r["C1225"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1226")) {
							r["C1226"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1719")) {
							r["C1719"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1720")) {
							r["C1720"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C263")) {
							r["C263"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C280")) {
							r["C280"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1227")) {
							r["C1227"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C1721")) {
							r["C1721"] = 0;
						}
						if (Utility.DataFieldInputCheck(r, "C270")) {
							r["C270"] = 0;
						}
					}
					// Not guarded. The value is taken when C125 is "요" or the paired column C259
					// is nonzero, and CKYOTU_T_6_1_2 is "要". A row without the mark still gets the
					// value if DataFieldInputCheck kept a nonzero C259 above. The following ten
					// lines repeat this pattern with their own paired column and source.
					r["C227"] = (((string)r["C125"] == "要" || (decimal)r["C259"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_36"].C : 0m);
					r["C233"] = (((string)r["C125"] == "要" || (decimal)r["C234"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_37"].C : 0m);
					r["C235"] = (((string)r["C125"] == "要" || (decimal)r["C236"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_38"].C : 0m);
					r["C273"] = (((string)r["C125"] == "要" || (decimal)r["C274"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_55"].C : 0m);
					r["C1205"] = (((string)r["C125"] == "要" || (decimal)r["C1206"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_56"].C : 0m);
					r["C1207"] = (((string)r["C125"] == "要" || (decimal)r["C1208"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_57"].C : 0m);
					r["C1209"] = (((string)r["C125"] == "要" || (decimal)r["C1210"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_58"].C : 0m);
					r["C1211"] = (((string)r["C125"] == "要" || (decimal)r["C1212"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_59"].C : 0m);
					r["C1704"] = (((string)r["C125"] == "要" || (decimal)r["C1705"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_68"].C : 0m);
					r["C1706"] = (((string)r["C125"] == "要" || (decimal)r["C1707"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_69"].C : 0m);
					r["C1708"] = (((string)r["C125"] == "要" || (decimal)r["C1709"] != 0m) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_70"].C : 0m);
					// Totals the columns filled by the flag blocks; written on every pass without
					// a guard.
					r["C250"] = ((decimal)r["C260"] + (decimal)r["C248"] + (decimal)r["C249"] + (decimal)r["C276"] + (decimal)r["C1217"] + (decimal)r["C1218"] + (decimal)r["C1219"] + (decimal)r["C1220"] + (decimal)r["C1713"] + (decimal)r["C1714"] + (decimal)r["C1715"]);
					// C251 and C252 are not written in this method and are subtracted as stored.
					r["C253"] = ((decimal)r["C250"] - (decimal)r["C251"] - (decimal)r["C270"] - (decimal)r["C252"]);
					r["C264"] = ((decimal)r["C263"] + (decimal)r["C280"] + (decimal)r["C1227"] + (decimal)r["C1721"]);
					// C265 and C266 are likewise read as stored.
					r["C267"] = ((decimal)r["C264"] - (decimal)r["C265"] - (decimal)r["C266"]);
					// Not guarded, so C220 always follows C253 after rounding to 2 places and
					// Utility.NegativeToZero.
					r["C220"] = Utility.NegativeToZero(Utility.RoundDown((decimal)r["C253"], 2));
					if (Utility.DataFieldInputCheck(r, "C221")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							// Unlike C202, the division by K01000_T_1_1_11 runs first and its
							// quotient passes through RoundDown with 0 before the multiplication.
							// Example: C254 1200, K01000_T_1_1_11 12, K01000_T_1_1_67 6 gives 100
							// * 6 = 600. A zero divisor stores 0. The same pattern repeats through
							// C1703 and for C258.
							r["C221"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C254"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C221"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C222")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C222"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C255"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C222"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C223")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C223"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C256"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C223"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C272")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C272"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C277"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C272"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C1201")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C1201"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C1221"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C1201"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C1202")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C1202"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C1222"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C1202"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C1203")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C1203"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C1223"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C1203"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C1204")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C1204"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C1224"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C1204"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C1701")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C1701"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C1716"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C1701"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C1702")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C1702"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C1717"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C1702"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C1703")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C1703"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C1718"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C1703"] = 0m;
						}
					}
					if (Utility.DataFieldInputCheck(r, "C257")) {
						// C257 must be set before C258 below, which scales it the same way as the
						// other amounts.
						r["C257"] = Utility.NegativeToZero(Utility.RoundDown((decimal)r["C267"], 2));
					}
					if (Utility.DataFieldInputCheck(r, "C258")) {
						if (D["K01000_T_1_1_11"].C != 0) {
							r["C258"] = Utility.RoundDown((Utility.RoundDown((decimal)r["C257"] / D["K01000_T_1_1_11"].C, 0)) * (decimal)D["K01000_T_1_1_67"].I, 2);
						} else {
							r["C258"] = 0m;
						}
					}
					// Sums all twelve scaled amounts, including C258; not guarded, so it always
					// reflects this pass.
					r["C224"] = ((decimal)r["C221"] + (decimal)r["C222"] + (decimal)r["C223"] + (decimal)r["C272"] + (decimal)r["C1201"] + (decimal)r["C1202"] + (decimal)r["C1203"] + (decimal)r["C1204"] + (decimal)r["C258"] + (decimal)r["C1701"] + (decimal)r["C1702"] + (decimal)r["C1703"]);
					// C225 is not written elsewhere in this method; its stored value is rounded in
					// place to 2 places before the subtraction.
					r["C225"] = Utility.RoundDown((decimal)r["C225"], 2);
					r["C226"] = ((decimal)r["C224"] - (decimal)r["C225"]);
					// Ends the edit opened at BeginEdit; the deferred change events for the row
					// fire here.
					r.EndEdit();
				}
			} catch (Exception e) {
				// Any exception from a row is rethrown to the caller; rows finished before it keep
				// their new values.
				throw e;
			}
		}
	}
}
