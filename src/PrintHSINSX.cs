/*
 * Rewrites form fields as each record is judged, through JyokenPrint on onJudgeJyoken. Field names
 * are normalized by swapping the drawer's ID for HSINSX, so one switch serves any ID. The cases
 * convert stored values with Utility.GengoFromShort, join paired fields into one formatted string
 * and hide a field unless a flag is zero. They also choose which of three X_ZEIRISHI layouts
 * prints from the JIMUSYONM and KATAGAKI values.
 */
using System;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hojin37 {
    class PrintHSINSX : PrintClass {

        public PrintHSINSX(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawHSINSX(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawHSINSX : HojinDrawClass {
            public DrawHSINSX(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.onJudgeJyoken += JyokenPrint;
            }
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {

                switch (outrec_.FieldName.ToString().Replace(this.ID, "HSINSX")) {

                    case "HSINSX_T_1_1_22":
                    case "HSINSX_T_1_1_23":
                    case "HSINSX_T_1_1_24":
                    case "HSINSX_T_1_1_25":
                    case "HSINSX_T_4_1_2":
                        // The lookup uses the field's real name, not the normalized one, so it
                        // reads the value stored under this drawer's ID.
                        outrec_.Text[0] = Utility.GengoFromShort(base.DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    case "K01000_T_1_1_44":
                        if ((dm_["K01000_T_1_1_44"].S != "") || (dm_["K01000_T_1_1_45"].S != "")) {
                            // Each part is right-aligned, three and four columns wide: "12" and
                            // "345" give " 12 －  345". When both parts are empty the text is left
                            // as it came.
                            outrec_.Text[0] = string.Format("{0, 3} － {1, 4}", dm_["K01000_T_1_1_44"].S, dm_["K01000_T_1_1_45"].S);
                        }
                        break;
                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                    case "K01000_T_1_1_46":
                        if ((dm_["K01000_T_1_1_46"].S != "") || (dm_["K01000_T_1_1_47"].S != "")) {
                            outrec_.Text[0] = string.Format("{0, 3} － {1, 4}", dm_["K01000_T_1_1_46"].S, dm_["K01000_T_1_1_47"].S);
                        }
                        break;
                    case "X_ZEIRISHIJIMUSYONM":
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (outrec_.Jyoken.個別判定要素 == "事務所名ブランク") {
                            // The three variants cover an empty office name with a title present,
                            // both empty, and both present; with an office name but no title, none
                            // of them prints.
                            outrec_.IsPrint = (dm_["X_ZEIRISHIJIMUSYONM"].S == "") && (dm_["X_ZEIRISHIKATAGAKI"].S != "");
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "事務所名＆肩書ブランク") {
                            outrec_.IsPrint = (dm_["X_ZEIRISHIJIMUSYONM"].S == "") && (dm_["X_ZEIRISHIKATAGAKI"].S == "");
                        }
                        else {
                            outrec_.IsPrint = (dm_["X_ZEIRISHIJIMUSYONM"].S != "") && (dm_["X_ZEIRISHIKATAGAKI"].S != "");
                        }
                        break;
                }
            }
        }
    }
}
