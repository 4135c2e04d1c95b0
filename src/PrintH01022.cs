/*
 * Adjusts how individual fields print on the H01022 form: the constructor registers one drawing
 * class, and that class hooks two handlers into the drawing base. The base calls Zero with each
 * field name and current record, and calls JokenPrint with each output record, which the handler
 * may rewrite in place through the ref parameter.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintH01022 : PrintClass
    {
        public PrintH01022(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH01022(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH01022 : HojinDrawClass
        {
            private string ID_;
            public DrawH01022(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                ID_ = id_;
                onJyokenZero += Zero;
                onJudgeJyoken += JokenPrint;
            }
            /// <summary>
            /// Returns true for three named fields only when the linked value matches (flag 1, flag
            /// 0, or code 3); every other field gets false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H01020_T_6_4_4":
                        return (dm_["K01000_T_1_1_22"].I == 1);
                    case "H01020_T_6_4_7":
                        return (dm_["K01000_T_1_1_22"].I == 0);
                    case "H01020_T_1_2_6":
                        return dm_["X_SHINKOKUKBNkubunCD"].I == 3;
                }
                return false;
            }
            
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H01020_T_6_3_1":
                    case "H01020_T_6_3_2":
                    case "H01020_T_6_3_3":
                    case "H01020_T_6_3_4":
                    case "H01020_T_6_3_5":
                    case "H01020_T_8_2_1":
                        // '.'以降を切り捨て
                        if (outrec_.Text[0].IndexOf("." + "0") != -1)
                        {
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("." + "0"));
                        }
                        break;

                }
                // This check runs for every field, not just the cases above; with a 1000
                // truncation unit, "123" becomes "123,", and empty text is left empty.
                if (outrec_.OutFormat.切捨単位.Equals(1000))
                {
                    outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";

                }
                return;
            }
        }
    }
}
