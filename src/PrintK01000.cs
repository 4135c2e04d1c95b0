/*
 * Turns stored form data into printed text for three layouts: PrintK01000, PrintKZDAIA and
 * PrintKZKSA. Each Print.PrintClass subclass adds one or more nested Print.DrawClass instances to
 * drawClasses, and each passes PrintHojin.PRINTDATADLL as the print data source. Every draw class
 * attaches its JokenPrint method to onJudgeJyoken. When the base class raises that event for an
 * output record, JokenPrint matches on the record's field name and rewrites Text[0], or in KZDAIA
 * also sets IsPrint, using values read from the shared Lambda.DataManager. DrawKZDAIA splits one
 * long text into two lines once, in its constructor, and PrintKZKSA decides in its constructor
 * whether to add a fourth draw class.
 */
using Lambda = Hand.Fendevio.Lambda;
using Print = Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hojin37 {
    #region//基礎情報用プリント
    #region//クラス　PrintK01000/DrawK01000
    internal class PrintK01000 : Print.PrintClass {
        public PrintK01000(string id_, Lambda.DataManager dm_) : base(id_, dm_) {
            // A single draw class is registered, and it keeps the caller's id unchanged.
            drawClasses.Add(new DrawK01000(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawK01000 : Print.DrawClass {
            public DrawK01000(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_) {
                // Attaching the handler here means every record the base class processes passes
                // through JokenPrint.
                onJudgeJyoken += new Print.DrawClass.judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// outrec_ is passed by ref, so changes to Text[0] become the printed output. Field
            /// names that match no case are left exactly as the base class prepared them.
            /// </summary>
            private void JokenPrint(ref Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_) {
                string fieldName = outrec_.FieldName.ToString();
                switch (fieldName) {
                    case "X_NOZEISHATELte11":
                        // The number is formatted only if at least one of its three parts is
                        // non-empty; otherwise Text[0] is left untouched. For example, "03",
                        // "1234" and "5678" become "03     - 1234 - 5678", because {0,-6}
                        // left-aligns the first part in six characters.
                        if (dm_["X_NOZEISHATELte11"].S.Length > 0 || dm_["X_NOZEISHATELte12"].S.Length > 0 || dm_["X_NOZEISHATELte13"].S.Length > 0) {
                            outrec_.Text[0] = string.Format("{0,-6} - {1,-4} - {2,-4}", dm_["X_NOZEISHATELte11"].S, dm_["X_NOZEISHATELte12"].S, dm_["X_NOZEISHATELte13"].S);
                        }
                        break;
                    case "K01000_T_1_1_1":
                        // Only the exact text "1" gives 白色; any other value, including an empty
                        // string, gives 青色.
                        outrec_.Text[0] = outrec_.Text[0] == "1" ? "白色" : "青色";
                        break;
                    case "K01000_T_1_1_2":
                        // The integer comes from the data manager, not from Text[0]. Any value
                        // outside 0 to 3 prints 不明.
                        switch (dm_[fieldName].I) {
                            case 0:
                                outrec_.Text[0] = "確定";
                                break;
                            case 1:
                                outrec_.Text[0] = "中間";
                                break;
                            case 2:
                                outrec_.Text[0] = "修正";
                                break;
                            case 3:
                                outrec_.Text[0] = "予定";
                                break;
                            default:
                                outrec_.Text[0] = "不明";
                                break;
                        }
                        break;
                    case "K01000_T_1_1_19":
                        // Only 1 and 2 have their own labels, so 0 and every other value print
                        // 普通法人.
                        switch (dm_[fieldName].I) {
                            case 1:
                                outrec_.Text[0] = "公益法人";
                                break;
                            case 2:
                                outrec_.Text[0] = "協同組合";
                                break;
                            default:
                                outrec_.Text[0] = "普通法人";
                                break;
                        }
                        break;
                    case "K01000_T_1_1_48":
                        // These flag fields print their label only for "1" and print blank for
                        // anything else.
                        outrec_.Text[0] = outrec_.Text[0] == "1" ? "非中小法人等" : string.Empty;
                        break;
                    case "K01000_T_1_1_20":
                        outrec_.Text[0] = outrec_.Text[0] == "1" ? "医療法人" : string.Empty;
                        break;
                    case "K01000_T_1_1_21":
                        outrec_.Text[0] = outrec_.Text[0] == "1" ? "投資法人等" : string.Empty;
                        break;
                    case "K01000_T_1_1_22":
                        outrec_.Text[0] = outrec_.Text[0] == "1" ? "特定の協同組合" : string.Empty;
                        break;
                    case "K01000_T_1_1_60":
                    case "K01000_T_1_1_61":
                    case "K01000_T_1_1_62":
                    case "K01000_T_1_1_63":
                    case "K01000_T_1_1_65":
                    case "K01000_T_1_1_66":
                        // Unlike the KZDAIA and KZKSA cases, this reads the raw value from dm_
                        // rather than the record's current text.
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[fieldName].S);
                        break;
                }
            }
        }
    }
    #endregion
    #endregion

    #region//KZDAIA用プリント
    #region//クラス　PrintKZDAIA/DrawKZDAIA
    internal class PrintKZDAIA : Print.PrintClass {
        public PrintKZDAIA(string id_, Lambda.DataManager dm_) : base(id_, dm_) {
            drawClasses.Add(new DrawKZDAIA(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawKZDAIA : Print.DrawClass {
            /// <summary>
            /// Holds the upper and lower lines for KZDAIR_T_8_1_6. It is computed once at
            /// construction, so it reflects the data manager's values at that moment.
            /// </summary>
            private string[] _ininjyoText;

            public DrawKZDAIA(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_) {
                onJudgeJyoken += new Print.DrawClass.judgeJyoken(JokenPrint);
                _ininjyoText = DivideIninjyoText(dm_);
            }

            private void JokenPrint(ref Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_) {
                switch (outrec_.FieldName.ToString()) {
                    case "X_SEIRIBANGO":
                        // StrConv with VbStrConv.Wide turns narrow characters into their wide
                        // forms, so the number prints in full-width characters.
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;
                    case "KZDAIR_T_1_1_8":
                        Lambda.Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    case "KZDAIR_T_5_1_102":
                    case "KZDAIR_T_5_2_102":
                    case "KZDAIR_T_5_2_106":
                    case "KZDAIR_T_5_3_102":
                    case "KZDAIR_T_5_3_106":
                    case "KZDAIR_T_5_4_102":
                    case "KZDAIR_T_5_4_106":
                    case "KZDAIR_T_5_9_102":
                    case "KZDAIR_T_5_10_102":
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "KZDAIR_T_8_1_6":
                        // The record's 個別判定要素 picks the line: "上段" takes the first piece, and any
                        // other value takes the second.
                        outrec_.Text[0] = outrec_.Jyoken.個別判定要素.ToString() == "上段" ? _ininjyoText[0] : _ininjyoText[1];
                        break;
                }

                // This switch runs after the field-name switch, so one record can have its text
                // rewritten and its visibility set. Records whose element is none of these four
                // keep their existing IsPrint.
                switch (outrec_.Jyoken.個別判定要素.ToString()) {
                    case "相続開始":
                        // TaxKind does a fresh data-manager lookup each time it is called,
                        // including once per comparison in the chains below.
                        outrec_.IsPrint = TaxKind(outrec_, dm_) == "相続税";
                        break;
                    case "年分":
                        outrec_.IsPrint = TaxKind(outrec_, dm_) == "贈与税" || TaxKind(outrec_, dm_) == "法定調書";
                        break;
                    case "月分":
                        outrec_.IsPrint = TaxKind(outrec_, dm_) == "酒税(月分申告用)"
                            || TaxKind(outrec_, dm_) == "揮発油税及び地方揮発油税(月分申告)"
                            || TaxKind(outrec_, dm_) == "石油ガス税"
                            || TaxKind(outrec_, dm_) == "たばこ税及びたばこ特別税(月分申告)"
                            || TaxKind(outrec_, dm_) == "石油石炭税"
                            || TaxKind(outrec_, dm_) == "航空機燃料税";
                        break;
                    case "日分":
                        outrec_.IsPrint = TaxKind(outrec_, dm_) == "酒税(その他)"
                            || TaxKind(outrec_, dm_) == "揮発油税及び地方揮発油税(用途外消費)"
                            || TaxKind(outrec_, dm_) == "たばこ税及びたばこ特別税(手持品課税)";
                        break;
                }
            }

            /// <summary>
            /// The key is built from the field name's 要素２. For example, 要素２ "3" reads
            /// KZDAIR_T_5_3_11, and that text must equal a label exactly to match.
            /// </summary>
            private static string TaxKind(Print.OutRecClass outrec_, Lambda.DataManager dm_) {
                return dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S;
            }

            /// <summary>
            /// Splits the text by display width: half-width characters count 1 and all others count
            /// 2. Characters go to the upper line while the running width stays at or below 40.
            /// Eighteen full-width characters reach 36, the 19th reaches 38 and the 20th reaches
            /// 40, all upper; the 21st reaches 42 and goes lower. Since the width only grows, every
            /// later character also goes lower. Empty text yields two empty strings.
            /// </summary>
            private string[] DivideIninjyoText(Lambda.DataManager dm_) {
                string upperText = "";
                string lowerText = "";
                // When KZDAIR_T_8_1_9 is 1, two fixed phrases replace the entered text completely.
                if (dm_["KZDAIR_T_8_1_9"].I == 1) {
                    upperText = "納税証明書の交付請求に記載した";
                    lowerText = "証明書における一切の権限";
                } else {
                    string text = dm_["KZDAIR_T_8_1_6"].S;
                    int width = 0;
                    for (int i = 0; i < text.Length; i++) {
                        width += Lambda.Controls.Row.IsHalfWidth(text[i].ToString()) ? 1 : 2;
                        if (width <= 40) {
                            upperText += text[i].ToString();
                        } else {
                            lowerText += text[i].ToString();
                        }
                    }
                }
                return new string[] { upperText, lowerText };
            }
        }
    }
    #endregion
    #endregion

    #region//KZKSA用プリント
    #region//クラス　PrintKZKSA/DrawKZKSA
    internal class PrintKZKSA : Print.PrintClass {
        public PrintKZKSA(string id_, Lambda.DataManager dm_) : base(id_, dm_) {
            // The ID is cut to its first six characters, which all draw-class ids below build on.
            // Substring throws if id_ is shorter than six characters.
            base.ID = id_.Substring(0, 6);
            // Three draw classes are always added: the base ID, "_1" and "_2".
            drawClasses.Add(new DrawKZKSA(base.ID, PrintHojin.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZKSA(base.ID + "_1", PrintHojin.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZKSA(base.ID + "_2", PrintHojin.PRINTDATADLL, dm_));

            // The sixth character of the trimmed ID is parsed as a digit that selects KZTMP1 or
            // KZTMP2-style keys; a non-digit makes int.Parse throw.
            int kind = int.Parse(base.ID.Substring(5, 1));
            bool hasEntry = false;
            // Tables 6 and 7 are each checked for seven specific cells, and the first non-empty
            // one ends the search.
            for (int table = 6; table <= 7; table++) {
                if (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_4", kind, table)].S)
                    || !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_5", kind, table)].S)
                    || !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_3", kind, table)].S)
                    || !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_2_4", kind, table)].S)
                    || !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_2_3", kind, table)].S)
                    || !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_3_4", kind, table)].S)
                    || !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_3_3", kind, table)].S)) {
                    hasEntry = true;
                    break;
                }
            }
            if (hasEntry) {
                // The "_3" draw class is added only when one of those cells holds data, so its
                // layout is produced only then.
                drawClasses.Add(new DrawKZKSA(base.ID + "_3", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        private class DrawKZKSA : Print.DrawClass {
            public DrawKZKSA(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_) {
                onJudgeJyoken += new Print.DrawClass.judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_) {
                // This handler only rewrites text and never changes IsPrint, so visibility stays
                // as the base class set it.
                switch (outrec_.FieldName.ToString()) {
                    case "X_SEIRIBANGO":
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;
                    case "KZTMP1_T_1_1_16":
                    case "KZTMP1_T_1_1_21":
                    case "KZTMP2_T_1_1_16":
                    case "KZTMP2_T_1_1_21":
                        Lambda.Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    case "KZTMP1_T_1_1_103":
                    case "KZTMP1_T_1_1_105":
                    case "KZTMP1_T_1_1_109":
                    case "KZTMP2_T_1_1_103":
                    case "KZTMP2_T_1_1_105":
                    case "KZTMP2_T_1_1_109":
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                }
            }
        }
    }
    #endregion
    #endregion
}
