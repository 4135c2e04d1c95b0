/*
 * Builds a print class that adds one drawing object built from the same id and data manager. That
 * object subscribes a condition handler whose body is empty.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Ptmbr = Hand.Fendevio.Lambda.PseudoTemplateManager.SerchModel;
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.LibZ;

namespace Hand.Fendevio.Hojin37
{
    class PrintDKIHON : PrintClass
    {
        public PrintDKIHON(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawDKIHON(id_, PrintHojin.PRINTDATADLL, dm_));

        }

        private class DrawDKIHON : DrawClass
        {
            public DrawDKIHON(string id_, string printdll_, DataManager dm_) :
                base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }


            /// <summary>
            /// The record arrives by reference, but nothing here reassigns or changes it, so the
            /// caller's record is left as it was passed.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, Int32 recno_)
            {
            }

        }
    }
}
