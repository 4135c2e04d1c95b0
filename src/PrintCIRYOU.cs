/*
 * Builds a print class that adds one drawing object sharing its id and data manager. That object
 * attaches a zero-condition handler that decides by field name, so only two fields can get a true
 * result.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Ptmbr = Hand.Fendevio.Lambda.PseudoTemplateManager.SerchModel;
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.LibZ;

namespace Hand.Fendevio.Hojin37
{
    class PrintCIRYOU : PrintClass
    {
        public PrintCIRYOU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawCIRYOU(id_, PrintHojin.PRINTDATADLL, dm_));

        }

        private class DrawCIRYOU : HojinDrawClass
        {
            public DrawCIRYOU(string id_, string printdll_, DataManager dm_) :
                base(id_, printdll_, dm_)
            {
                // The handler is subscribed once for each drawing object, when it is constructed.
                onJyokenZero += new JyokenZero(Zero);
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, Int32 recno_)
            {
                switch (fieldname_.ToString())
                {
                    case ("CIRYOU_T_1_1_10"):
                        return true;
                    case ("CIRYOU_T_1_1_8"):
                        // Field 8 depends on field 7: a C value of 0 on field 7 gives false, and 5
                        // gives true.
                        return (dm_["CIRYOU_T_1_1_7"].C != 0);

                    default:
                        return false;
                }
            }

        }
    }
}
