/*
 * Adjusts a form's fields as each record is judged, through JokenPrint on onJudgeJyoken. One field
 * is narrowed to half-width, padded to its fixed width and shown only when a flag field is zero.
 * Three fields are rewritten by Utility.GengoFromShort. Six amount fields are hidden when zero
 * and, for left-bracket records, moved left by their digit count, and one record prints only when
 * any of those six amounts is nonzero.
 */
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hojin37 {
    class PrintH18000 : PrintClass {
        public PrintH18000(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawH18000(this.ID, PrintHojin.PRINTDATADLL, dm_));
        }
        class DrawH18000 : HojinDrawClass {

            public DrawH18000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {


                this.onJudgeJyoken += JokenPrint;

            }
            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                switch (outrec_.FieldName.ToString()) {
                    case "K01000_T_1_1_54":
                        // Each full-width space becomes two half-width spaces before narrowing, so
                        // the text keeps its column width when padded to 固定桁数.
                        string str = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0].Replace("　", "  "), Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                        outrec_.Text[0] = str.PadRight(outrec_.OutFormat.固定桁数);
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                    case "K01000_T_1_1_65":
                    case "K01000_T_1_1_66":
                    case "H18000_T_1_1_108":
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;

                    case "H18000_T_1_2_1":
                    case "H18000_T_1_2_2":
                    case "H18000_T_1_2_3":
                    case "H18000_T_1_2_5":
                    case "H18000_T_1_2_6":
                    case "H18000_T_1_2_7":
                        if (dm_[outrec_.FieldName.ToString()].C == 0) {
                            outrec_.IsPrint = false;

                        }
                        else if (outrec_.Jyoken.個別判定要素 == "左括弧") {
                            // The bracket moves 3.08 units left for each digit past the first,
                            // capped at 11: a value printing as 12345 moves 4 × 3.08 = 12.32.
                            int numdig = Math.Min(11, dm_[outrec_.FieldName.ToString()].C.ToString().Length - 1);
                            outrec_.Range = new RectangleF(outrec_.Range.X - numdig * 3.08f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }

                        break;
                    case "H18000_T_999_1_1":
                        bool PrintFlag = false;
                        // Checks the same six amounts as the cases above, skipping 4, and stops at
                        // the first nonzero one.
                        for (int i = 1; i <= 7; i++) {
                            if (i == 4) {
                                continue;
                            }
                            if (dm_[string.Format("H18000_T_1_2_{0}", i)].C != 0) {
                                PrintFlag = true;
                                break;
                            }
                        }
                        outrec_.IsPrint = PrintFlag;

                        break;
                }
            }
        }
    }
}
