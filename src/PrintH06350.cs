/*
 * Defines five print classes, each adding one drawer that registers a Zero handler on
 * onJyokenZero. PrintH06370's drawer also registers JyokenPrint on onJudgeJyoken. Each Zero
 * handler returns true only for specific fields whose paired field has a nonzero C value, and
 * false otherwise. PrintH06350, PrintH06370, PrintH06510 and PrintH06511 each check a single pair.
 * PrintH06340 checks twenty-four fields in two groups. PrintH06370's JyokenPrint rewrites two
 * numeric fields to at most three decimals.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using G = Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
    // 「付表６−１　減価償却資産の償却額の計算に関する明細書」
	internal class PrintH06350 : PrintClass
	{
        public PrintH06350(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06350(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06350 : HojinDrawClass
        {
            public DrawH06350(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) 
            {
                // Registering Zero is this drawer's only addition to the base drawer.
                onJyokenZero += Zero;
            }


            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true for H06310_T_1_1_32 only when H06310_T_1_1_1 has a nonzero C value.
                // Every other field returns false.
                if (fieldname_.ToString() == "H06310_T_1_1_32" && dm_["H06310_T_1_1_1"].C != 0)
                {
                    return true;
                }
                
                return false;
            }
        }
    }

    internal class PrintH06370 : PrintClass
    {
        public PrintH06370(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06370(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06370 : HojinDrawClass
        {
            public DrawH06370(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Same single-pair rule, here H06320_T_1_1_21 depending on H06320_T_1_1_1.
                if (fieldname_.ToString() == "H06320_T_1_1_21" && dm_["H06320_T_1_1_1"].C != 0)
                {
                    return true;
                }

                return false;
            }

            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                decimal c;

                // Only H06320_T_1_1_32 and H06320_T_1_1_34 are reformatted. Other fields keep the
                // text they already have.
                if (outrec_.FieldName.ToString() == "H06320_T_1_1_32" || outrec_.FieldName.ToString() == "H06320_T_1_1_34")
                {
                    // Text[0] must parse as a decimal under the current culture, because
                    // decimal.Parse throws FormatException on any other text.
                    c = decimal.Parse(outrec_.Text[0]);
                    // The format drops trailing zeros and rounds to three decimals: 12.5000
                    // becomes 12.5, 3.14159 becomes 3.142, and 2.000 becomes 2.
                    outrec_.Text[0] = c.ToString("0.###");
                }
            }
        }
    }

    // 「付表６−３　少額の減価償却資産の取得価額の必要経費算入及び一括償却資産の必要経費算入に関する明細書」
    internal class PrintH06510 : PrintClass
    {
        public PrintH06510(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06510(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06510 : HojinDrawClass
        {
            public DrawH06510(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) 
            {
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true for H06510_T_1_1_3 only when H06510_T_1_1_1 has a nonzero C value.
                if (fieldname_.ToString() == "H06510_T_1_1_3" && dm_["H06510_T_1_1_1"].C != 0)
                {
                    return true;
                }

                return false;
            }
        }
    }

    // 「付表６−３　少額の取得価額の必要経費算入及び一括償却資産の必要経費算入に関する明細書」　法人用
    internal class PrintH06511 : PrintClass
    {
        public PrintH06511(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06511(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06511 : HojinDrawClass
        {
            public DrawH06511(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) 
            {
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Same rule as in PrintH06510, applied to the H06510_T_6_1 group: element 7
                // depends on element 1.
                if (fieldname_.ToString() == "H06510_T_6_1_7" && dm_["H06510_T_6_1_1"].C != 0)
                {
                    return true;
                }

                return false;
            }
        }			
    }

    // 「付表６−２　減価償却資産の償却額の計算に関する明細書（平成１９年３月３１日以前取得分）」
    internal class PrintH06340 : PrintClass
    {
        public PrintH06340(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06340(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06340 : HojinDrawClass
        {
            public DrawH06340(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) 
            {
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // In group 1 or 2, the fields ending _2_k and _4_k depend on the field ending
                // _3_(2k) of the same group. Example: H06340_T_1_2_3 and H06340_T_1_4_3 check
                // H06340_T_1_3_6.
                switch (fieldname_.ToString())
                {
                    case "H06340_T_1_2_1":
                    case "H06340_T_1_4_1":
                        if (dm_["H06340_T_1_3_2"].C != 0)
                        {
                            return true;
                        }

                        break;
                    case "H06340_T_1_2_2":
                    case "H06340_T_1_4_2":
                        if (dm_["H06340_T_1_3_4"].C != 0)
                        {
                            return true;
                        }

                        break;
                    case "H06340_T_1_2_3":
                    case "H06340_T_1_4_3":
                        if (dm_["H06340_T_1_3_6"].C != 0)
                        {
                            return true;
                        }

                        break;
                    case "H06340_T_1_2_4":
                    case "H06340_T_1_4_4":
                        if (dm_["H06340_T_1_3_8"].C != 0)
                        {
                            return true;
                        }

                        break;
                    case "H06340_T_1_2_5":
                    case "H06340_T_1_4_5":
                        if (dm_["H06340_T_1_3_10"].C != 0)
                        {
                            return true;
                        }

                        break;
                    case "H06340_T_1_2_6":
                    case "H06340_T_1_4_6":
                        if (dm_["H06340_T_1_3_12"].C != 0)
                        {
                            return true;
                        }

                        break;
                    // Group 2 repeats the group 1 pairing. Example: H06340_T_2_2_5 and
                    // H06340_T_2_4_5 check H06340_T_2_3_10.
                    case "H06340_T_2_2_1":
                    case "H06340_T_2_4_1":
                        if (dm_["H06340_T_2_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "H06340_T_2_2_2":
                    case "H06340_T_2_4_2":
                        if (dm_["H06340_T_2_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "H06340_T_2_2_3":
                    case "H06340_T_2_4_3":
                        if (dm_["H06340_T_2_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "H06340_T_2_2_4":
                    case "H06340_T_2_4_4":
                        if (dm_["H06340_T_2_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "H06340_T_2_2_5":
                    case "H06340_T_2_4_5":
                        if (dm_["H06340_T_2_3_10"].C != 0)
                        {
                            return true;
                        }

                        break;
                    case "H06340_T_2_2_6":
                    case "H06340_T_2_4_6":
                        if (dm_["H06340_T_2_3_12"].C != 0)
                        {
                            return true;
                        }

                        break;
                }

                // Any field outside the twenty-four listed, or one whose paired field is zero,
                // returns false.
                return false;
            }
        }
    }
}
