/*
 * Adds one draw class for this form. Its condition handler decides printing for a single field,
 * K01000_T_1_1_54, which shows only when K01000_T_4_1_1 is zero as an integer.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37{
    class Form06502Print: PrintClass{
        public Form06502Print(string id_, DataManager dm_):base(id_,dm_){
            drawClasses.Add(new Form06502Draw(id_,PrintHojin.PRINTDATADLL,dm_));
        }


        private class Form06502Draw : HojinDrawClass{
            public Form06502Draw(string id_, string printdll_, DataManager dm_):base(id_,printdll_,dm_){
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_){
                switch(outrec_.FieldName.ToString()){
                case "K01000_T_1_1_54":
                    // Other field names skip the switch and keep the IsPrint value they came in
                    // with.
                    outrec_.IsPrint=(dm_["K01000_T_4_1_1"].I==0);
                    break;
                }

            }
        }
    }
}
