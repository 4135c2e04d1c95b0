/*
 * Customizes a form's fields through JyokenPrint on onJudgeJyoken. Four fields are rewritten by
 * Utility.GengoFromShort from their stored strings, and one field prints only when K01000_T_4_1_1
 * is zero. The Zero handler on onJyokenZero returns false for every field.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37 {
    class PrintHKANPU : PrintClass {
        public PrintHKANPU(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawHKANPU(this.ID, PrintHojin.PRINTDATADLL, dm_));
        }
        class DrawHKANPU : HojinDrawClass {
            public DrawHKANPU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {

                return false;
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {

                switch (outrec_.FieldName.ToString()) {

                    case "HKANPU_T_1_1_22":
                    case "HKANPU_T_1_1_23":
                    case "HKANPU_T_1_1_24":
                    case "HKANPU_T_1_1_25":
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;

                    case "K01000_T_1_1_54":
                        // Here the text is printed as stored, with no narrowing or padding; only
                        // its visibility depends on the flag.
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                }
            }
        }
    }
}
