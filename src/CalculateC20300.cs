/*
 * Recalculates the per-row tax amounts in table C200001 for form C20300, but only when
 * X_SHINKOKUKBNkubunCD is 27. Each row is handled once, with fields derived in dependency order:
 * C219 first, then the fields gated on it, then C223, C224 and C225, then C201 to C204. The
 * monthly apportionment comes next, followed by C205 to C207 and the C797 to C845 adjustment
 * blocks. Most fields are written only when Utility.DataFieldInputCheck(row, name) allows it, so a
 * value it protects stays in place and feeds the later steps. The _tokurei flag zeroes or skips
 * most amounts when it is false.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 計算ロジック - 法人税割
    /// </summary>
    public class CalculateC20300 : ICalculate
    {
        /// <summary>
        /// Fixed form key that pairs this calculator with form C20300.
        /// </summary>
        public string FormName
        {
            get { return "C20300"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 法務局届出の場合は、何もしない
                if (D["X_SHINKOKUKBNkubunCD"].I != 27)
                {
                    // Returning here leaves every C200001 row unchanged.
                    return;
                }

                // Rows are independent: each is read and written only within its own iteration,
                // inside a BeginEdit/EndEdit pair.
                for (int i = 0; i < D.T.Tables["C200001"].Rows.Count; i++)
                {
                    var row = D.T.Tables["C200001"].Rows[i];
                    row.BeginEdit();

                    //---
                    // 特例 ？
                    //---
                    if (MenuUtility.IsFormSelected(D, "C20430", "TIHOU"))
                    {
                        // データ選択
                        row["A_C700"] = (FieldAttribute)FieldAttribute.TImport;
                    }
                    else
                    {
                        // ユーザー入力
                        row["A_C700"] = (FieldAttribute)FieldAttribute.TUser;
                        // When C20430 is not selected, C700 is forced to 1, which later zeroes the
                        // accumulation fields C821 to C844. When it is selected, C700 keeps its
                        // stored value.
                        row["C700"] = 1;
                    }

                    // Both the row's C97 and the common field CKYOTU_T_6_1_3 must equal "要". Any
                    // other value, including an empty cell, makes _tokurei false.
                    bool _tokurei = (row["C97"].ToString() == "要") && (D["CKYOTU_T_6_1_3"].S == "要");

                    //---
                    // 法人税割額の求め方
                    //---
                    if (Utility.DataFieldInputCheck(row, "C219"))
                    {
                        if (_tokurei)
                        {
                            // A nonzero C27 selects C31, otherwise C30 is used. When _tokurei is
                            // false, C219 becomes 0, and the C217 to C220 and C266 to C268 steps
                            // below then also give 0.
                            row["C219"] = (decimal)row["C27"] != 0 ? (decimal)row["C31"] : (decimal)row["C30"];
                        }
                        else
                        {
                            row["C219"] = 0;
                        }
                    }

                    //---
                    // 分母法税割額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C217"))
                    {
                        // C219 is read back from the row, so a value protected from recalculation
                        // still decides whether C217 to C220 and C266 to C268 are filled.
                        row["C217"] = D["CKYOTU_T_6_1_3"].S == "要" && (decimal)row["C219"] != 0
                            ? D["K01000_T_1_1_34"].C : 0;
                    }

                    //---
                    // 分子法税割額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C218"))
                    {
                        row["C218"] = D["CKYOTU_T_6_1_3"].S == "要" && (decimal)row["C219"] != 0
                            ? D["K01000_T_1_1_35"].C : 0;
                    }

                    //---
                    // 超過税額控除額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C266"))
                    {
                        row["C266"] = D["CKYOTU_T_6_1_3"].S == "要" && (decimal)row["C219"] != 0
                            ? (decimal)row["C112"] : 0;
                    }

                    //---
                    // 中間納付額、還付額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C268"))
                    {
                        row["C268"] = D["CKYOTU_T_6_1_3"].S == "要" && (decimal)row["C219"] != 0
                            ? (decimal)row["C141"] : 0;
                    }

                    //---
                    // 所得税額控除額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C267"))
                    {
                        row["C267"] = D["CKYOTU_T_6_1_3"].S == "要" && (decimal)row["C219"] != 0
                            ? (decimal)row["C113"] : 0;
                    }

                    //---
                    // 外国税額控除対象額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C220"))
                    {
                        row["C220"] = D["CKYOTU_T_6_1_3"].S == "要" && (decimal)row["C219"] != 0
                            ? (decimal)row["C32"] : 0;
                    }

                    //---
                    // 課題標準額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C223"))
                    {
                        // C219 - C266 + C268 - C267 - C220 - C221 - C222. C221 and C222 are not
                        // computed here and are used as stored. Only a positive result is rounded
                        // down; zero or a negative result stays unrounded.
                        row["C223"] = (decimal)row["C219"]
                            - (decimal)row["C266"] + (decimal)row["C268"] - (decimal)row["C267"]
                            - (decimal)row["C220"] - (decimal)row["C221"] - (decimal)row["C222"];
                        //---
                        if (0 < (decimal)row["C223"])
                        {
                            // 千円未満切捨て
                            row["C223"] = Utility.RoundDown((decimal)row["C223"], 2);
                        }
                    }

                    //---
                    // 案分
                    //---
                    if (Utility.DataFieldInputCheck(row, "C224"))
                    {
                        // This guards the division. Example: C219 = 100000, C217 = 3 and C218 = 4
                        // give 75000 before RoundDown. Math.Min caps the result at C219 when C217
                        // exceeds C218. With C218 = 0, C224 is simply C219.
                        if ((decimal)row["C218"] != 0)
                        {
                            row["C224"] = Math.Min(Utility.RoundDown((decimal)row["C219"] * (decimal)row["C217"] / (decimal)row["C218"], 0), (decimal)row["C219"]);
                        }
                        else
                        {
                            row["C224"] = (decimal)row["C219"];
                        }
                    }

                    //---
                    //超過税額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C225"))
                    {
                        // C223 - C268 - C224, passed through Utility.NegativeToZero. C224 and C223
                        // must already be set for this row.
                        row["C225"] = Utility.NegativeToZero((decimal)row["C223"] - (decimal)row["C268"] - (decimal)row["C224"]);
                    }

                    //---
                    // 月数あん分
                    //---
                    decimal _total250 = 0;
                    // Eight slots, y from 0 to 7: C258+y = C250+y × C234+y / 12, rounded down.
                    // Example: 12000 × 6 / 12 = 6000. A slot is written only when its A_ attribute
                    // is neither TImport nor TReadOnly, but all eight slots are summed, so
                    // imported values still count.
                    for (int y = 0; y < 8; y++)
                    {
                        string fld258 = "C" + System.Convert.ToString(258 + y);
                        string fld250 = "C" + System.Convert.ToString(250 + y);
                        string fld234 = "C" + System.Convert.ToString(234 + y);

                        // The casts to FieldAttribute require every A_C258 to A_C265 cell to hold
                        // a value of that type.
                        if ((FieldAttribute)row["A_" + fld258] != FieldAttribute.TImport &&
                            (FieldAttribute)row["A_" + fld258] != FieldAttribute.TReadOnly)
                        {
                            row[fld258] = Utility.RoundDown((decimal)row[fld250] * System.Convert.ToDecimal(row[fld234]) / 12, 2);
                        }

                        _total250 += (decimal)row[fld258];
                    }

                    //---
                    // 法人税割額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C201"))
                    {
                        // C201 depends only on C225, which was computed just above.
                        row["C201"] = Utility.NegativeToZero(Utility.RoundDown((decimal)row["C225"], 2));
                    }

                    //---
                    // 都道府県内按分額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C202"))
                    {
                        // Apportions C201 by K01000_T_1_1_67 over K01000_T_1_1_11. A zero divisor
                        // gives 0 instead of throwing.
                        row["C202"] = D["K01000_T_1_1_11"].C != 0
                            ? Utility.RoundDown((decimal)row["C201"] * (decimal)D["K01000_T_1_1_67"].I / D["K01000_T_1_1_11"].C, 2)
                            : 0;
                    }

                    //---
                    // 都道府県内按額（修正可）
                    //---
                    row["C203"] = Utility.RoundDown((decimal)row["C203"], 2);

                    //---
                    // 過納額（控除可能額）
                    //---
                    if (Utility.DataFieldInputCheck(row, "C204"))
                    {
                        // This can be negative when the editable C203 exceeds C202. No clamp is
                        // applied.
                        row["C204"] = (decimal)row["C202"] - (decimal)row["C203"];
                    }

                    //---
                    // 月数按分総月（自動計算）
                    //---
                    if (Utility.DataFieldInputCheck(row, "C205"))
                    {
                        row["C205"] = 0;
                        // Without _tokurei, C205 stays 0, and C207 below is 0 as well.
                        if (_tokurei)
                        {
                            // For C9 = 1 the month count comes from K01000_T_1_1_67. Otherwise it
                            // is the month difference between the dates built from C911/C11 to C13
                            // and C914/C14 to C16, adjusted up or down by one according to the day
                            // rules. After that, 0 becomes 1 and a negative count becomes 0, so -1
                            // ends as 0.
                            if ((int)row["C9"] == 1) // 1:単体
                            {
                                row["C205"] = D["K01000_T_1_1_67"].I;
                            }
                            else
                            {
                                //小規模法人の平等割で使用する普通税確定の月数按分計算に実効月数の仕様を合わせる
                                var month = HojinUtility.CalculateDifferenceOfMonths(
                                    HojinUtility.ConvertToDateTime(row["C911"].ToString(), (int)row["C11"], (int)row["C12"], (int)row["C13"]),
                                    HojinUtility.ConvertToDateTime(row["C914"].ToString(), (int)row["C14"], (int)row["C15"], (int)row["C16"]));

                                // 事業年度が該当月の末日が月末の場合
                                if ((int)row["C13"] == 1 && Utility.IsYMLastDay_Wareki(row["C914"].ToString(), (int)row["C14"], (int)row["C15"], (int)row["C16"]))
                                {
                                    // 差引した月数が実効月数なので月数をプラスして補正する
                                    month++;
                                }

                                // 事業年度開始日が月末の場合、事業年度末日が月末でない場合
                                if ((int)row["C13"] != 1 && !Utility.IsYMLastDay_Wareki(row["C914"].ToString(), (int)row["C14"], (int)row["C15"], (int)row["C16"]) && (int)row["C13"] > (int)row["C16"] + 1)
                                {
                                    // 事業年度の終月が末日だとみなして月数を補正する
                                    month--;
                                }

                                // 1月未満（2月の場合）1月とみなして補正する
                                if (month == 0) { month = 1; }

                                // 月数がマイナスの場合は0とする
                                if (month < 0) { month = 0; }

                                // Caps the computed months at C10. Example: with C10 = 12, a count
                                // of 13 is kept because 12 + 1 >= 13, while 14 is replaced by 12.
                                row["C205"] = (decimal)row["C10"] + 1 >= month ? month : (decimal)row["C10"];
                            }
                        }
                    }

                    //---
                    // 平等割額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C206"))
                    {
                        // Plain C39 when _tokurei is true, otherwise 0. It is used below only when
                        // the apportioned sums are all zero.
                        row["C206"] = _tokurei ? (decimal)row["C39"] : 0;
                    }

                    //---
                    // 平等割月数あん分額
                    //---
                    //
                    // 調整額
                    for (int y = 797; y <= 820; y++)
                    {
                        // The 24 adjustment fields C797 to C820 are rounded in place first, so the
                        // accumulation below uses the rounded values.
                        string fld = string.Format("C{0}", y);
                        row[fld] = Utility.RoundDown((decimal)row[fld], 2);
                    }

                    // 積増
                    if ((int) row["C700"] == 0)
                    {
                        // Pairs C797+y with C749+y for y from 0 to 23. Example: 1200 × 3 / 12 =
                        // 300, stored in C821+y. The (decimal)(int) cast requires C749 to C772 to
                        // hold boxed ints.
                        for (int y = 0; y <= 23; y++) // C844まで
                        {
                            decimal mn = (decimal)row[string.Format("C{0}", 797 + y)] * (decimal)(int)row[string.Format("C{0}", 749 + y)] / 12;
                            row[string.Format("C{0}", 821 + y)] = Utility.RoundDown(mn, 2);
                        }
                    }
                    else
                    {
                        // Any nonzero C700, including the forced 1, clears all 24 accumulation
                        // fields.
                        for (int y = 0; y <= 23; y++) // C844まで
                        {
                            row[string.Format("C{0}", 821 + y)] = 0;
                        }
                    }

                    // 平等割月数按分額調整積増額計
                    decimal _eian = 0;
                    // C845 is always rewritten with the sum of C821 to C844, with no input check.
                    for (int y = 821; y <= 844; y++)
                    {
                        _eian += (decimal)row[string.Format("C{0}", y)];
                    }

                    row["C845"] = _eian;

                    //---
                    // 均等割額合計 C250 ： 均等割額
                    if (Utility.DataFieldInputCheck(row, "C207"))
                    {
                        if (_tokurei)
                        {
                            // When either _total250 or C845 is nonzero, their sum is used. Only
                            // when both are zero does the fallback C206 × C205 / 12 apply.
                            // Example: 50000 × 6 / 12 = 25000.
                            row["C207"] = (_total250 != 0 || (decimal)row["C845"] != 0) ? _total250 + (decimal)row["C845"] : Utility.RoundDown((decimal)row["C206"] * System.Convert.ToDecimal(row["C205"]) / 12, 2);
                        }
                        else
                        {
                            row["C207"] = 0;
                        }
                    }

                    //---
                    // 当該年度分額
                    //---
                    if (Utility.DataFieldInputCheck(row, "C208"))
                    {
                        // C204 can be negative, so C208 can be smaller than C207.
                        row["C208"] = (decimal)row["C204"] + (decimal)row["C207"];
                    }

                    //  予定割当初申告合計額
                    if (Utility.DataFieldInputCheck(row, "C209"))
                    {
                        // C209 to C212 receive string copies through ToString. A DBNull source
                        // becomes an empty string.
                        row["C209"] = row["C46"].ToString();
                    }

                    //  予定割当初申告納期
                    if (Utility.DataFieldInputCheck(row, "C210"))
                    {
                        row["C210"] = row["C7"].ToString();
                    }

                    //  予定割的当初申告金額
                    if (Utility.DataFieldInputCheck(row, "C211"))
                    {
                        row["C211"] = row["C48"].ToString();
                    }

                    //  予定割当初申告日
                    if (Utility.DataFieldInputCheck(row, "C212"))
                    {
                        row["C212"] = row["C8"].ToString();
                    }

                    //  人格区分数（本店分）
                    if (Utility.DataFieldInputCheck(row, "C213"))
                    {
                        // These unboxing casts require C54 and C55 to hold decimals.
                        row["C213"] = (decimal)row["C54"];
                    }

                    //  人格区分数（支店等分）
                    if (Utility.DataFieldInputCheck(row, "C214"))
                    {
                        row["C214"] = (decimal)row["C55"];
                    }

                    //  人格区分数（合計）
                    if (Utility.DataFieldInputCheck(row, "C215"))
                    {
                        // Sums the two values just set. The (int) casts require the stored cells
                        // to be boxed ints.
                        row["C215"] = (int)row["C213"] + (int)row["C214"];
                    }

                    //  調整額合計将来用 0

                    for (int y = 0; y <= 23; y++)
                    {
                        // C846 to C869 are reset to 0 on every run, whatever they held before.
                        row[string.Format("C{0}", 846 + y)] = 0;
                    }

                    // 案分比率計
                    row["C870"] = 0;

                    // Commits all of this row's changes.
                    row.EndEdit();
                }
            }
            catch (Exception ee)
            {
                // Rethrows to the caller. Rows already processed keep their new values.
                throw ee;
            }
        }
    }
}
