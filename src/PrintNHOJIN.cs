/*
 * Builds a payment-slip document. For the id "NHOJIN" it names the document and adds the NHOJI1
 * and NHOJI2 layouts, in that order, to one print job. Any other id gets a single layout. Each
 * layout hides cut-line elements, narrows the ID fields and formats both amount fields.
 */
using Microsoft.VisualBasic;
using GenkaData37;
using MahoujinShared37;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    public class PrintNHOJIN : PrintClass
    {
        public PrintNHOJIN(string id_, DataManager dm_)
            :base(id_, dm_)
        {
            if (id_ == "NHOJIN")
            {
                this.DocumentName = "法人税・地方法人税納付書";
                drawClasses.Add(new DrawNHOJIN("NHOJI1", PrintHojin.PRINTDATADLL, dm_));
                drawClasses.Add(new DrawNHOJIN("NHOJI2", PrintHojin.PRINTDATADLL, dm_));
                // Returning here keeps "NHOJIN" itself from being added as a third layout.
                return;
            }
            drawClasses.Add(new DrawNHOJIN(id_, PrintHojin.PRINTDATADLL, dm_));
           }

        class DrawNHOJIN : DrawClass
        {
            
            public DrawNHOJIN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.Jyoken.個別判定要素 == "切り取り線")
                {
                    // Elements marked "切り取り線" are always hidden in this document.
                    outrec_.IsPrint = false;
                    return;
                }

                string fieldname = outrec_.FieldName.ToString();
                if (fieldname == "NHOJIN_T_1_1_1" ||
                    fieldname == "X_SEIRIBANGO")
                {
                    // Converted to half-width and padded with trailing spaces to 固定桁数.
                    outrec_.Text[0] = Strings.StrConv(dm_[fieldname].S, VbStrConv.Narrow, 0).PadRight(outrec_.OutFormat.固定桁数);
                }
                else if (fieldname == "NHOJIN_T_1_1_8" ||
                    fieldname == "NHOJIN_T_1_1_15")
                {
                    // A zero amount leaves Text[0] as the base produced it. A nonzero one, such as
                    // 2000, becomes "\2000", right-aligned.
                    if (dm_[fieldname].C != 0)
                    {
                        outrec_.Text[0] = string.Format(@"\{0}", dm_[fieldname].C).PadLeft(outrec_.OutFormat.固定桁数);
                    }

                }

            }

        }
    }
}
