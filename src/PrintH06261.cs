/*
 * Prints form H06261 through one drawer that registers JyokenPrint on onJudgeJyoken and Zero on
 * onJyokenZero. Zero returns true for a fixed set of H06260 fields when a related field has a
 * nonzero C value, and false for every other field.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using G = Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
    // 「分割基準に係る提出事務所等の明細書」
	internal class PrintH06261 : PrintClass
	{
        public PrintH06261(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// The drawer receives base.ID rather than the id_ argument.
			drawClasses.Add(new DrawH06261(base.ID, PrintHojin.PRINTDATADLL, dm_));
		}

        private class DrawH06261 : HojinDrawClass
        {
            public DrawH06261(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += Zero;
            }
            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Each case ties the field being drawn to the field or fields it depends on. Any
                // unlisted field, or a listed one whose dependencies are all zero, falls through
                // to false.
                switch (fieldname_.ToString())
                {
                    case "H06260_T_1_2_3":
                    case "H06260_T_5_2_5":
                    case "H06260_T_5_3_3":
                    case "H06260_T_1_2_11":
                        // The four fields in this group share a single dependency.
                        if (dm_["H06260_T_1_2_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "H06260_T_8_3_8":
                        if (dm_["H06260_T_8_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "H06260_T_6_13_1":
                    case "H06260_T_6_13_2":
                    case "H06260_T_6_13_3":
                    case "H06260_T_6_13_4":
                        // Both dependency names end with fieldname_.要素３ of the field being drawn,
                        // so the result varies with that value.
                        if (dm_["H06260_T_6_9_" + fieldname_.要素３].C != 0 ||
                            dm_["H06260_T_6_11_" + fieldname_.要素３].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "H06260_T_6_13_5":
                        // H06260_T_6_13_5 returns true if any of the twelve listed fields has a
                        // nonzero C value. These are suffixes 1 to 4 of the 6_2, 6_9 and 6_11
                        // groups.
                        if (dm_["H06260_T_6_2_1"].C != 0 || dm_["H06260_T_6_2_2"].C != 0 ||
                            dm_["H06260_T_6_2_3"].C != 0 || dm_["H06260_T_6_2_4"].C != 0 ||
                            dm_["H06260_T_6_9_1"].C != 0 || dm_["H06260_T_6_9_2"].C != 0 ||
                            dm_["H06260_T_6_9_3"].C != 0 || dm_["H06260_T_6_9_4"].C != 0 ||
                            dm_["H06260_T_6_11_1"].C != 0 || dm_["H06260_T_6_11_2"].C != 0 ||
                            dm_["H06260_T_6_11_3"].C != 0 || dm_["H06260_T_6_11_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                }

                return false;
            }
        }		
	}
}
