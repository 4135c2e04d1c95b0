/*
 * Sets up printing for report 06430 in the same shape: one nested draw object is registered, and
 * its two handlers are attached to the base draw class's events. One handler maps each listed
 * field name to a controlling amount in the shared Lambda.DataManager and answers whether that
 * amount's C value is nonzero. The other passes the S values of three fields through
 * Lambda.Utility.GengoFromShort.
 */
using Lambda = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class Report06430Print : Lambda.Print.PrintClass
    {
        public Report06430Print(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new Report06430Draw(id_, PrintHojin.PRINTDATADLL, dm_));
        }
            
        

        private class Report06430Draw : HojinDrawClass
        {
            public Report06430Draw(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            bool Zero(Lambda.Print.FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                // The whole field name is matched, so only the names listed below can yield true.
                switch (fieldname_.ToString())
                {
                    case "C06430_T_1_1_3":
                    case "C06430_T_2_8_12":
                        // Both of these fields depend on the single amount C06430_T_1_1_2.
                        if (dm_["C06430_T_1_1_2"].C != 0)
                            return true; //条件を満たしていれば表示
                        else
                            return false; //条件を満たしていなければ非表示
                    case "C06430_T_2_4_1":
                    case "C06430_T_2_4_2":
                    case "C06430_T_2_4_3":
                    case "C06430_T_2_4_4":
                    case "C06430_T_2_4_5":
                    case "C06430_T_2_4_6":
                    case "C06430_T_2_4_7":
                    case "C06430_T_2_4_8":
                    case "C06430_T_2_4_9":
                    case "C06430_T_2_4_10":
                    case "C06430_T_2_4_11":
                    case "C06430_T_2_4_12":
                        // The third part of the name picks the paired amount, so C06430_T_2_4_7
                        // checks C06430_T_2_3_7.
                        if (dm_[string.Format("C06430_T_2_3_{0}", fieldname_.要素３)].C != 0)
                            return true; //条件を満たしていれば表示
                        else
                            return false; //条件を満たしていなければ非表示
                    case "C06430_T_2_8_1":
                    case "C06430_T_2_8_2":
                    case "C06430_T_2_8_3":
                    case "C06430_T_2_8_4":
                    case "C06430_T_2_8_5":
                    case "C06430_T_2_8_6":
                    case "C06430_T_2_8_7":
                    case "C06430_T_2_8_8":
                    case "C06430_T_2_8_9":
                    case "C06430_T_2_8_10":
                    case "C06430_T_2_8_11":
                        // Likewise, C06430_T_2_8_5 checks C06430_T_2_7_5, while position 12 is
                        // absent here because it follows C06430_T_1_1_2 above.
                        if (dm_[string.Format("C06430_T_2_7_{0}", fieldname_.要素３)].C != 0)
                            return true; //条件を満たしていれば表示
                        else
                            return false; //条件を満たしていなければ非表示
                    default:
                        return false; //条件を満たしていない
                }
            }

            void JyokenPrint(
                ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // Only fields 101, 105 and 109 of C06430_T_4_2 are rewritten, and every other
                // field keeps its text.
                switch (outrec_.FieldName.ToString())
                {
                    case "C06430_T_4_2_101":
                    case "C06430_T_4_2_105":
                    case "C06430_T_4_2_109":
                        // Reads through the DataManager member rather than dm_, and replaces only
                        // the first text entry.
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        break;
                }
            }
        }
    }
}
