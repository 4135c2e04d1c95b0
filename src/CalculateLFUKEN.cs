/*
 * Computes derived columns for every row of table C060001 and the form-wide LFUKEN totals, both
 * held in the DataManager D. Calculate first sets two heading strings from X_SHINKOKUKBNkubunCD,
 * calls ClearFields to zero the totals, and then walks the rows. For each row it writes the C5xx
 * columns from that row's source columns, then adds most of them into the matching LFUKEN_T_2_*
 * entries. The branch a row takes depends on whether X_SHINKOKUKBNkubunCD is 27. Within the first
 * branch it also depends on CKYOTU_T_3_1_2, CKYOTU_T_14_1_3, CKYOTU_T_14_1_4 and CKKISO_T_1_1_4.
 * The totals are built by repeated addition, so ClearFields has to run before the loop on every
 * call.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// Implements ICalculate for the form that FormName names. The class declares no fields, so all
    /// its work is done on the DataManager passed to Calculate and nothing is kept between calls.
    /// </summary>
    public class CalculateLFUKEN : ICalculate {
        /// <summary>
        /// Fixed key "LFUKEN". It matches the prefix of every form entry this class writes,
        /// LFUKEN_T_1_* and LFUKEN_T_2_*.
        /// </summary>
        public string FormName {
            get { return "LFUKEN"; }
        }

        /// <summary>
        /// Fills the row columns of table C060001 and the LFUKEN entries of D; eventArgs_ is not
        /// read. With no rows in the table, only the two heading strings are set and the totals
        /// stay at the zero ClearFields gives them. In that case the LFUKEN_T_2_1_1, _2_1_3 and
        /// _2_1_5 labels are never written and keep whatever they held before.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {

                // Code 3 picks the first literal for each of the two headings and any other code
                // picks the second. Both lines read the same code, so the two headings always
                // change together.
                D["LFUKEN_T_1_1_1"].S = D["X_SHINKOKUKBNkubunCD"].I == 3 ? "既確定納付額" : "予定中間納付額";
                D["LFUKEN_T_1_1_2"].S = D["X_SHINKOKUKBNkubunCD"].I == 3 ? "修正申告納付額" : "申告納付額";
                // This reset must come before the loop. The loop adds each row into the
                // LFUKEN_T_2_* C values, so without it a second call would add onto the totals
                // left by the first.
                ClearFields(D);

                // Rows are handled in table order, but no row reads another row's columns, so the
                // per-row results do not depend on order; only the form totals are shared between
                // rows.
                for (int i = 0; i < D.T.Tables["C060001"].Rows.Count; i++) {
                    DataRow r = D.T.Tables["C060001"].Rows[i];
                    // The row's columns are written between BeginEdit and EndEdit. Many later
                    // steps read back columns written earlier in the same row (for example C524
                    // reads C521), so the order of writes inside each branch matters.
                    r.BeginEdit();
                    
                    // The test reads D, not the row, so within one call every row takes the same
                    // branch. Code 27 takes the second branch, which derives the row from a
                    // different set of source columns.
                    if (D["X_SHINKOKUKBNkubunCD"].I != 27) {

                        // C501 is the string form of C2; both branches start with this copy.
                        r["C501"] = r["C2"].ToString();
                        // Sets the unit label C502. Codes 2 and 3 give 千円 and code 4 gives ｋｗ.
                        // Every other value, including 0 and 1, falls to the default.
                        switch (D["CKYOTU_T_3_1_2"].I) { //H28.05.01内訳書巻頭150ページ「個別」チェックボックスの値により出力値を切り替える
                            case 2: //千円
                            case 3: //人
                                r["C502"] = "千円"; {
                                }
                                break;
                            case 4: //ｋｗ
                                r["C502"] = "ｋｗ"; {
                                }
                                break;
                            default:
                                // The default row label starts with a full-width space, while the
                                // form-wide label written later starts with two ASCII spaces. They
                                // are separate literals, so a change to one does not reach the
                                // other.
                                r["C502"] = "　人"; {
                                }
                                break;
                        }
                        /* ↓売上金額等 */
                        r["C503"] = (decimal)r["C13"];
                        // C503 has just been copied from C13. This switch picks the label C504:
                        // code 0 gives 箇所, codes 3 and 4 give 千円, and any other code gives an
                        // empty string.
                        switch (D["CKYOTU_T_3_1_2"].I) { //H28.05.01内訳書巻頭150ページ「個別」チェックボックスの値により出力値を切り替える
                            case 0: //箇所
                                r["C504"] = "箇所"; {
                                }
                                break;
                            case 3: //人
                            case 4: //ｋｗ
                                r["C504"] = "千円"; {
                                }
                                break;
                            default: {
                                    r["C504"] = "";
                                }
                                break;
                        }
                        /* ↓人数等 */
                        switch (D["CKYOTU_T_3_1_2"].I) { //H28.05.01内訳書巻頭150ページ「個別」チェックボックスの値により出力値を切り替える
                            // Only codes 0, 3 and 4 carry C14 into C505. For 1, 2 or any other
                            // code C505 is 0, so those rows add nothing to LFUKEN_T_2_1_4.
                            case 0: //箇所
                            case 3: //人
                            case 4: //ｋｗ
                                r["C505"] = (decimal)r["C14"]; {
                                }
                                break;
                            default: {
                                    r["C505"] = 0;
                                }
                                break;
                        }
                        // In this branch C506 is the literal 人 for every code, unlike C502 and
                        // C504 above.
                        r["C506"] = "人";
                        // C507 is C11 + C12. The same sum is tested again when C511 is chosen
                        // below.
                        r["C507"] = (decimal)r["C11"] + (decimal)r["C12"];
                        // C508, C509, C510 and C574 each add one base column and two partner
                        // columns, for example C508 = C78 + C82 + C1006. Unlike the blocks below,
                        // no flag selects which partners are included.
                        r["C508"] = (decimal)r["C78"] + (decimal)r["C82"] + (decimal)r["C1006"];
                        r["C509"] = (decimal)r["C87"] + (decimal)r["C1012"] + (decimal)r["C1506"];
                        r["C510"] = (decimal)r["C92"] + (decimal)r["C1018"] + (decimal)r["C1512"];
                        r["C574"] = (decimal)r["C806"] + (decimal)r["C1024"] + (decimal)r["C1518"];
                        // The note in C573 is chosen from the sum of eleven columns, not from each
                        // column: it is set when the sum is nonzero. If 5 and -5 are the only
                        // nonzero values, the sum is 0 and C573 stays empty.
                        if ((decimal)r["C173"] + (decimal)r["C174"] + (decimal)r["C175"] + (decimal)r["C176"] + (decimal)r["C177"] + (decimal)r["C178"] + (decimal)r["C805"] + (decimal)r["C1005"] + (decimal)r["C1011"] + (decimal)r["C1017"] + (decimal)r["C1023"] != 0) {
                            r["C573"] = "※免除額控除後";
                        }
                        else {
                            r["C573"] = "";
                        }
                        // When CKKISO_T_1_1_4 is exactly the string 該当, C511 takes C27. Otherwise
                        // it takes C26 only when C11 + C12 is nonzero. C11 = 3 with C12 = -3 sums
                        // to 0 and gives 0; C11 = 3 with C12 = 0 gives C26.
                        if (D["CKKISO_T_1_1_4"].S == "該当") {
                            r["C511"] = (decimal)r["C27"];
                        }
                        else {
                            r["C511"] = (decimal)r["C11"] + (decimal)r["C12"] != 0 ? (decimal)r["C26"] : 0;
                        }
                        /* ↓所得の金額の計算１ */
                        r["C521"] = D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C109"] + (decimal)r["C1033"] : (decimal)r["C109"];
                        // This three-way choice repeats for every block in this branch. When
                        // CKYOTU_T_14_1_4 is 1, each column adds its 10xx and 15xx sources; when
                        // only CKYOTU_T_14_1_3 is 1, it adds just the 10xx source; otherwise it
                        // keeps the base column. CKYOTU_T_14_1_4 = 1 wins whatever CKYOTU_T_14_1_3
                        // holds. The block's first column (C521 here) is tested on CKYOTU_T_14_1_3
                        // alone, so with 14_1_3 = 0 and 14_1_4 = 1, C521 is C109 alone but C522 is
                        // C110 + C1034 + C1525.
                        if (D["CKYOTU_T_14_1_4"].I == 1) {
                            r["C522"] = (decimal)r["C110"] + (decimal)r["C1034"] + (decimal)r["C1525"];
                            r["C523"] = (decimal)r["C111"] + (decimal)r["C1035"] + (decimal)r["C1526"];
                            r["C576"] = (decimal)r["C810"] + (decimal)r["C1036"] + (decimal)r["C1527"];
                        }
                        else if (D["CKYOTU_T_14_1_3"].I == 1 && D["CKYOTU_T_14_1_4"].I == 0) {
                            r["C522"] = (decimal)r["C110"] + (decimal)r["C1034"];
                            r["C523"] = (decimal)r["C111"] + (decimal)r["C1035"];
                            r["C576"] = (decimal)r["C810"] + (decimal)r["C1036"];
                        }
                        else {
                            r["C522"] = (decimal)r["C110"];
                            r["C523"] = (decimal)r["C111"];
                            r["C576"] = (decimal)r["C810"];
                        }
                        // C568 has no 10xx or 15xx variant and is C165 in every case. C524 then
                        // totals the block's five columns, and C529 adds C528 (C34 + C41) to that
                        // total.
                        r["C568"] = (decimal)r["C165"];
                        r["C524"] = (decimal)r["C521"] + (decimal)r["C522"] + (decimal)r["C523"] + (decimal)r["C576"] + (decimal)r["C568"];
                        r["C525"] = (decimal)r["C34"];
                        r["C526"] = (decimal)r["C41"];
                        r["C528"] = (decimal)r["C525"] + (decimal)r["C526"];
                        r["C529"] = (decimal)r["C524"] + (decimal)r["C528"];
                        /* ↓所得の金額の計算２ */
                        r["C530"] = D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C114"] + (decimal)r["C1037"] : (decimal)r["C114"];
                        // The second block uses the same three-way choice, built from C114, C115,
                        // C116, C811 and C167 and their 10xx and 15xx partners.
                        if (D["CKYOTU_T_14_1_4"].I == 1) {
                            r["C531"] = (decimal)r["C115"] + (decimal)r["C1038"] + (decimal)r["C1528"];
                            r["C532"] = (decimal)r["C116"] + (decimal)r["C1039"] + (decimal)r["C1529"];
                            r["C577"] = (decimal)r["C811"] + (decimal)r["C1040"] + (decimal)r["C1530"];
                        }
                        else if (D["CKYOTU_T_14_1_3"].I == 1 && D["CKYOTU_T_14_1_4"].I == 0) {
                            r["C531"] = (decimal)r["C115"] + (decimal)r["C1038"];
                            r["C532"] = (decimal)r["C116"] + (decimal)r["C1039"];
                            r["C577"] = (decimal)r["C811"] + (decimal)r["C1040"];
                        }
                        else {
                            r["C531"] = (decimal)r["C115"];
                            r["C532"] = (decimal)r["C116"];
                            r["C577"] = (decimal)r["C811"];
                        }
                        r["C569"] = (decimal)r["C167"];
                        r["C533"] = (decimal)r["C530"] + (decimal)r["C531"] + (decimal)r["C532"] + (decimal)r["C577"] + (decimal)r["C569"];
                        r["C534"] = (decimal)r["C37"];
                        r["C535"] = (decimal)r["C42"];
                        // C537 sums C534 and C535 with their signs kept. C538 and C539 below split
                        // the same three values by sign.
                        r["C537"] = (decimal)r["C534"] + (decimal)r["C535"];
                        // C538 is zeroed first because the following lines read it back from the
                        // row and add to it. Without the reset, a value already left in the column
                        // would be carried into the sum.
                        r["C538"] = 0;
                        // Sums only the negative values among C533, C534 and C535, and only when
                        // the code is not 3; under code 3, C538 stays 0. Example: C533 = -100,
                        // C534 = 50 and C535 = -20 give C538 = -120.
                        if (D["X_SHINKOKUKBNkubunCD"].I != 3) {
                            r["C538"] = (decimal)r["C538"] + ((decimal)r["C533"] < 0 ? (decimal)r["C533"] : 0);
                            r["C538"] = (decimal)r["C538"] + ((decimal)r["C534"] < 0 ? (decimal)r["C534"] : 0);
                            r["C538"] = (decimal)r["C538"] + ((decimal)r["C535"] < 0 ? (decimal)r["C535"] : 0);
                        }
                        // C539 is the matching sum of positive values and is filled for every
                        // code; the same example gives 50. A value of exactly 0 goes into neither
                        // sum.
                        r["C539"] = 0;
                        r["C539"] = (decimal)r["C539"] + ((decimal)r["C533"] > 0 ? (decimal)r["C533"] : 0);
                        r["C539"] = (decimal)r["C539"] + ((decimal)r["C534"] > 0 ? (decimal)r["C534"] : 0);
                        r["C539"] = (decimal)r["C539"] + ((decimal)r["C535"] > 0 ? (decimal)r["C535"] : 0);
                        /* ↓加算合計等 */
                        r["C512"] = (decimal)r["C521"] + (decimal)r["C530"];
                        // With C512 set just above, C512 through C567 add the first and second
                        // blocks column by column. C515, C519 and C520 then total them the same
                        // way each block is totalled.
                        r["C513"] = (decimal)r["C522"] + (decimal)r["C531"];
                        r["C514"] = (decimal)r["C523"] + (decimal)r["C532"];
                        r["C575"] = (decimal)r["C576"] + (decimal)r["C577"];
                        r["C567"] = (decimal)r["C568"] + (decimal)r["C569"];
                        r["C515"] = (decimal)r["C512"] + (decimal)r["C513"] + (decimal)r["C514"] + (decimal)r["C575"] + (decimal)r["C567"];
                        r["C516"] = (decimal)r["C525"] + (decimal)r["C534"];
                        r["C517"] = (decimal)r["C526"] + (decimal)r["C535"];
                        r["C519"] = (decimal)r["C516"] + (decimal)r["C517"];
                        r["C520"] = (decimal)r["C515"] + (decimal)r["C519"];
                        /* ↓差引金額等 */
                        r["C540"] = D["CKYOTU_T_14_1_3"].I == 1 ? (decimal)r["C118"] + (decimal)r["C1041"] : (decimal)r["C118"];
                        // The third block uses the same three-way choice again, built from C118,
                        // C119, C120, C812 and C168.
                        if (D["CKYOTU_T_14_1_4"].I == 1) {
                            r["C541"] = (decimal)r["C119"] + (decimal)r["C1042"] + (decimal)r["C1531"];
                            r["C542"] = (decimal)r["C120"] + (decimal)r["C1043"] + (decimal)r["C1532"];
                            r["C578"] = (decimal)r["C812"] + (decimal)r["C1044"] + (decimal)r["C1533"];
                        }
                        else if (D["CKYOTU_T_14_1_3"].I == 1 && D["CKYOTU_T_14_1_4"].I == 0) {
                            r["C541"] = (decimal)r["C119"] + (decimal)r["C1042"];
                            r["C542"] = (decimal)r["C120"] + (decimal)r["C1043"];
                            r["C578"] = (decimal)r["C812"] + (decimal)r["C1044"];
                        }
                        else {
                            r["C541"] = (decimal)r["C119"];
                            r["C542"] = (decimal)r["C120"];
                            r["C578"] = (decimal)r["C812"];
                        }
                        r["C570"] = (decimal)r["C168"];
                        r["C543"] = (decimal)r["C540"] + (decimal)r["C541"] + (decimal)r["C542"] + (decimal)r["C578"] + (decimal)r["C570"];
                        // C544 and C545 are both built from C42 and C44 through
                        // Utility.NegativeToZero. C545 starts from the smaller of the two values:
                        // C42 = 30 and C44 = 100 give Math.Min = 30.
                        r["C544"] = Utility.NegativeToZero((decimal)r["C44"] - Utility.NegativeToZero((decimal)r["C42"]));
                        r["C545"] = Utility.NegativeToZero(Math.Min((decimal)r["C42"], (decimal)r["C44"]));
                        // C546 and C547 total this block the same way C528/C529 and C537 do for
                        // the earlier blocks.
                        r["C546"] = (decimal)r["C544"] + (decimal)r["C545"];
                        r["C547"] = (decimal)r["C543"] + (decimal)r["C546"];
                        // Under code 3, every difference from C548 to C553 is 0. Otherwise each is
                        // the second-block column minus the third-block column, for example C530 =
                        // 500 and C540 = 120 give C548 = 380.
                        r["C548"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)r["C530"] - (decimal)r["C540"];
                        r["C549"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)r["C531"] - (decimal)r["C541"];
                        r["C550"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)r["C532"] - (decimal)r["C542"];
                        r["C579"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)r["C577"] - (decimal)r["C578"];
                        r["C571"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)r["C569"] - (decimal)r["C570"];
                        r["C551"] = (decimal)r["C548"] + (decimal)r["C549"] + (decimal)r["C550"] + (decimal)r["C579"] + (decimal)r["C571"];
                        // C552 and C553 subtract C544 and C545 from C534 and C535, pairing the
                        // second block's last two columns with the values derived above.
                        r["C552"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)r["C534"] - (decimal)r["C544"];
                        r["C553"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)r["C535"] - (decimal)r["C545"];
                        r["C555"] = (decimal)r["C552"] + (decimal)r["C553"];
                        // The same sign split as C538/C539, applied to C551, C552 and C553.
                        // Negatives are summed only outside code 3, positives always, and each
                        // column is zeroed before it is read back.
                        r["C556"] = 0;
                        if (D["X_SHINKOKUKBNkubunCD"].I != 3) {
                            r["C556"] = (decimal)r["C556"] + ((decimal)r["C551"] < 0 ? (decimal)r["C551"] : 0);
                            r["C556"] = (decimal)r["C556"] + ((decimal)r["C552"] < 0 ? (decimal)r["C552"] : 0);
                            r["C556"] = (decimal)r["C556"] + ((decimal)r["C553"] < 0 ? (decimal)r["C553"] : 0);
                        }
                        r["C557"] = 0;
                        r["C557"] = (decimal)r["C557"] + ((decimal)r["C551"] > 0 ? (decimal)r["C551"] : 0);
                        r["C557"] = (decimal)r["C557"] + ((decimal)r["C552"] > 0 ? (decimal)r["C552"] : 0);
                        r["C557"] = (decimal)r["C557"] + ((decimal)r["C553"] > 0 ? (decimal)r["C553"] : 0);
                        /* ↓事業所得の金額の総額や事業外の計算書の作成 */
                        r["C558"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)r["C221"] + (decimal)r["C1201"] : 0;
                        // This block, starting with C558 just above and ending at C565, is filled
                        // only for code 1; any other code, including 3, leaves every column at 0.
                        // Its sources C221, C222, C223, C272, C258, C204 and C207 are the ones the
                        // code-27 branch uses from C512 onward.
                        r["C559"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)r["C222"] + (decimal)r["C1202"] + (decimal)r["C1701"] : 0;
                        r["C560"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)r["C223"] + (decimal)r["C1203"] + (decimal)r["C1702"] : 0;
                        r["C580"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)r["C272"] + (decimal)r["C1204"] + (decimal)r["C1703"] : 0;
                        r["C572"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)r["C258"] : 0;
                        r["C561"] = (decimal)r["C558"] + (decimal)r["C559"] + (decimal)r["C560"] + (decimal)r["C580"] + (decimal)r["C572"];
                        r["C562"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)r["C204"] : 0;
                        r["C563"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)r["C207"] : 0;
                        r["C564"] = (decimal)r["C562"] + (decimal)r["C563"];
                        r["C565"] = (decimal)r["C561"] + (decimal)r["C564"];
                        //5-1-3
                        /* ============================================================================================================================ */
                        switch (D["CKYOTU_T_3_1_2"].I) { //H28.05.01内訳書巻頭150ページ「個別」チェックボックスの値により出力値を切り替える
                            // The three label switches here repeat the row-level choices for C502,
                            // C504 and C506 but write the form-wide LFUKEN_T_2_1_1, _2_1_3 and
                            // _2_1_5. They read only D, so every row writes the same values and
                            // the last row's write matches the first.
                            case 2: //千円
                            case 3: //人
                                D["LFUKEN_T_2_1_1"].S = "千円"; {
                                }
                                break;
                            case 4: //ｋｗ
                                D["LFUKEN_T_2_1_1"].S = "ｋｗ"; {
                                }
                                break;
                            default:
                                D["LFUKEN_T_2_1_1"].S = "  人"; {
                                }
                                break;
                        }
                        /* ↓売上金額等 */
                        switch (D["CKYOTU_T_3_1_2"].I) { //H28.05.01内訳書巻頭150ページ「個別」チェックボックスの値により出力値を切り替える
                            case 0: //箇所
                                D["LFUKEN_T_2_1_3"].S = "箇所"; {
                                }
                                break;
                            case 3: //人
                            case 4: //ｋｗ
                                D["LFUKEN_T_2_1_3"].S = "千円"; {
                                }
                                break;
                            default: {
                                    D["LFUKEN_T_2_1_3"].S = "";
                                }
                                break;
                        }
                        /* ↓人数等 */
                        switch (D["CKYOTU_T_3_1_2"].I) { //H28.05.01内訳書巻頭150ページ「個別」チェックボックスの値により出力値を切り替える
                            case 0: //箇所
                            case 3: //人
                            case 4: //ｋｗ
                                // Both arms set 人, so LFUKEN_T_2_1_5 gets the same text for every
                                // code.
                                D["LFUKEN_T_2_1_5"].S = "人"; {
                                }
                                break;
                            default: {
                                    D["LFUKEN_T_2_1_5"].S = "人"; {
                                    }
                                }
                                break;
                        }
                        // Each row adds its finished columns into the form totals that ClearFields
                        // zeroed before the loop. These reads must stay after the column writes
                        // above, since they take the values just stored in the row. Two rows with
                        // C503 = 100 and 250 leave LFUKEN_T_2_1_2 at 350.
                        D["LFUKEN_T_2_1_2"].C = D["LFUKEN_T_2_1_2"].C + (decimal)r["C503"];
                        D["LFUKEN_T_2_1_4"].C = D["LFUKEN_T_2_1_4"].C + (decimal)r["C505"];
                        D["LFUKEN_T_2_1_6"].C = D["LFUKEN_T_2_1_6"].C + (decimal)r["C507"];
                        D["LFUKEN_T_2_2_1"].C = D["LFUKEN_T_2_2_1"].C + (decimal)r["C508"];
                        D["LFUKEN_T_2_2_2"].C = D["LFUKEN_T_2_2_2"].C + (decimal)r["C509"];
                        D["LFUKEN_T_2_2_3"].C = D["LFUKEN_T_2_2_3"].C + (decimal)r["C510"];
                        D["LFUKEN_T_2_2_6"].C = D["LFUKEN_T_2_2_6"].C + (decimal)r["C574"];
                        D["LFUKEN_T_2_2_4"].C = D["LFUKEN_T_2_2_4"].C + (decimal)r["C511"];
                        D["LFUKEN_T_2_3_1"].C = D["LFUKEN_T_2_3_1"].C + (decimal)r["C512"];
                        D["LFUKEN_T_2_3_2"].C = D["LFUKEN_T_2_3_2"].C + (decimal)r["C513"];
                        D["LFUKEN_T_2_3_3"].C = D["LFUKEN_T_2_3_3"].C + (decimal)r["C514"];
                        D["LFUKEN_T_2_3_11"].C = D["LFUKEN_T_2_3_11"].C + (decimal)r["C575"];
                        D["LFUKEN_T_2_3_10"].C = D["LFUKEN_T_2_3_10"].C + (decimal)r["C567"];
                        D["LFUKEN_T_2_3_4"].C = D["LFUKEN_T_2_3_4"].C + (decimal)r["C515"];
                        D["LFUKEN_T_2_3_5"].C = D["LFUKEN_T_2_3_5"].C + (decimal)r["C516"];
                        D["LFUKEN_T_2_3_6"].C = D["LFUKEN_T_2_3_6"].C + (decimal)r["C517"];
                        D["LFUKEN_T_2_3_8"].C = D["LFUKEN_T_2_3_8"].C + (decimal)r["C519"];
                        D["LFUKEN_T_2_3_9"].C = D["LFUKEN_T_2_3_9"].C + (decimal)r["C520"];
                        D["LFUKEN_T_2_4_1"].C = D["LFUKEN_T_2_4_1"].C + (decimal)r["C521"];
                        D["LFUKEN_T_2_4_2"].C = D["LFUKEN_T_2_4_2"].C + (decimal)r["C522"];
                        D["LFUKEN_T_2_4_3"].C = D["LFUKEN_T_2_4_3"].C + (decimal)r["C523"];
                        D["LFUKEN_T_2_4_11"].C = D["LFUKEN_T_2_4_11"].C + (decimal)r["C576"];
                        D["LFUKEN_T_2_4_10"].C = D["LFUKEN_T_2_4_10"].C + (decimal)r["C568"];
                        D["LFUKEN_T_2_4_4"].C = D["LFUKEN_T_2_4_4"].C + (decimal)r["C524"];
                        D["LFUKEN_T_2_4_5"].C = D["LFUKEN_T_2_4_5"].C + (decimal)r["C525"];
                        D["LFUKEN_T_2_4_6"].C = D["LFUKEN_T_2_4_6"].C + (decimal)r["C526"];
                        D["LFUKEN_T_2_4_8"].C = D["LFUKEN_T_2_4_8"].C + (decimal)r["C528"];
                        D["LFUKEN_T_2_4_9"].C = D["LFUKEN_T_2_4_9"].C + (decimal)r["C529"];
                        D["LFUKEN_T_2_5_1"].C = D["LFUKEN_T_2_5_1"].C + (decimal)r["C530"];
                        D["LFUKEN_T_2_5_2"].C = D["LFUKEN_T_2_5_2"].C + (decimal)r["C531"];
                        D["LFUKEN_T_2_5_3"].C = D["LFUKEN_T_2_5_3"].C + (decimal)r["C532"];
                        D["LFUKEN_T_2_5_12"].C = D["LFUKEN_T_2_5_12"].C + (decimal)r["C577"];
                        D["LFUKEN_T_2_5_11"].C = D["LFUKEN_T_2_5_11"].C + (decimal)r["C569"];
                        D["LFUKEN_T_2_5_4"].C = D["LFUKEN_T_2_5_4"].C + (decimal)r["C533"];
                        D["LFUKEN_T_2_5_5"].C = D["LFUKEN_T_2_5_5"].C + (decimal)r["C534"];
                        D["LFUKEN_T_2_5_6"].C = D["LFUKEN_T_2_5_6"].C + (decimal)r["C535"];
                        D["LFUKEN_T_2_5_8"].C = D["LFUKEN_T_2_5_8"].C + (decimal)r["C537"];
                        // LFUKEN_T_2_5_9 and _2_5_10 add the sign-split C538 and C539, so
                        // negatives and positives are totalled separately across rows. Two rows
                        // with C533 = -100 and 40, and the other values 0, give -100 and 40.
                        D["LFUKEN_T_2_5_9"].C = D["LFUKEN_T_2_5_9"].C + (decimal)r["C538"];
                        D["LFUKEN_T_2_5_10"].C = D["LFUKEN_T_2_5_10"].C + (decimal)r["C539"];
                        D["LFUKEN_T_2_6_1"].C = D["LFUKEN_T_2_6_1"].C + (decimal)r["C540"];
                        D["LFUKEN_T_2_6_2"].C = D["LFUKEN_T_2_6_2"].C + (decimal)r["C541"];
                        D["LFUKEN_T_2_6_3"].C = D["LFUKEN_T_2_6_3"].C + (decimal)r["C542"];
                        D["LFUKEN_T_2_6_10"].C = D["LFUKEN_T_2_6_10"].C + (decimal)r["C578"];
                        D["LFUKEN_T_2_6_9"].C = D["LFUKEN_T_2_6_9"].C + (decimal)r["C570"];
                        D["LFUKEN_T_2_6_4"].C = D["LFUKEN_T_2_6_4"].C + (decimal)r["C543"];
                        D["LFUKEN_T_2_6_5"].C = D["LFUKEN_T_2_6_5"].C + (decimal)r["C544"];
                        D["LFUKEN_T_2_6_6"].C = D["LFUKEN_T_2_6_6"].C + (decimal)r["C545"];
                        D["LFUKEN_T_2_6_7"].C = D["LFUKEN_T_2_6_7"].C + (decimal)r["C546"];
                        D["LFUKEN_T_2_6_8"].C = D["LFUKEN_T_2_6_8"].C + (decimal)r["C547"];
                        D["LFUKEN_T_2_7_1"].C = D["LFUKEN_T_2_7_1"].C + (decimal)r["C548"];
                        D["LFUKEN_T_2_7_2"].C = D["LFUKEN_T_2_7_2"].C + (decimal)r["C549"];
                        D["LFUKEN_T_2_7_3"].C = D["LFUKEN_T_2_7_3"].C + (decimal)r["C550"];
                        D["LFUKEN_T_2_7_12"].C = D["LFUKEN_T_2_7_12"].C + (decimal)r["C579"];
                        D["LFUKEN_T_2_7_11"].C = D["LFUKEN_T_2_7_11"].C + (decimal)r["C571"];
                        D["LFUKEN_T_2_7_4"].C = D["LFUKEN_T_2_7_4"].C + (decimal)r["C551"];
                        D["LFUKEN_T_2_7_5"].C = D["LFUKEN_T_2_7_5"].C + (decimal)r["C552"];
                        D["LFUKEN_T_2_7_6"].C = D["LFUKEN_T_2_7_6"].C + (decimal)r["C553"];
                        D["LFUKEN_T_2_7_8"].C = D["LFUKEN_T_2_7_8"].C + (decimal)r["C555"];
                        D["LFUKEN_T_2_7_9"].C = D["LFUKEN_T_2_7_9"].C + (decimal)r["C556"];
                        D["LFUKEN_T_2_7_10"].C = D["LFUKEN_T_2_7_10"].C + (decimal)r["C557"];
                        D["LFUKEN_T_2_8_1"].C = D["LFUKEN_T_2_8_1"].C + (decimal)r["C558"];
                        D["LFUKEN_T_2_8_2"].C = D["LFUKEN_T_2_8_2"].C + (decimal)r["C559"];
                        D["LFUKEN_T_2_8_3"].C = D["LFUKEN_T_2_8_3"].C + (decimal)r["C560"];
                        D["LFUKEN_T_2_8_10"].C = D["LFUKEN_T_2_8_10"].C + (decimal)r["C580"];
                        D["LFUKEN_T_2_8_9"].C = D["LFUKEN_T_2_8_9"].C + (decimal)r["C572"];
                        D["LFUKEN_T_2_8_4"].C = D["LFUKEN_T_2_8_4"].C + (decimal)r["C561"];
                        D["LFUKEN_T_2_8_5"].C = D["LFUKEN_T_2_8_5"].C + (decimal)r["C562"];
                        D["LFUKEN_T_2_8_6"].C = D["LFUKEN_T_2_8_6"].C + (decimal)r["C563"];
                        D["LFUKEN_T_2_8_7"].C = D["LFUKEN_T_2_8_7"].C + (decimal)r["C564"];
                        D["LFUKEN_T_2_8_8"].C = D["LFUKEN_T_2_8_8"].C + (decimal)r["C565"];
                        /* ============================================================================================================================ */
                    }
                    else {
                        // Code-27 branch. The labels and the first figures, C502 to C511, are
                        // cleared. The row is then derived from C221, C222, C223, C272, C258, C204
                        // and C207 and their 12xx and 17xx partners instead of from the three
                        // blocks above.
                        r["C501"] = r["C2"].ToString();
                        r["C502"] = "";
                        r["C503"] = 0;
                        r["C504"] = "";
                        r["C505"] = 0;
                        r["C506"] = "";
                        r["C507"] = 0;
                        r["C508"] = 0;
                        r["C509"] = 0;
                        r["C510"] = 0;
                        r["C574"] = 0;
                        r["C573"] = "";
                        r["C511"] = 0;
                        // C512, C513, C514, C575 and C567 are the five parts. C515 totals them,
                        // C516 and C517 take C204 and C207, and C520 adds the two sums.
                        r["C512"] = (decimal)r["C221"] + (decimal)r["C1201"];
                        r["C513"] = (decimal)r["C222"] + (decimal)r["C1202"] + (decimal)r["C1701"];
                        r["C514"] = (decimal)r["C223"] + (decimal)r["C1203"] + (decimal)r["C1702"];
                        r["C575"] = (decimal)r["C272"] + (decimal)r["C1204"] + (decimal)r["C1703"];
                        r["C567"] = (decimal)r["C258"];
                        r["C515"] = (decimal)r["C512"] + (decimal)r["C513"] + (decimal)r["C514"] + (decimal)r["C575"] + (decimal)r["C567"];
                        r["C516"] = (decimal)r["C204"];
                        r["C517"] = (decimal)r["C207"];
                        r["C519"] = (decimal)r["C516"] + (decimal)r["C517"];
                        r["C520"] = (decimal)r["C515"] + (decimal)r["C519"];
                        /* 損益計算書の計算===============================================================================================================================  */
                        r["C530"] = Utility.NegativeToZero(Math.Min((decimal)r["C221"] + (decimal)r["C1201"], (decimal)r["C226"] - (decimal)r["C222"] - (decimal)r["C1202"] - (decimal)r["C1701"] - (decimal)r["C223"] - (decimal)r["C1203"] - (decimal)r["C1702"] - (decimal)r["C272"] - (decimal)r["C1204"] - (decimal)r["C1703"] - (decimal)r["C258"]));
                        r["C531"] = Utility.NegativeToZero(Math.Min((decimal)r["C222"] + (decimal)r["C1202"] + (decimal)r["C1701"], (decimal)r["C226"] - (decimal)r["C223"] - (decimal)r["C1203"] - (decimal)r["C1702"] - (decimal)r["C272"] - (decimal)r["C1204"] - (decimal)r["C1703"] - (decimal)r["C258"]));
                        r["C532"] = Utility.NegativeToZero(Math.Min((decimal)r["C223"] + (decimal)r["C1203"] + (decimal)r["C1702"], (decimal)r["C226"] - (decimal)r["C272"] - (decimal)r["C1204"] - (decimal)r["C1703"] - (decimal)r["C258"]));
                        r["C577"] = Utility.NegativeToZero(Math.Min((decimal)r["C272"] + (decimal)r["C1204"] + (decimal)r["C1703"], (decimal)r["C226"] - (decimal)r["C258"]));
                        r["C569"] = Utility.NegativeToZero(Math.Min((decimal)r["C258"], (decimal)r["C226"]));
                        r["C533"] = (decimal)r["C530"] + (decimal)r["C531"] + (decimal)r["C532"] + (decimal)r["C577"] + (decimal)r["C569"];
                        // Math.Max clamps C204 at 0, so C204 = -5 gives C534 = 0 and C204 = 80
                        // gives 80. C535 starts from the smaller of C207 and C208.
                        r["C534"] = Math.Max((decimal)r["C204"], 0);
                        r["C535"] = Utility.NegativeToZero(Math.Min((decimal)r["C207"], (decimal)r["C208"]));
                        r["C537"] = (decimal)r["C534"] + (decimal)r["C535"];
                        // On this path C538 stays 0, so LFUKEN_T_2_5_9 gains nothing from it. C539
                        // sums the positive values of C533, C534 and C535 as in the other branch.
                        r["C538"] = 0;
                        r["C539"] = 0;
                        r["C539"] = (decimal)r["C539"] + ((decimal)r["C533"] > 0 ? (decimal)r["C533"] : 0);
                        r["C539"] = (decimal)r["C539"] + ((decimal)r["C534"] > 0 ? (decimal)r["C534"] : 0);
                        r["C539"] = (decimal)r["C539"] + ((decimal)r["C535"] > 0 ? (decimal)r["C535"] : 0);
                        /* 申告書の計算===============================================================================================================================  */
                        r["C521"] = (decimal)r["C512"] - (decimal)r["C530"];
                        // Together with C521 just above, C521 to C568 are each part minus its
                        // capped share, that is, the part not covered by C226. In the example,
                        // C521 = 40 - 15 = 25 and the other four are 0.
                        r["C522"] = (decimal)r["C513"] - (decimal)r["C531"];
                        r["C523"] = (decimal)r["C514"] - (decimal)r["C532"];
                        r["C576"] = (decimal)r["C575"] - (decimal)r["C577"];
                        r["C568"] = (decimal)r["C567"] - (decimal)r["C569"];
                        r["C524"] = (decimal)r["C521"] + (decimal)r["C522"] + (decimal)r["C523"] + (decimal)r["C576"] + (decimal)r["C568"];
                        // C525 and C526 are likewise C204 and C207 less the amounts taken into
                        // C534 and C535. C529 then totals both groups.
                        r["C525"] = (decimal)r["C516"] - (decimal)r["C534"];
                        r["C526"] = (decimal)r["C517"] - (decimal)r["C535"];
                        r["C528"] = (decimal)r["C525"] + (decimal)r["C526"];
                        r["C529"] = (decimal)r["C524"] + (decimal)r["C528"];
                        r["C540"] = 0; //H27年度改正対応 平成27年以後開始事業年度で法人税等の中間還付額を益金算入し損金へ振替える項目が不要であるが、該当コードの数が不足しエラーが表示される為以下のように修正
                        // All the remaining columns are fixed at 0. For a code-27 row, the
                        // third-block, difference and code-1 figures therefore carry no values.
                        r["C541"] = 0;
                        r["C542"] = 0;
                        r["C578"] = 0;
                        r["C570"] = 0;
                        r["C543"] = 0;
                        r["C544"] = 0;
                        r["C545"] = 0;
                        r["C546"] = 0;
                        r["C547"] = 0;
                        r["C548"] = 0;
                        r["C549"] = 0;
                        r["C550"] = 0;
                        r["C579"] = 0;
                        r["C571"] = 0;
                        r["C551"] = 0;
                        r["C552"] = 0;
                        r["C553"] = 0;
                        r["C555"] = 0;
                        r["C556"] = 0;
                        r["C557"] = 0;
                        r["C558"] = 0;
                        r["C559"] = 0;
                        r["C560"] = 0;
                        r["C580"] = 0;
                        r["C572"] = 0;
                        r["C561"] = 0;
                        r["C562"] = 0;
                        r["C563"] = 0;
                        r["C564"] = 0;
                        r["C565"] = 0;
                        /* 帳票出力で利用する変数名============================================================================================================  */
                        //5-1-3
                        D["LFUKEN_T_2_1_1"].S = "";
                        D["LFUKEN_T_2_1_3"].S = "";
                        D["LFUKEN_T_2_1_5"].S = "";
                        D["LFUKEN_T_2_1_2"].C = 0;
                        D["LFUKEN_T_2_1_4"].C = 0;
                        D["LFUKEN_T_2_1_6"].C = 0;
                        D["LFUKEN_T_2_2_1"].C = 0;
                        D["LFUKEN_T_2_2_2"].C = 0;
                        D["LFUKEN_T_2_2_3"].C = 0;
                        D["LFUKEN_T_2_2_6"].C = 0;
                        D["LFUKEN_T_2_2_5"].C = 0;
                        D["LFUKEN_T_2_2_4"].C = 0;
                        // These accumulate the same way as in the first branch, and the adds must
                        // follow the row writes above. LFUKEN_T_2_5_9 receives C538, which is
                        // always 0 here.
                        D["LFUKEN_T_2_3_1"].C = D["LFUKEN_T_2_3_1"].C + (decimal)r["C512"];
                        D["LFUKEN_T_2_3_2"].C = D["LFUKEN_T_2_3_2"].C + (decimal)r["C513"];
                        D["LFUKEN_T_2_3_3"].C = D["LFUKEN_T_2_3_3"].C + (decimal)r["C514"];
                        D["LFUKEN_T_2_3_11"].C = D["LFUKEN_T_2_3_11"].C + (decimal)r["C575"];
                        D["LFUKEN_T_2_3_10"].C = D["LFUKEN_T_2_3_10"].C + (decimal)r["C567"];
                        D["LFUKEN_T_2_3_4"].C = D["LFUKEN_T_2_3_4"].C + (decimal)r["C515"];
                        D["LFUKEN_T_2_3_5"].C = D["LFUKEN_T_2_3_5"].C + (decimal)r["C516"];
                        D["LFUKEN_T_2_3_6"].C = D["LFUKEN_T_2_3_6"].C + (decimal)r["C517"];
                        D["LFUKEN_T_2_3_8"].C = D["LFUKEN_T_2_3_8"].C + (decimal)r["C519"];
                        D["LFUKEN_T_2_3_9"].C = D["LFUKEN_T_2_3_9"].C + (decimal)r["C520"];
                        D["LFUKEN_T_2_4_1"].C = D["LFUKEN_T_2_4_1"].C + (decimal)r["C521"];
                        D["LFUKEN_T_2_4_2"].C = D["LFUKEN_T_2_4_2"].C + (decimal)r["C522"];
                        D["LFUKEN_T_2_4_3"].C = D["LFUKEN_T_2_4_3"].C + (decimal)r["C523"];
                        D["LFUKEN_T_2_4_11"].C = D["LFUKEN_T_2_4_11"].C + (decimal)r["C576"];
                        D["LFUKEN_T_2_4_10"].C = D["LFUKEN_T_2_4_10"].C + (decimal)r["C568"];
                        D["LFUKEN_T_2_4_4"].C = D["LFUKEN_T_2_4_4"].C + (decimal)r["C524"];
                        D["LFUKEN_T_2_4_5"].C = D["LFUKEN_T_2_4_5"].C + (decimal)r["C525"];
                        D["LFUKEN_T_2_4_6"].C = D["LFUKEN_T_2_4_6"].C + (decimal)r["C526"];
                        D["LFUKEN_T_2_4_8"].C = D["LFUKEN_T_2_4_8"].C + (decimal)r["C528"];
                        D["LFUKEN_T_2_4_9"].C = D["LFUKEN_T_2_4_9"].C + (decimal)r["C529"];
                        D["LFUKEN_T_2_5_1"].C = D["LFUKEN_T_2_5_1"].C + (decimal)r["C530"];
                        D["LFUKEN_T_2_5_2"].C = D["LFUKEN_T_2_5_2"].C + (decimal)r["C531"];
                        D["LFUKEN_T_2_5_3"].C = D["LFUKEN_T_2_5_3"].C + (decimal)r["C532"];
                        D["LFUKEN_T_2_5_12"].C = D["LFUKEN_T_2_5_12"].C + (decimal)r["C577"];
                        D["LFUKEN_T_2_5_4"].C = D["LFUKEN_T_2_5_4"].C + (decimal)r["C533"];
                        D["LFUKEN_T_2_5_5"].C = D["LFUKEN_T_2_5_5"].C + (decimal)r["C534"];
                        D["LFUKEN_T_2_5_6"].C = D["LFUKEN_T_2_5_6"].C + (decimal)r["C535"];
                        D["LFUKEN_T_2_5_8"].C = D["LFUKEN_T_2_5_8"].C + (decimal)r["C537"];
                        D["LFUKEN_T_2_5_9"].C = D["LFUKEN_T_2_5_9"].C + (decimal)r["C538"];
                        D["LFUKEN_T_2_5_10"].C = D["LFUKEN_T_2_5_10"].C + (decimal)r["C539"];
                        D["LFUKEN_T_2_5_11"].C = D["LFUKEN_T_2_5_11"].C + (decimal)r["C569"];
                        D["LFUKEN_T_2_6_1"].C = 0; //H27年度改正対応 平成27年以後開始事業年度で法人税等の中間還付額を益金算入し損金へ振替える項目が不要であるが、該当コードの数が不足しエラーが表示される為以下のように修正
                        // LFUKEN_T_2_6_* to LFUKEN_T_2_8_* are zeroed on every row, so they end at
                        // 0 whatever ClearFields left in them.
                        D["LFUKEN_T_2_6_2"].C = 0;
                        D["LFUKEN_T_2_6_3"].C = 0;
                        D["LFUKEN_T_2_6_10"].C = 0;
                        D["LFUKEN_T_2_6_9"].C = 0;
                        D["LFUKEN_T_2_6_4"].C = 0;
                        D["LFUKEN_T_2_6_5"].C = 0;
                        D["LFUKEN_T_2_6_6"].C = 0;
                        D["LFUKEN_T_2_6_7"].C = 0;
                        D["LFUKEN_T_2_6_8"].C = 0;
                        D["LFUKEN_T_2_7_1"].C = 0;
                        D["LFUKEN_T_2_7_2"].C = 0;
                        D["LFUKEN_T_2_7_3"].C = 0;
                        D["LFUKEN_T_2_7_12"].C = 0;
                        D["LFUKEN_T_2_7_11"].C = 0;
                        D["LFUKEN_T_2_7_4"].C = 0;
                        D["LFUKEN_T_2_7_5"].C = 0;
                        D["LFUKEN_T_2_7_6"].C = 0;
                        D["LFUKEN_T_2_7_8"].C = 0;
                        D["LFUKEN_T_2_7_9"].C = 0;
                        D["LFUKEN_T_2_7_10"].C = 0;
                        D["LFUKEN_T_2_8_1"].C = 0;
                        D["LFUKEN_T_2_8_2"].C = 0;
                        D["LFUKEN_T_2_8_3"].C = 0;
                        D["LFUKEN_T_2_8_10"].C = 0;
                        D["LFUKEN_T_2_8_9"].C = 0;
                        D["LFUKEN_T_2_8_4"].C = 0;
                        D["LFUKEN_T_2_8_5"].C = 0;
                        D["LFUKEN_T_2_8_6"].C = 0;
                        D["LFUKEN_T_2_8_7"].C = 0;
                        D["LFUKEN_T_2_8_8"].C = 0;
                    }
                    // Ends this row's edit before the next row; each pass opens and closes its own
                    // edit.
                    r.EndEdit();
                }

            }
            catch (Exception ex) {
                // Every (decimal) cast needs the column to hold a boxed decimal. A DBNull or any
                // other type raises InvalidCastException, which is rethrown here to the caller.
                // Rows and totals written before the failure are left as they are.
                throw ex;
            }
        }

        /// <summary>
        /// Zeroes the C value of every LFUKEN_T_2_* entry that either branch of Calculate adds
        /// into, plus LFUKEN_T_2_2_5. The label strings LFUKEN_T_2_1_1, _2_1_3 and _2_1_5 and the
        /// LFUKEN_T_1_* headings are not touched here; Calculate sets them from the codes.
        /// </summary>
        private void ClearFields(DataManager D_) {
            D_["LFUKEN_T_2_1_2"].C = 0;
            D_["LFUKEN_T_2_1_4"].C = 0;
            D_["LFUKEN_T_2_1_6"].C = 0;
            D_["LFUKEN_T_2_2_1"].C = 0;
            D_["LFUKEN_T_2_2_2"].C = 0;
            D_["LFUKEN_T_2_2_3"].C = 0;
            D_["LFUKEN_T_2_2_4"].C = 0;
            D_["LFUKEN_T_2_2_5"].C = 0;
            D_["LFUKEN_T_2_2_6"].C = 0;
            D_["LFUKEN_T_2_3_1"].C = 0;
            D_["LFUKEN_T_2_3_2"].C = 0;
            D_["LFUKEN_T_2_3_3"].C = 0;
            D_["LFUKEN_T_2_3_4"].C = 0;
            D_["LFUKEN_T_2_3_5"].C = 0;
            D_["LFUKEN_T_2_3_6"].C = 0;
            D_["LFUKEN_T_2_3_8"].C = 0;
            D_["LFUKEN_T_2_3_9"].C = 0;
            D_["LFUKEN_T_2_3_10"].C = 0;
            D_["LFUKEN_T_2_3_11"].C = 0;
            D_["LFUKEN_T_2_4_1"].C = 0;
            D_["LFUKEN_T_2_4_2"].C = 0;
            D_["LFUKEN_T_2_4_3"].C = 0;
            D_["LFUKEN_T_2_4_4"].C = 0;
            D_["LFUKEN_T_2_4_5"].C = 0;
            D_["LFUKEN_T_2_4_6"].C = 0;
            D_["LFUKEN_T_2_4_8"].C = 0;
            D_["LFUKEN_T_2_4_9"].C = 0;
            D_["LFUKEN_T_2_4_10"].C = 0;
            D_["LFUKEN_T_2_4_11"].C = 0;
            D_["LFUKEN_T_2_5_1"].C = 0;
            D_["LFUKEN_T_2_5_2"].C = 0;
            D_["LFUKEN_T_2_5_3"].C = 0;
            D_["LFUKEN_T_2_5_4"].C = 0;
            D_["LFUKEN_T_2_5_5"].C = 0;
            D_["LFUKEN_T_2_5_6"].C = 0;
            D_["LFUKEN_T_2_5_8"].C = 0;
            D_["LFUKEN_T_2_5_9"].C = 0;
            D_["LFUKEN_T_2_5_10"].C = 0;
            D_["LFUKEN_T_2_5_11"].C = 0;
            D_["LFUKEN_T_2_5_12"].C = 0;
            D_["LFUKEN_T_2_6_1"].C = 0;
            D_["LFUKEN_T_2_6_2"].C = 0;
            D_["LFUKEN_T_2_6_3"].C = 0;
            D_["LFUKEN_T_2_6_4"].C = 0;
            D_["LFUKEN_T_2_6_5"].C = 0;
            D_["LFUKEN_T_2_6_6"].C = 0;
            D_["LFUKEN_T_2_6_7"].C = 0;
            D_["LFUKEN_T_2_6_8"].C = 0;
            D_["LFUKEN_T_2_6_9"].C = 0;
            D_["LFUKEN_T_2_6_10"].C = 0;
            D_["LFUKEN_T_2_7_1"].C = 0;
            D_["LFUKEN_T_2_7_2"].C = 0;
            D_["LFUKEN_T_2_7_3"].C = 0;
            D_["LFUKEN_T_2_7_4"].C = 0;
            D_["LFUKEN_T_2_7_5"].C = 0;
            D_["LFUKEN_T_2_7_6"].C = 0;
            D_["LFUKEN_T_2_7_8"].C = 0;
            D_["LFUKEN_T_2_7_9"].C = 0;
            D_["LFUKEN_T_2_7_10"].C = 0;
            D_["LFUKEN_T_2_7_11"].C = 0;
            D_["LFUKEN_T_2_7_12"].C = 0;
            D_["LFUKEN_T_2_8_1"].C = 0;
            D_["LFUKEN_T_2_8_2"].C = 0;
            D_["LFUKEN_T_2_8_3"].C = 0;
            D_["LFUKEN_T_2_8_4"].C = 0;
            D_["LFUKEN_T_2_8_5"].C = 0;
            D_["LFUKEN_T_2_8_6"].C = 0;
            D_["LFUKEN_T_2_8_7"].C = 0;
            D_["LFUKEN_T_2_8_8"].C = 0;
            D_["LFUKEN_T_2_8_9"].C = 0;
            D_["LFUKEN_T_2_8_10"].C = 0;
        }
    }
}
