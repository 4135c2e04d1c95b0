/*
 * Controls the H03010 form through one drawing class with two handlers. Zero answers per field
 * from other amounts in the DataManager, and JokenPrint appends a trailing comma to five amount
 * fields when they are truncated to thousands. The constructor passes the base ID property rather
 * than id_.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintH03010 : PrintClass
    {
        public PrintH03010(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH03010(ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH03010 : HojinDrawClass
        {
            public DrawH03010(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
                onJudgeJyoken += JokenPrint;
            }
            /// <summary>
            /// Each listed field yields true only when its source amount is nonzero; fields 27 and
            /// 28 share the same source.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H03010_T_1_1_30":
                        return dm_["H03010_T_1_1_29"].C != 0.00M;
                    case "H03010_T_1_1_8":
                        return dm_["H03010_T_1_1_2"].C != 0.00M;
                    case "H03010_T_1_1_28":
                    case "H03010_T_1_1_27":
                        return dm_["H03010_T_1_1_26"].C != 0.00M;
                    case "H03010_T_1_1_25":
                        // Both amounts must be nonzero; if either one is zero, the result is
                        // false.
                        return (dm_["H03010_T_1_1_7"].C != 0.00M) && (dm_["H03010_T_1_1_24"].C != 0.00M);
                }
                return false;
            }
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H03010_T_2_1_3":
                    case "H03010_T_2_1_4":
                    case "H03010_T_2_1_5":
                    case "H03010_T_2_1_6":
                    case "H03010_T_1_2_17":
                        // 千円単位の場合は ","を付加
                        if (outrec_.OutFormat.切捨単位.Equals(1000))
                        {
                            // For example, "4567" becomes "4567,", while empty text gets no comma.
                            outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
                        }
                        break;

                }
            }

        }
    }
}
