/*
 * Prints a grid-based form from table "HSOSHI1". The drawer's record handler builds two type
 * labels from columns of the current row. The type text gains extra detail in parentheses only for
 * the values "適格" and "その他".
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintHSOSHI : PrintClassWithDgv
    {
        public PrintHSOSHI(string id, Lambda.DataManager dm)
            : base(id, dm, typeof(DrawHSOSHI), "HSOSHI1", "")
        { }

        private class DrawHSOSHI : DrawClassWithDgv
        {
            public DrawHSOSHI(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                this.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(this.JyokenPrint);
            }

            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // The row is read once, before the switch, for every field, including fields the
                // switch leaves alone.
                System.Data.DataRow dr = this.DataRows[0][recno_];

                switch (outrec_.FieldName.ToString())
                {
                    case "HSOSHI_D_1_C152":
                        //種別
                        string sType = dr["C152"].ToString();

                        //適格
                        if (sType == "適格")
                        {
                            string s2 = dr["C153"].ToString();
                            string s3 = dr["C154"].ToString();
                            outrec_.Text[0] = string.Format("{0}(法第2条{1}号{2}該当)", sType, string.IsNullOrEmpty(s2) ? "　" : s2, string.IsNullOrEmpty(s3) ? "　" : s3);
                        }

                        break;

                    case "HSOSHI_D_1_C168":
                        string type = dr["C168"].ToString();
                        if (type == "その他")
                        {
                            string s = dr["C169"].ToString();
                            outrec_.Text[0] = string.Format("{0}({1})", type, string.IsNullOrEmpty(s) ? "　" : s);
                        }

                        break;

                    default:
                        break;
                }
            }
        }

    }
}
