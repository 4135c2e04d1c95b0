/*
 * Rewrites the field store held by a DataManager in place, in one long fixed sequence. Execute
 * first hands D to ConvertChukanHIREN.Execute. It then writes literal and copied values into keyed
 * fields and shifts a set of numeric fields up by 6 with a ceiling of 12. It assigns
 * FieldAttribute marks to keyed fields and to A_ columns of rows in named tables, and zeros or
 * blanks table columns. Finally it passes a long list of keys to DeleteValue, some only when a
 * paired field's C is zero. The other methods only forward D to ConvertChukanHIREN or
 * ConvertOpen.DeleteFields, or do nothing, and the class holds no fields of its own.
 */
namespace Hand.Fendevio.Hojin37
{
    using System;
    using System.Data;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.FendevioCommon2;

    public partial class ConvertChukan
    {
        /// <summary>
        /// Runs the whole conversion on D as one ordered pass, and the order matters. Values that
        /// are copied or summed are read before their keys reach DeleteValue. Every attribute mark
        /// is set before the deletion run begins. Moving a block can therefore change what later
        /// steps see. It returns nothing: every change is made directly on D and on rows of the
        /// tables reached through D.T.Tables.
        /// </summary>
        public static void Execute(DataManager D)
        {
            // The whole body sits in one try block, so a failure at any step, such as a failed
            // cast, stops the sequence there. Writes made before the failure are not undone by the
            // catch, so D is left partly converted when the wrapped exception reaches the caller.
            try
            {
                // ConvertChukanHIREN.Execute gets D before anything else here, so every later
                // assignment in this method overwrites whatever that call left in the same key or
                // column.
                ConvertChukanHIREN.Execute(D);
                // Writes the literal "0" through SS without looking at the current value;
                // C20000_T_1_1_4 gets the same treatment further down, and neither key is passed
                // to DeleteValue afterwards.
                D["C06000_T_1_1_4"].SS = "0";

                // Copies the S value of C06230_T_1_7_10 into C06230_T_1_2_13 as it stands, with no
                // conversion or test in between.
                D["C06230_T_1_2_13"].SS = D["C06230_T_1_7_10"].S;

                // Shift rule for the twelve C06430_T_2_3 fields: a nonzero C is raised by 6 and
                // written back as text, while zero stays "0". For example C = 3 gives "9" and C =
                // 0 gives "0". Each line reads only its own key, so the twelve lines do not depend
                // on one another's order.
                D["C06430_T_2_3_1"].SS = (D["C06430_T_2_3_1"].C != 0 ? Convert.ToString(D["C06430_T_2_3_1"].C + 6) : "0");
                D["C06430_T_2_3_2"].SS = (D["C06430_T_2_3_2"].C != 0 ? Convert.ToString(D["C06430_T_2_3_2"].C + 6) : "0");
                D["C06430_T_2_3_3"].SS = (D["C06430_T_2_3_3"].C != 0 ? Convert.ToString(D["C06430_T_2_3_3"].C + 6) : "0");
                D["C06430_T_2_3_4"].SS = (D["C06430_T_2_3_4"].C != 0 ? Convert.ToString(D["C06430_T_2_3_4"].C + 6) : "0");
                D["C06430_T_2_3_5"].SS = (D["C06430_T_2_3_5"].C != 0 ? Convert.ToString(D["C06430_T_2_3_5"].C + 6) : "0");
                D["C06430_T_2_3_6"].SS = (D["C06430_T_2_3_6"].C != 0 ? Convert.ToString(D["C06430_T_2_3_6"].C + 6) : "0");
                D["C06430_T_2_3_7"].SS = (D["C06430_T_2_3_7"].C != 0 ? Convert.ToString(D["C06430_T_2_3_7"].C + 6) : "0");
                D["C06430_T_2_3_8"].SS = (D["C06430_T_2_3_8"].C != 0 ? Convert.ToString(D["C06430_T_2_3_8"].C + 6) : "0");
                D["C06430_T_2_3_9"].SS = (D["C06430_T_2_3_9"].C != 0 ? Convert.ToString(D["C06430_T_2_3_9"].C + 6) : "0");
                D["C06430_T_2_3_10"].SS = (D["C06430_T_2_3_10"].C != 0 ? Convert.ToString(D["C06430_T_2_3_10"].C + 6) : "0");
                D["C06430_T_2_3_11"].SS = (D["C06430_T_2_3_11"].C != 0 ? Convert.ToString(D["C06430_T_2_3_11"].C + 6) : "0");
                D["C06430_T_2_3_12"].SS = (D["C06430_T_2_3_12"].C != 0 ? Convert.ToString(D["C06430_T_2_3_12"].C + 6) : "0");
                // Cap pass for the twelve fields just shifted. Each test reads C again after the
                // SS write above, so if C returns the value just written, an input of 8 becomes 14
                // and is then set to "12". An input of 6 becomes 12 and is left alone, so inputs 1
                // to 6 end between 7 and 12.
                if (D["C06430_T_2_3_1"].C > 12)
                {
                    D["C06430_T_2_3_1"].SS = "12";
                }
                if (D["C06430_T_2_3_2"].C > 12)
                {
                    D["C06430_T_2_3_2"].SS = "12";
                }
                if (D["C06430_T_2_3_3"].C > 12)
                {
                    D["C06430_T_2_3_3"].SS = "12";
                }
                if (D["C06430_T_2_3_4"].C > 12)
                {
                    D["C06430_T_2_3_4"].SS = "12";
                }
                if (D["C06430_T_2_3_5"].C > 12)
                {
                    D["C06430_T_2_3_5"].SS = "12";
                }
                if (D["C06430_T_2_3_6"].C > 12)
                {
                    D["C06430_T_2_3_6"].SS = "12";
                }
                if (D["C06430_T_2_3_7"].C > 12)
                {
                    D["C06430_T_2_3_7"].SS = "12";
                }
                if (D["C06430_T_2_3_8"].C > 12)
                {
                    D["C06430_T_2_3_8"].SS = "12";
                }
                if (D["C06430_T_2_3_9"].C > 12)
                {
                    D["C06430_T_2_3_9"].SS = "12";
                }
                if (D["C06430_T_2_3_10"].C > 12)
                {
                    D["C06430_T_2_3_10"].SS = "12";
                }
                if (D["C06430_T_2_3_11"].C > 12)
                {
                    D["C06430_T_2_3_11"].SS = "12";
                }
                if (D["C06430_T_2_3_12"].C > 12)
                {
                    D["C06430_T_2_3_12"].SS = "12";
                }

                // Same shift by 6 for the C06430_T_2_7 block, which has eleven fields (1 to 11)
                // rather than twelve; a nonzero C of 2 becomes "8", and zero stays "0".
                D["C06430_T_2_7_1"].SS = (D["C06430_T_2_7_1"].C != 0 ? Convert.ToString(D["C06430_T_2_7_1"].C + 6) : "0");
                D["C06430_T_2_7_2"].SS = (D["C06430_T_2_7_2"].C != 0 ? Convert.ToString(D["C06430_T_2_7_2"].C + 6) : "0");
                D["C06430_T_2_7_3"].SS = (D["C06430_T_2_7_3"].C != 0 ? Convert.ToString(D["C06430_T_2_7_3"].C + 6) : "0");
                D["C06430_T_2_7_4"].SS = (D["C06430_T_2_7_4"].C != 0 ? Convert.ToString(D["C06430_T_2_7_4"].C + 6) : "0");
                D["C06430_T_2_7_5"].SS = (D["C06430_T_2_7_5"].C != 0 ? Convert.ToString(D["C06430_T_2_7_5"].C + 6) : "0");
                D["C06430_T_2_7_6"].SS = (D["C06430_T_2_7_6"].C != 0 ? Convert.ToString(D["C06430_T_2_7_6"].C + 6) : "0");
                D["C06430_T_2_7_7"].SS = (D["C06430_T_2_7_7"].C != 0 ? Convert.ToString(D["C06430_T_2_7_7"].C + 6) : "0");
                D["C06430_T_2_7_8"].SS = (D["C06430_T_2_7_8"].C != 0 ? Convert.ToString(D["C06430_T_2_7_8"].C + 6) : "0");
                D["C06430_T_2_7_9"].SS = (D["C06430_T_2_7_9"].C != 0 ? Convert.ToString(D["C06430_T_2_7_9"].C + 6) : "0");
                D["C06430_T_2_7_10"].SS = (D["C06430_T_2_7_10"].C != 0 ? Convert.ToString(D["C06430_T_2_7_10"].C + 6) : "0");
                D["C06430_T_2_7_11"].SS = (D["C06430_T_2_7_11"].C != 0 ? Convert.ToString(D["C06430_T_2_7_11"].C + 6) : "0");
                // Eleven caps matching the eleven shifted T_2_7 fields; each writes "12" only when
                // C, read after the shift, is above 12, so a field shifted from 10 to 16 ends as
                // "12".
                if (D["C06430_T_2_7_1"].C > 12)
                {
                    D["C06430_T_2_7_1"].SS = "12";
                }
                if (D["C06430_T_2_7_2"].C > 12)
                {
                    D["C06430_T_2_7_2"].SS = "12";
                }
                if (D["C06430_T_2_7_3"].C > 12)
                {
                    D["C06430_T_2_7_3"].SS = "12";
                }
                if (D["C06430_T_2_7_4"].C > 12)
                {
                    D["C06430_T_2_7_4"].SS = "12";
                }
                if (D["C06430_T_2_7_5"].C > 12)
                {
                    D["C06430_T_2_7_5"].SS = "12";
                }
                if (D["C06430_T_2_7_6"].C > 12)
                {
                    D["C06430_T_2_7_6"].SS = "12";
                }
                if (D["C06430_T_2_7_7"].C > 12)
                {
                    D["C06430_T_2_7_7"].SS = "12";
                }
                if (D["C06430_T_2_7_8"].C > 12)
                {
                    D["C06430_T_2_7_8"].SS = "12";
                }
                if (D["C06430_T_2_7_9"].C > 12)
                {
                    D["C06430_T_2_7_9"].SS = "12";
                }
                if (D["C06430_T_2_7_10"].C > 12)
                {
                    D["C06430_T_2_7_10"].SS = "12";
                }
                if (D["C06430_T_2_7_11"].C > 12)
                {
                    D["C06430_T_2_7_11"].SS = "12";
                }

                // The T_5_2 block (eight fields) and the T_5_6 block (five fields) are shifted by
                // the same rule in one run, thirteen keys in all, each nonzero C plus 6 and each
                // zero left as "0".
                D["C06430_T_5_2_1"].SS = (D["C06430_T_5_2_1"].C != 0 ? Convert.ToString(D["C06430_T_5_2_1"].C + 6) : "0");
                D["C06430_T_5_2_2"].SS = (D["C06430_T_5_2_2"].C != 0 ? Convert.ToString(D["C06430_T_5_2_2"].C + 6) : "0");
                D["C06430_T_5_2_3"].SS = (D["C06430_T_5_2_3"].C != 0 ? Convert.ToString(D["C06430_T_5_2_3"].C + 6) : "0");
                D["C06430_T_5_2_4"].SS = (D["C06430_T_5_2_4"].C != 0 ? Convert.ToString(D["C06430_T_5_2_4"].C + 6) : "0");
                D["C06430_T_5_2_5"].SS = (D["C06430_T_5_2_5"].C != 0 ? Convert.ToString(D["C06430_T_5_2_5"].C + 6) : "0");
                D["C06430_T_5_2_6"].SS = (D["C06430_T_5_2_6"].C != 0 ? Convert.ToString(D["C06430_T_5_2_6"].C + 6) : "0");
                D["C06430_T_5_2_7"].SS = (D["C06430_T_5_2_7"].C != 0 ? Convert.ToString(D["C06430_T_5_2_7"].C + 6) : "0");
                D["C06430_T_5_2_8"].SS = (D["C06430_T_5_2_8"].C != 0 ? Convert.ToString(D["C06430_T_5_2_8"].C + 6) : "0");
                D["C06430_T_5_6_1"].SS = (D["C06430_T_5_6_1"].C != 0 ? Convert.ToString(D["C06430_T_5_6_1"].C + 6) : "0");
                D["C06430_T_5_6_2"].SS = (D["C06430_T_5_6_2"].C != 0 ? Convert.ToString(D["C06430_T_5_6_2"].C + 6) : "0");
                D["C06430_T_5_6_3"].SS = (D["C06430_T_5_6_3"].C != 0 ? Convert.ToString(D["C06430_T_5_6_3"].C + 6) : "0");
                D["C06430_T_5_6_4"].SS = (D["C06430_T_5_6_4"].C != 0 ? Convert.ToString(D["C06430_T_5_6_4"].C + 6) : "0");
                D["C06430_T_5_6_5"].SS = (D["C06430_T_5_6_5"].C != 0 ? Convert.ToString(D["C06430_T_5_6_5"].C + 6) : "0");
                // Thirteen caps, one per key shifted just above and in the same order, T_5_2_1 to
                // T_5_2_8 then T_5_6_1 to T_5_6_5; a key added to the shift list needs its own cap
                // here, or its value can exceed 12.
                if (D["C06430_T_5_2_1"].C > 12)
                {
                    D["C06430_T_5_2_1"].SS = "12";
                }
                if (D["C06430_T_5_2_2"].C > 12)
                {
                    D["C06430_T_5_2_2"].SS = "12";
                }
                if (D["C06430_T_5_2_3"].C > 12)
                {
                    D["C06430_T_5_2_3"].SS = "12";
                }
                if (D["C06430_T_5_2_4"].C > 12)
                {
                    D["C06430_T_5_2_4"].SS = "12";
                }
                if (D["C06430_T_5_2_5"].C > 12)
                {
                    D["C06430_T_5_2_5"].SS = "12";
                }
                if (D["C06430_T_5_2_6"].C > 12)
                {
                    D["C06430_T_5_2_6"].SS = "12";
                }
                if (D["C06430_T_5_2_7"].C > 12)
                {
                    D["C06430_T_5_2_7"].SS = "12";
                }
                if (D["C06430_T_5_2_8"].C > 12)
                {
                    D["C06430_T_5_2_8"].SS = "12";
                }
                // The caps for T_5_6 follow directly after those for T_5_2; each test reads only
                // its own key, so the split between the two blocks has no effect on the results.
                if (D["C06430_T_5_6_1"].C > 12)
                {
                    D["C06430_T_5_6_1"].SS = "12";
                }
                if (D["C06430_T_5_6_2"].C > 12)
                {
                    D["C06430_T_5_6_2"].SS = "12";
                }
                if (D["C06430_T_5_6_3"].C > 12)
                {
                    D["C06430_T_5_6_3"].SS = "12";
                }
                if (D["C06430_T_5_6_4"].C > 12)
                {
                    D["C06430_T_5_6_4"].SS = "12";
                }
                if (D["C06430_T_5_6_5"].C > 12)
                {
                    D["C06430_T_5_6_5"].SS = "12";
                }
                
                // Literal "0" for C20000_T_1_1_4, parallel to C06000_T_1_1_4 at the start of the
                // method.
                D["C20000_T_1_1_4"].SS = "0";

                // Literal "0" writes for single keys, interleaved with copies; none of the literal
                // targets in this stretch is passed to DeleteValue later, so these values survive
                // the method.
                D["H01010_T_6_1_6"].SS = "0";
                D["H01010_T_11_1_1"].SS = "0";
                D["H04000_T_14_1_1"].SS = "0";
                // Adds the C values of H07010_T_2_2_1 and H07010_T_2_2_2 and stores the sum as
                // text; 1200 and 300 give "1500". This runs before the DeleteValue call for
                // H07010_T_2_2_1 near the end. H04000_T_8_3_1 to 8_3_3 are sent to DeleteValue
                // later, but 8_3_4, the target here, is not.
                D["H04000_T_8_3_4"].SS = Convert.ToString(D["H07010_T_2_2_1"].C + D["H07010_T_2_2_2"].C);
                D["H05010_T_4_1_1"].SS = "0";
                // Three straight copies of S from H01010 keys into H05020 and H06010 keys. None of
                // the three sources and none of the three targets is passed to DeleteValue later,
                // so both sides keep their values through the method.
                D["H05020_T_1_3_1"].SS = D["H01010_T_1_1_16"].S;
                D["H05020_T_1_3_5"].SS = D["H01010_T_8_1_11"].S;
                D["H06010_T_1_3_15"].SS = D["H01010_T_1_2_1"].S;

                // Copies S of K01000_T_1_1_11 into H06290_T_1_1_19. The source gets a TypeT mark
                // of its own later. The target is not among the H06290_T_1_1 keys sent to
                // DeleteValue; items 4, 8, 15, 20 and 22 of that group are.
                D["H06290_T_1_1_19"].SS = D["K01000_T_1_1_11"].S;

                // H07030_T_1_1_1 only receives this literal; other H07030 keys get TypeT marks or
                // go to DeleteValue later, but no later step names this one.
                D["H07030_T_1_1_1"].SS = "0";

                // Eight literal "0" writes: T_3_1_1 and T_3_1_2 for each of H16010, H16020, H16040
                // and H16060, the same two suffixes in every group.
                D["H16010_T_3_1_1"].SS = "0";
                D["H16010_T_3_1_2"].SS = "0";
                D["H16020_T_3_1_1"].SS = "0";
                D["H16020_T_3_1_2"].SS = "0";
                D["H16040_T_3_1_1"].SS = "0";
                D["H16040_T_3_1_2"].SS = "0";
                D["H16060_T_3_1_1"].SS = "0";
                D["H16060_T_3_1_2"].SS = "0";

                // K01000_T_1_1_2 and K01000_T_4_1_3 are set to "0". In the same group, T_1_1_11 is
                // copied above and marked later, T_1_1_12 is marked, and T_1_1_18 goes to
                // DeleteValue.
                D["K01000_T_1_1_2"].SS = "0";

                D["K01000_T_4_1_3"].SS = "0";

                // NKYOTU_T_1_1_1 gets the literal "3", not "0"; its neighbours NKYOTU_T_1_1_4 to
                // 1_1_7 are passed to DeleteValue near the end, while this key is not.
                D["NKYOTU_T_1_1_1"].SS = "3";

                // HTEKIY_T_1_1_3 is a single keyed field set to "0"; the rows of the HTEKIY1 table
                // get their own pass further down.
                D["HTEKIY_T_1_1_3"].SS = "0";

                // From here up to the Kind and TypeN assignments, each statement sets only the A
                // member of one key to FieldAttribute.TypeT; no value is read or written. Many of
                // these keys are also passed to DeleteValue later. This whole block runs before
                // the deletion run, so such keys always get the mark first.
                D["CIRYOU_T_1_1_1"].A = FieldAttribute.TypeT;
                D["CIRYOU_T_1_1_7"].A = FieldAttribute.TypeT;
                D["CIRYOU_T_1_1_9"].A = FieldAttribute.TypeT;
                // C06230_T_1_2_11 is marked here and is also the first key of the deletion run, so
                // both steps touch it, in that order.
                D["C06230_T_1_2_11"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_1"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_2"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_3"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_4"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_5"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_6"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_7"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_8"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_9"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_10"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_12"].A = FieldAttribute.TypeT;
                D["C06230_T_1_6_13"].A = FieldAttribute.TypeT;
                // C06430 marks cover T_1_1 items 1 to 3, T_3_1 items 1 to 3, T_5_1 items 1 to 4,
                // T_5_4 even items 2 to 8, T_5_5 items 1 to 3 and T_5_8 items 3 and 5. None of
                // them is one of the T_2_3, T_2_7, T_5_2 or T_5_6 fields shifted above.
                D["C06430_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06430_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06430_T_1_1_3"].A = FieldAttribute.TypeT;
                D["C06430_T_3_1_1"].A = FieldAttribute.TypeT;
                D["C06430_T_3_1_2"].A = FieldAttribute.TypeT;
                D["C06430_T_3_1_3"].A = FieldAttribute.TypeT;
                D["C06430_T_5_1_1"].A = FieldAttribute.TypeT;
                D["C06430_T_5_1_2"].A = FieldAttribute.TypeT;
                D["C06430_T_5_1_3"].A = FieldAttribute.TypeT;
                D["C06430_T_5_1_4"].A = FieldAttribute.TypeT;
                // The $ prefix on these literals has no interpolation holes, so each key is
                // exactly the plain string shown; adding or dropping the prefix does not change
                // the lookup.
                D[$"C06430_T_5_4_2"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_4_4"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_4_6"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_4_8"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_5_1"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_5_2"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_5_3"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_8_3"].A = FieldAttribute.TypeT;
                D[$"C06430_T_5_8_5"].A = FieldAttribute.TypeT;
                // Twenty C06500_T_1_1 keys are marked. All of them except items 20 and 25 are
                // passed to DeleteValue later, so in this group only T_1_1_20 and T_1_1_25 keep a
                // mark without a later DeleteValue call.
                D["C06500_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_6"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_9"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_10"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_12"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_14"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_17"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_20"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_21"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_25"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_26"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_28"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_29"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_31"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_32"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_34"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_37"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_38"].A = FieldAttribute.TypeT;
                D["C06500_T_1_1_39"].A = FieldAttribute.TypeT;
                // C06501 uses the C06500 list without item 21, nineteen keys. Its later deletions
                // match the C06500 deletions, so again only items 20 and 25 are marked and never
                // sent.
                D["C06501_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_6"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_9"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_10"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_12"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_14"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_17"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_20"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_25"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_26"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_28"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_29"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_31"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_32"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_34"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_37"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_38"].A = FieldAttribute.TypeT;
                D["C06501_T_1_1_39"].A = FieldAttribute.TypeT;
                // C06502 drops items 21, 25 and 26 from the C06500 list, leaving seventeen keys.
                // All of them except T_1_1_20 are among C06502's later deletions, so T_1_1_20 is
                // the only one left marked and not sent.
                D["C06502_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_6"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_9"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_10"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_12"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_14"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_17"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_20"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_28"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_29"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_31"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_32"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_34"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_37"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_38"].A = FieldAttribute.TypeT;
                D["C06502_T_1_1_39"].A = FieldAttribute.TypeT;
                // C06520 gets twelve marks. C06521 and C06526 below share five of its suffixes
                // (1_1_5, 1_1_10, 1_1_11, 1_2_4, 1_2_9), and C06520 adds 1_2_1 and items 1 to 3 of
                // T_2_2 and T_2_3. No mark from C06520 through C06527 is passed to DeleteValue
                // later.
                D["C06520_T_1_1_5"].A = FieldAttribute.TypeT;
                D["C06520_T_1_1_10"].A = FieldAttribute.TypeT;
                D["C06520_T_1_1_11"].A = FieldAttribute.TypeT;
                D["C06520_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06520_T_1_2_4"].A = FieldAttribute.TypeT;
                D["C06520_T_1_2_9"].A = FieldAttribute.TypeT;
                D["C06520_T_2_2_1"].A = FieldAttribute.TypeT;
                D["C06520_T_2_2_2"].A = FieldAttribute.TypeT;
                D["C06520_T_2_2_3"].A = FieldAttribute.TypeT;
                D["C06520_T_2_3_1"].A = FieldAttribute.TypeT;
                D["C06520_T_2_3_2"].A = FieldAttribute.TypeT;
                D["C06520_T_2_3_3"].A = FieldAttribute.TypeT;
                D["C06521_T_1_1_5"].A = FieldAttribute.TypeT;
                D["C06521_T_1_1_10"].A = FieldAttribute.TypeT;
                D["C06521_T_1_1_11"].A = FieldAttribute.TypeT;
                D["C06521_T_1_2_4"].A = FieldAttribute.TypeT;
                D["C06521_T_1_2_9"].A = FieldAttribute.TypeT;
                D["C06526_T_1_1_5"].A = FieldAttribute.TypeT;
                D["C06526_T_1_1_10"].A = FieldAttribute.TypeT;
                D["C06526_T_1_1_11"].A = FieldAttribute.TypeT;
                D["C06526_T_1_2_4"].A = FieldAttribute.TypeT;
                D["C06526_T_1_2_9"].A = FieldAttribute.TypeT;
                // C06522, C06525 and C06527 each get the same nine suffixes. In T_3_1, items 4 to
                // 6 are marked while 1 to 3 and 7 to 9 are deleted later. In T_3_2, items 4 and 5
                // are marked and 1 to 3 are deleted, and in T_2_1 item 4 is marked while 1 to 3
                // are deleted.
                D["C06522_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06522_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06522_T_2_2_3"].A = FieldAttribute.TypeT;
                D["C06522_T_2_2_4"].A = FieldAttribute.TypeT;
                D["C06522_T_3_1_4"].A = FieldAttribute.TypeT;
                D["C06522_T_3_1_5"].A = FieldAttribute.TypeT;
                D["C06522_T_3_1_6"].A = FieldAttribute.TypeT;
                D["C06522_T_3_2_4"].A = FieldAttribute.TypeT;
                D["C06522_T_3_2_5"].A = FieldAttribute.TypeT;
                D["C06525_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06525_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06525_T_2_2_3"].A = FieldAttribute.TypeT;
                D["C06525_T_2_2_4"].A = FieldAttribute.TypeT;
                D["C06525_T_3_1_4"].A = FieldAttribute.TypeT;
                D["C06525_T_3_1_5"].A = FieldAttribute.TypeT;
                D["C06525_T_3_1_6"].A = FieldAttribute.TypeT;
                D["C06525_T_3_2_4"].A = FieldAttribute.TypeT;
                D["C06525_T_3_2_5"].A = FieldAttribute.TypeT;
                D["C06527_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06527_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06527_T_2_2_3"].A = FieldAttribute.TypeT;
                D["C06527_T_2_2_4"].A = FieldAttribute.TypeT;
                D["C06527_T_3_1_4"].A = FieldAttribute.TypeT;
                D["C06527_T_3_1_5"].A = FieldAttribute.TypeT;
                D["C06527_T_3_1_6"].A = FieldAttribute.TypeT;
                D["C06527_T_3_2_4"].A = FieldAttribute.TypeT;
                D["C06527_T_3_2_5"].A = FieldAttribute.TypeT;
                // C06523 gets five scattered marks; its only later deletions are T_2_2_4 and
                // T_2_2_5, next to the marked T_2_2_7.
                D["C06523_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06523_T_1_1_4"].A = FieldAttribute.TypeT;
                D["C06523_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06523_T_2_2_7"].A = FieldAttribute.TypeT;
                D["C06523_T_4_1_1"].A = FieldAttribute.TypeT;
                // The marked C06524_T_1_1 suffixes are 101, 2, 3, 4, 105, 6, 7, 8 and 10, in that
                // order. Item 9 is absent from the list, and C06524_T_1_1_9 is the one key of this
                // group passed to DeleteValue later.
                D["C06524_T_1_1_101"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_3"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_4"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_105"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_6"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_7"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_8"].A = FieldAttribute.TypeT;
                D["C06524_T_1_1_10"].A = FieldAttribute.TypeT;
                D["C06524_T_1_2_10"].A = FieldAttribute.TypeT;
                // C06565 marks suffixes 1_1_2, 2_6_1, 2_6_2, 3_7_2 and 3_7_3, the same five that
                // H06600 receives further down. Both groups also have T_2_1_1 to 2_1_3, T_3_2_1,
                // T_3_3_1 and T_3_4_1 sent to DeleteValue later.
                D["C06565_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06565_T_2_6_1"].A = FieldAttribute.TypeT;
                D["C06565_T_2_6_2"].A = FieldAttribute.TypeT;
                D["C06565_T_3_7_2"].A = FieldAttribute.TypeT;
                D["C06565_T_3_7_3"].A = FieldAttribute.TypeT;
                // C06900 and C06901 each get nineteen marks with identical suffixes: T_1_2_11,
                // T_1_3_1 to 10, T_2_1_1 to 4, T_2_2_101 and T_2_2_2 to 4. T_2_1_2 of each group
                // is marked here and also sent to DeleteValue later.
                D["C06900_T_1_2_11"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_1"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_2"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_3"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_4"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_5"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_6"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_7"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_8"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_9"].A = FieldAttribute.TypeT;
                D["C06900_T_1_3_10"].A = FieldAttribute.TypeT;
                D["C06900_T_2_1_1"].A = FieldAttribute.TypeT;
                D[$"C06900_T_2_2_101"].A = FieldAttribute.TypeT;
                D["C06900_T_2_2_2"].A = FieldAttribute.TypeT;
                D["C06900_T_2_2_3"].A = FieldAttribute.TypeT;
                D["C06900_T_2_2_4"].A = FieldAttribute.TypeT;
                D["C06900_T_2_1_2"].A = FieldAttribute.TypeT;
                D["C06900_T_2_1_3"].A = FieldAttribute.TypeT;
                D["C06900_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06901_T_1_2_11"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_1"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_2"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_3"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_4"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_5"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_6"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_7"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_8"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_9"].A = FieldAttribute.TypeT;
                D["C06901_T_1_3_10"].A = FieldAttribute.TypeT;
                D["C06901_T_2_1_1"].A = FieldAttribute.TypeT;
                D[$"C06901_T_2_2_101"].A = FieldAttribute.TypeT;
                D["C06901_T_2_2_2"].A = FieldAttribute.TypeT;
                D["C06901_T_2_2_3"].A = FieldAttribute.TypeT;
                D["C06901_T_2_2_4"].A = FieldAttribute.TypeT;
                D["C06901_T_2_1_2"].A = FieldAttribute.TypeT;
                D["C06901_T_2_1_3"].A = FieldAttribute.TypeT;
                D["C06901_T_2_1_4"].A = FieldAttribute.TypeT;
                // C06902 and C06903 each get twenty-nine marks: T_2_1_3 and 4, then items 2 to 10
                // of T_3_2, T_3_3 and T_3_5. Item 1 of those three runs is not marked, and no key
                // of these two groups is deleted later.
                D["C06902_T_2_1_3"].A = FieldAttribute.TypeT;
                D["C06902_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_2"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_3"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_4"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_5"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_6"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_7"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_8"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_9"].A = FieldAttribute.TypeT;
                D["C06902_T_3_2_10"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_2"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_3"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_4"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_5"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_6"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_7"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_8"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_9"].A = FieldAttribute.TypeT;
                D["C06902_T_3_3_10"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_2"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_3"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_4"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_5"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_6"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_7"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_8"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_9"].A = FieldAttribute.TypeT;
                D["C06902_T_3_5_10"].A = FieldAttribute.TypeT;
                D["C06903_T_2_1_3"].A = FieldAttribute.TypeT;
                D["C06903_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_2"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_3"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_4"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_5"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_6"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_7"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_8"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_9"].A = FieldAttribute.TypeT;
                D["C06903_T_3_2_10"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_2"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_3"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_4"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_5"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_6"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_7"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_8"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_9"].A = FieldAttribute.TypeT;
                D["C06903_T_3_3_10"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_2"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_3"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_4"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_5"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_6"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_7"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_8"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_9"].A = FieldAttribute.TypeT;
                D["C06903_T_3_5_10"].A = FieldAttribute.TypeT;
                // C06110 and C06111 each get the same twenty-two marks. Fifteen of them in each
                // group go to DeleteValue later: T_1_1_1 to 5, T_2_1_1 to 5, T_3_2_1 to 3, and
                // T_3_3_1 and 2. That leaves T_1_2_1, T_1_2_2, T_2_2_1, T_2_2_2, T_3_1_1, T_3_3_3
                // and T_3_3_5 marked and never sent.
                D["C06110_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06110_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06110_T_1_1_3"].A = FieldAttribute.TypeT;
                D["C06110_T_1_1_4"].A = FieldAttribute.TypeT;
                D["C06110_T_1_1_5"].A = FieldAttribute.TypeT;
                D["C06110_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06110_T_1_2_2"].A = FieldAttribute.TypeT;
                D["C06110_T_2_1_1"].A = FieldAttribute.TypeT;
                D["C06110_T_2_1_2"].A = FieldAttribute.TypeT;
                D["C06110_T_2_1_3"].A = FieldAttribute.TypeT;
                D["C06110_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06110_T_2_1_5"].A = FieldAttribute.TypeT;
                D["C06110_T_2_2_1"].A = FieldAttribute.TypeT;
                D["C06110_T_2_2_2"].A = FieldAttribute.TypeT;
                D["C06110_T_3_1_1"].A = FieldAttribute.TypeT;
                D["C06110_T_3_2_1"].A = FieldAttribute.TypeT;
                D["C06110_T_3_2_2"].A = FieldAttribute.TypeT;
                D["C06110_T_3_2_3"].A = FieldAttribute.TypeT;
                D["C06110_T_3_3_1"].A = FieldAttribute.TypeT;
                D["C06110_T_3_3_2"].A = FieldAttribute.TypeT;
                D["C06110_T_3_3_3"].A = FieldAttribute.TypeT;
                D["C06110_T_3_3_5"].A = FieldAttribute.TypeT;
                D["C06111_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06111_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06111_T_1_1_3"].A = FieldAttribute.TypeT;
                D["C06111_T_1_1_4"].A = FieldAttribute.TypeT;
                D["C06111_T_1_1_5"].A = FieldAttribute.TypeT;
                D["C06111_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06111_T_1_2_2"].A = FieldAttribute.TypeT;
                D["C06111_T_2_1_1"].A = FieldAttribute.TypeT;
                D["C06111_T_2_1_2"].A = FieldAttribute.TypeT;
                D["C06111_T_2_1_3"].A = FieldAttribute.TypeT;
                D["C06111_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06111_T_2_1_5"].A = FieldAttribute.TypeT;
                D["C06111_T_2_2_1"].A = FieldAttribute.TypeT;
                D["C06111_T_2_2_2"].A = FieldAttribute.TypeT;
                D["C06111_T_3_1_1"].A = FieldAttribute.TypeT;
                D["C06111_T_3_2_1"].A = FieldAttribute.TypeT;
                D["C06111_T_3_2_2"].A = FieldAttribute.TypeT;
                D["C06111_T_3_2_3"].A = FieldAttribute.TypeT;
                D["C06111_T_3_3_1"].A = FieldAttribute.TypeT;
                D["C06111_T_3_3_2"].A = FieldAttribute.TypeT;
                D["C06111_T_3_3_3"].A = FieldAttribute.TypeT;
                D["C06111_T_3_3_5"].A = FieldAttribute.TypeT;
                // C06112 gets the C06110 marks without T_1_2_2, T_2_2_2, T_3_3_3 and T_3_3_5,
                // eighteen keys. Its later deletions are wider, so among these marks only T_1_2_1,
                // T_2_2_1 and T_3_1_1 are not sent to DeleteValue.
                D["C06112_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C06112_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C06112_T_1_1_3"].A = FieldAttribute.TypeT;
                D["C06112_T_1_1_4"].A = FieldAttribute.TypeT;
                D["C06112_T_1_1_5"].A = FieldAttribute.TypeT;
                D["C06112_T_1_2_1"].A = FieldAttribute.TypeT;
                D["C06112_T_2_1_1"].A = FieldAttribute.TypeT;
                D["C06112_T_2_1_2"].A = FieldAttribute.TypeT;
                D["C06112_T_2_1_3"].A = FieldAttribute.TypeT;
                D["C06112_T_2_1_4"].A = FieldAttribute.TypeT;
                D["C06112_T_2_1_5"].A = FieldAttribute.TypeT;
                D["C06112_T_2_2_1"].A = FieldAttribute.TypeT;
                D["C06112_T_3_1_1"].A = FieldAttribute.TypeT;
                D["C06112_T_3_2_1"].A = FieldAttribute.TypeT;
                D["C06112_T_3_2_2"].A = FieldAttribute.TypeT;
                D["C06112_T_3_2_3"].A = FieldAttribute.TypeT;
                D["C06112_T_3_3_1"].A = FieldAttribute.TypeT;
                D["C06112_T_3_3_2"].A = FieldAttribute.TypeT;
                // C07200 and C20400 get the same eight-key shape, except that C07200 marks
                // T_1_1_13 and C20400 marks T_1_1_14. Later, C07200_T_1_1_14 and C20400_T_1_1_15,
                // the next number in each, go to DeleteValue, as does T_2_4_17 of both.
                D["C07200_T_1_1_13"].A = FieldAttribute.TypeT;
                D["C07200_T_2_3_1"].A = FieldAttribute.TypeT;
                D["C07200_T_2_3_2"].A = FieldAttribute.TypeT;
                D["C07200_T_2_3_3"].A = FieldAttribute.TypeT;
                D["C07200_T_2_3_4"].A = FieldAttribute.TypeT;
                D["C07200_T_2_3_5"].A = FieldAttribute.TypeT;
                D["C07200_T_2_3_6"].A = FieldAttribute.TypeT;
                D["C07200_T_2_4_7"].A = FieldAttribute.TypeT;
                // C07201 marks T_1_1_21 and 22 and T_2_3_1 to 12 here, plus T_2_4_15 and 16 a few
                // lines below. Its later deletions are T_1_1_23, T_1_1_24, T_2_4_45 and T_2_4_46,
                // so none of its marks is deleted.
                D["C07201_T_1_1_21"].A = FieldAttribute.TypeT;
                D["C07201_T_1_1_22"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_1"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_2"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_3"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_4"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_5"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_6"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_7"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_8"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_9"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_10"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_11"].A = FieldAttribute.TypeT;
                D["C07201_T_2_3_12"].A = FieldAttribute.TypeT;
                D["C07210_T_1_1_1"].A = FieldAttribute.TypeT;
                D["C07210_T_1_1_2"].A = FieldAttribute.TypeT;
                D["C07210_T_1_1_3"].A = FieldAttribute.TypeT;
                D["C07210_T_1_1_4"].A = FieldAttribute.TypeT;
                // These two C07201 marks sit after the C07210 ones; each statement sets only one
                // key's A, so where they sit in the list has no effect.
                D["C07201_T_2_4_15"].A = FieldAttribute.TypeT;
                D["C07201_T_2_4_16"].A = FieldAttribute.TypeT;
                D["C20400_T_1_1_14"].A = FieldAttribute.TypeT;
                D["C20400_T_2_3_1"].A = FieldAttribute.TypeT;
                D["C20400_T_2_3_2"].A = FieldAttribute.TypeT;
                D["C20400_T_2_3_3"].A = FieldAttribute.TypeT;
                D["C20400_T_2_3_4"].A = FieldAttribute.TypeT;
                D["C20400_T_2_3_5"].A = FieldAttribute.TypeT;
                D["C20400_T_2_3_6"].A = FieldAttribute.TypeT;
                D["C20400_T_2_4_7"].A = FieldAttribute.TypeT;
                // CKYOTU gets eleven marks. T_2_1_1, T_2_1_2 and T_2_1_5 are marked and then sent
                // to DeleteValue later, together with T_2_1_3 and 4. T_2_1_6 is marked and kept.
                D["CKYOTU_T_1_1_1"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_1_1_2"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_1_1_3"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_1_1_5"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_2_1_1"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_2_1_2"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_2_1_5"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_2_1_6"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_7_1_7"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_7_1_8"].A = FieldAttribute.TypeT;
                D["CKYOTU_T_7_1_9"].A = FieldAttribute.TypeT;
                // DSOUFU_T_1_1 items 2 to 5 and 8 are marked; no DSOUFU key is passed to
                // DeleteValue later.
                D["DSOUFU_T_1_1_2"].A = FieldAttribute.TypeT;
                D["DSOUFU_T_1_1_3"].A = FieldAttribute.TypeT;
                D["DSOUFU_T_1_1_4"].A = FieldAttribute.TypeT;
                D["DSOUFU_T_1_1_5"].A = FieldAttribute.TypeT;
                D["DSOUFU_T_1_1_8"].A = FieldAttribute.TypeT;
                // Sixteen H01010 marks. Five of them, T_1_1_19, T_1_2_3, T_4_1_2, T_8_1_14 and
                // T_12_1_1, are also sent to DeleteValue later. H01010_T_1_2_4 and T_8_1_7 get
                // FieldAttribute.Kind further down instead, and T_8_1_7 is deleted as well.
                D["H01010_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H01010_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H01010_T_1_1_19"].A = FieldAttribute.TypeT;
                D["H01010_T_1_2_3"].A = FieldAttribute.TypeT;
                D["H01010_T_2_2_1"].A = FieldAttribute.TypeT;
                D["H01010_T_2_2_2"].A = FieldAttribute.TypeT;
                D["H01010_T_2_2_3"].A = FieldAttribute.TypeT;
                D["H01010_T_4_1_2"].A = FieldAttribute.TypeT;
                D["H01010_T_4_2_1"].A = FieldAttribute.TypeT;
                D["H01010_T_5_2_2"].A = FieldAttribute.TypeT;
                D["H01010_T_8_1_3"].A = FieldAttribute.TypeT;
                D["H01010_T_8_1_14"].A = FieldAttribute.TypeT;
                D["H01010_T_8_2_1"].A = FieldAttribute.TypeT;
                D["H01010_T_9_2_1"].A = FieldAttribute.TypeT;
                D["H01010_T_9_2_2"].A = FieldAttribute.TypeT;
                D["H01010_T_12_1_1"].A = FieldAttribute.TypeT;
                // Thirteen H01020 marks; T_1_2_2, T_3_1_3 and T_7_1_3 are among the H01020 keys
                // sent to DeleteValue later. T_7_2_1 is marked, while its neighbour T_7_2_2 is
                // deleted.
                D["H01020_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H01020_T_1_1_8"].A = FieldAttribute.TypeT;
                D["H01020_T_1_2_2"].A = FieldAttribute.TypeT;
                D["H01020_T_6_3_1"].A = FieldAttribute.TypeT;
                D["H01020_T_6_3_2"].A = FieldAttribute.TypeT;
                D["H01020_T_6_3_3"].A = FieldAttribute.TypeT;
                D["H01020_T_6_3_4"].A = FieldAttribute.TypeT;
                D["H01020_T_6_3_5"].A = FieldAttribute.TypeT;
                D["H01020_T_3_1_3"].A = FieldAttribute.TypeT;
                D["H01020_T_4_2_4"].A = FieldAttribute.TypeT;
                D["H01020_T_7_1_3"].A = FieldAttribute.TypeT;
                D["H01020_T_7_2_1"].A = FieldAttribute.TypeT;
                D["H01020_T_8_2_1"].A = FieldAttribute.TypeT;
                // Nine H03010 marks; T_1_1_24 is the only one also sent to DeleteValue later,
                // together with the unmarked T_1_1_18.
                D["H03010_T_1_1_6"].A = FieldAttribute.TypeT;
                D["H03010_T_1_1_22"].A = FieldAttribute.TypeT;
                D["H03010_T_1_1_24"].A = FieldAttribute.TypeT;
                D["H03010_T_1_1_25"].A = FieldAttribute.TypeT;
                D["H03010_T_1_1_29"].A = FieldAttribute.TypeT;
                D["H03010_T_1_2_2"].A = FieldAttribute.TypeT;
                D["H03010_T_1_2_18"].A = FieldAttribute.TypeT;
                D["H03010_T_1_2_5"].A = FieldAttribute.TypeT;
                D["H03010_T_1_2_28"].A = FieldAttribute.TypeT;
                // Sixteen H04000 marks, fifteen of which are sent to DeleteValue later, split over
                // two separate H04000 deletion runs; T_2_2_11 is the only key marked here that is
                // never sent.
                D["H04000_T_2_2_11"].A = FieldAttribute.TypeT;
                D["H04000_T_2_3_18"].A = FieldAttribute.TypeT;
                D["H04000_T_2_2_19"].A = FieldAttribute.TypeT;
                D["H04000_T_2_2_20"].A = FieldAttribute.TypeT;
                D["H04000_T_2_2_22"].A = FieldAttribute.TypeT;
                D["H04000_T_2_2_23"].A = FieldAttribute.TypeT;
                D["H04000_T_4_3_13"].A = FieldAttribute.TypeT;
                D["H04000_T_4_2_16"].A = FieldAttribute.TypeT;
                D["H04000_T_4_2_17"].A = FieldAttribute.TypeT;
                D["H04000_T_4_3_18"].A = FieldAttribute.TypeT;
                D["H04000_T_4_3_19"].A = FieldAttribute.TypeT;
                D["H04000_T_4_2_21"].A = FieldAttribute.TypeT;
                D["H04000_T_4_2_22"].A = FieldAttribute.TypeT;
                D["H04000_T_6_3_4"].A = FieldAttribute.TypeT;
                D["H04000_T_6_3_12"].A = FieldAttribute.TypeT;
                D["H04000_T_16_3_1"].A = FieldAttribute.TypeT;
                // Twenty-three H05010 marks in T_2_2, T_2_3 and T_2_4. None of them is deleted
                // later; the H05010 deletions are T_2_3_11, T_2_4_14, T_2_4_15 and the T_1_x and
                // T_3_x keys.
                D["H05010_T_2_2_1"].A = FieldAttribute.TypeT;
                D["H05010_T_2_2_2"].A = FieldAttribute.TypeT;
                D["H05010_T_2_2_3"].A = FieldAttribute.TypeT;
                D["H05010_T_2_2_7"].A = FieldAttribute.TypeT;
                D["H05010_T_2_2_8"].A = FieldAttribute.TypeT;
                D["H05010_T_2_2_9"].A = FieldAttribute.TypeT;
                D["H05010_T_2_3_1"].A = FieldAttribute.TypeT;
                D["H05010_T_2_3_2"].A = FieldAttribute.TypeT;
                D["H05010_T_2_3_3"].A = FieldAttribute.TypeT;
                D["H05010_T_2_3_5"].A = FieldAttribute.TypeT;
                D["H05010_T_2_3_7"].A = FieldAttribute.TypeT;
                D["H05010_T_2_3_8"].A = FieldAttribute.TypeT;
                D["H05010_T_2_3_9"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_1"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_2"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_3"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_5"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_7"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_8"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_9"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_10"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_11"].A = FieldAttribute.TypeT;
                D["H05010_T_2_4_12"].A = FieldAttribute.TypeT;
                // Fourteen H05020 marks. None of them is among the many H05020 keys deleted later,
                // and H05020_T_1_3_4 gets FieldAttribute.Kind further down instead of TypeT.
                D["H05020_T_1_3_2"].A = FieldAttribute.TypeT;
                D["H05020_T_2_3_2"].A = FieldAttribute.TypeT;
                D["H05020_T_2_3_3"].A = FieldAttribute.TypeT;
                D["H05020_T_2_3_4"].A = FieldAttribute.TypeT;
                D["H05020_T_3_3_1"].A = FieldAttribute.TypeT;
                D["H05020_T_3_3_2"].A = FieldAttribute.TypeT;
                D["H05020_T_3_3_3"].A = FieldAttribute.TypeT;
                D["H05020_T_4_3_5"].A = FieldAttribute.TypeT;
                D["H05020_T_6_1_1"].A = FieldAttribute.TypeT;
                D["H05020_T_7_1_1"].A = FieldAttribute.TypeT;
                D["H05020_T_7_1_4"].A = FieldAttribute.TypeT;
                D["H05020_T_8_6_1"].A = FieldAttribute.TypeT;
                D["H05020_T_8_6_2"].A = FieldAttribute.TypeT;
                D["H05020_T_8_6_3"].A = FieldAttribute.TypeT;
                // H06010 gets items 9 to 12 in each of T_1_1, T_1_2 and T_1_3, twelve keys. Item 8
                // of T_1_1 and T_1_2 is sent to DeleteValue later, and H06010_T_1_3_15 received a
                // copied value near the top.
                D["H06010_T_1_1_9"].A = FieldAttribute.TypeT;
                D["H06010_T_1_1_10"].A = FieldAttribute.TypeT;
                D["H06010_T_1_1_11"].A = FieldAttribute.TypeT;
                D["H06010_T_1_1_12"].A = FieldAttribute.TypeT;
                D["H06010_T_1_2_9"].A = FieldAttribute.TypeT;
                D["H06010_T_1_2_10"].A = FieldAttribute.TypeT;
                D["H06010_T_1_2_11"].A = FieldAttribute.TypeT;
                D["H06010_T_1_2_12"].A = FieldAttribute.TypeT;
                D["H06010_T_1_3_9"].A = FieldAttribute.TypeT;
                D["H06010_T_1_3_10"].A = FieldAttribute.TypeT;
                D["H06010_T_1_3_11"].A = FieldAttribute.TypeT;
                D["H06010_T_1_3_12"].A = FieldAttribute.TypeT;
                // Eight H06020 marks; T_1_1_24 is the one also sent to DeleteValue later. T_5_2_2
                // and T_5_2_7 are marked, while T_5_2_8 is deleted.
                D["H06020_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H06020_T_1_1_5"].A = FieldAttribute.TypeT;
                D["H06020_T_1_1_6"].A = FieldAttribute.TypeT;
                D["H06020_T_1_1_24"].A = FieldAttribute.TypeT;
                D["H06020_T_1_1_27"].A = FieldAttribute.TypeT;
                D["H06020_T_1_1_30"].A = FieldAttribute.TypeT;
                D["H06020_T_5_2_2"].A = FieldAttribute.TypeT;
                D["H06020_T_5_2_7"].A = FieldAttribute.TypeT;
                // H06022, H06030, H06031 and H06040 marks. Of these groups only H06022 has later
                // deletions, T_1_1_9 and T_2_2_5, and neither is marked here.
                D["H06022_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H06022_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06030_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06030_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06031_T_1_2_1"].A = FieldAttribute.TypeT;
                D["H06040_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H06040_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06040_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06040_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H06042_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H06042_T_1_1_2"].A = FieldAttribute.TypeT;
                // H06042 marks T_2_2_6, T_2_3_6, T_2_5_6, T_2_9_6, T_2_10_6 and T_2_8_8 besides
                // T_1_1_1 and 2; no H06042 key is deleted later.
                D["H06042_T_2_2_6"].A = FieldAttribute.TypeT;
                D["H06042_T_2_3_6"].A = FieldAttribute.TypeT;
                D["H06042_T_2_5_6"].A = FieldAttribute.TypeT;
                D["H06042_T_2_9_6"].A = FieldAttribute.TypeT;
                D["H06042_T_2_10_6"].A = FieldAttribute.TypeT;
                D["H06042_T_2_8_8"].A = FieldAttribute.TypeT;
                // H06052 marks items 2 to 4 of T_1_1, T_1_2 and T_1_3, plus T_2_1_1. Item 1 of
                // T_1_1 and T_1_2 is sent to DeleteValue later, while T_1_3_1 is neither marked
                // nor deleted.
                D["H06052_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06052_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06052_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H06052_T_1_2_2"].A = FieldAttribute.TypeT;
                D["H06052_T_1_2_3"].A = FieldAttribute.TypeT;
                D["H06052_T_1_2_4"].A = FieldAttribute.TypeT;
                D["H06052_T_1_3_2"].A = FieldAttribute.TypeT;
                D["H06052_T_1_3_3"].A = FieldAttribute.TypeT;
                D["H06052_T_1_3_4"].A = FieldAttribute.TypeT;
                D["H06052_T_2_1_1"].A = FieldAttribute.TypeT;
                // Eight H06310_T_1_1 marks in mixed order. The later H06310 deletions are T_1_1_1,
                // 17, 28, 29 and T_6_1_1, none of them marked here.
                D["H06310_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06310_T_1_1_32"].A = FieldAttribute.TypeT;
                D["H06310_T_1_1_6"].A = FieldAttribute.TypeT;
                D["H06310_T_1_1_19"].A = FieldAttribute.TypeT;
                D["H06310_T_1_1_18"].A = FieldAttribute.TypeT;
                D["H06310_T_1_1_47"].A = FieldAttribute.TypeT;
                D["H06310_T_1_1_48"].A = FieldAttribute.TypeT;
                D["H06310_T_1_1_50"].A = FieldAttribute.TypeT;
                // Eleven H06510 marks, and T_1_1_2 is also sent to DeleteValue later. In T_5_3
                // item 6 is marked while items 1 to 5 are deleted. In T_6_1 items 4 and 5 are
                // marked while items 1 to 3 and 6 are deleted.
                D["H06510_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06510_T_1_2_2"].A = FieldAttribute.TypeT;
                D["H06510_T_1_2_1"].A = FieldAttribute.TypeT;
                D["H06510_T_1_2_3"].A = FieldAttribute.TypeT;
                D["H06510_T_1_2_4"].A = FieldAttribute.TypeT;
                D["H06510_T_5_3_6"].A = FieldAttribute.TypeT;
                D["H06510_T_2_3_7"].A = FieldAttribute.TypeT;
                D["H06510_T_2_3_8"].A = FieldAttribute.TypeT;
                D["H06510_T_6_1_4"].A = FieldAttribute.TypeT;
                D["H06510_T_6_1_5"].A = FieldAttribute.TypeT;
                D["H06510_T_7_1_14"].A = FieldAttribute.TypeT;
                // H06320 and H06340 marks. The later deletions for these groups are
                // H06320_T_1_1_1, 18 and 19 and H06340_T_1_4_7, none of which is marked.
                D["H06320_T_1_1_21"].A = FieldAttribute.TypeT;
                D["H06320_T_1_1_25"].A = FieldAttribute.TypeT;
                D["H06320_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06320_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H06320_T_1_1_10"].A = FieldAttribute.TypeT;
                D["H06320_T_1_1_11"].A = FieldAttribute.TypeT;
                D["H06340_T_1_4_9"].A = FieldAttribute.TypeT;
                D["H06340_T_2_4_8"].A = FieldAttribute.TypeT;
                // H06090 and H06180 marks; their only later deletions, H06090_T_2_4_5 and
                // H06180_T_4_1_1, are outside the marked keys.
                D["H06090_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H06090_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06090_T_1_1_17"].A = FieldAttribute.TypeT;
                D["H06090_T_1_1_12"].A = FieldAttribute.TypeT;
                D["H06090_T_1_1_19"].A = FieldAttribute.TypeT;
                D["H06180_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06180_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06180_T_1_1_10"].A = FieldAttribute.TypeT;
                D["H06180_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H06180_T_1_1_5"].A = FieldAttribute.TypeT;
                D["H06180_T_1_1_8"].A = FieldAttribute.TypeT;
                // Eight H06170 marks. In T_1_3, items 2 to 5 and 10 are marked, while items 7, 11,
                // 12 and 14 are sent to DeleteValue later.
                D["H06170_T_1_2_6"].A = FieldAttribute.TypeT;
                D["H06170_T_1_2_9"].A = FieldAttribute.TypeT;
                D["H06170_T_1_3_2"].A = FieldAttribute.TypeT;
                D["H06170_T_1_3_3"].A = FieldAttribute.TypeT;
                D["H06170_T_1_3_4"].A = FieldAttribute.TypeT;
                D["H06170_T_1_3_5"].A = FieldAttribute.TypeT;
                D["H06170_T_1_3_10"].A = FieldAttribute.TypeT;
                D["H06170_T_2_1_1"].A = FieldAttribute.TypeT;
                // Eight H06260 TypeT marks. H06260_T_5_2_4 gets FieldAttribute.TypeN further down
                // and is then sent to DeleteValue. The marked T_6_2_6, 8 and 10 sit beside
                // T_6_2_4, which is deleted.
                D["H06260_T_1_4_2"].A = FieldAttribute.TypeT;
                D["H06260_T_5_2_11"].A = FieldAttribute.TypeT;
                D["H06260_T_6_14_5"].A = FieldAttribute.TypeT;
                D["H06260_T_6_13_5"].A = FieldAttribute.TypeT;
                D["H06260_T_6_2_6"].A = FieldAttribute.TypeT;
                D["H06260_T_6_2_8"].A = FieldAttribute.TypeT;
                D["H06260_T_6_2_10"].A = FieldAttribute.TypeT;
                D["H06260_T_7_1_1"].A = FieldAttribute.TypeT;
                // Ten H06520_T_1_1 marks; the only later H06520 deletion is T_2_4_1.
                D["H06520_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_5"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_7"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_9"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_12"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_15"].A = FieldAttribute.TypeT;
                D["H06520_T_1_1_16"].A = FieldAttribute.TypeT;
                // H06270 and H06290 marks. H06290_T_1_1_14 is marked, while T_1_1 items 4, 8, 15,
                // 20 and 22 are deleted later. T_1_1_19, which received the copied K01000 value
                // near the top, is neither marked nor deleted.
                D["H06270_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06270_T_1_1_6"].A = FieldAttribute.TypeT;
                D["H06290_T_1_1_14"].A = FieldAttribute.TypeT;
                D["H06290_T_2_5_2"].A = FieldAttribute.TypeT;
                D["H06290_T_2_5_3"].A = FieldAttribute.TypeT;
                // H06580_T_1_1 items 2 to 5 are marked; item 6 is sent to DeleteValue later.
                D["H06580_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06580_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H06580_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H06580_T_1_1_5"].A = FieldAttribute.TypeT;
                foreach (int idx in new[] { 1,2,3,8,9,10,14 })
                {
                    // The array gives seven T_2_1 suffixes, 1, 2, 3, 8, 9, 10 and 14, each marked
                    // in turn. Item 14 also falls in the later H06580_T_2_1 deletion list, which
                    // covers items 11 to 15; item 10 and the rest here do not.
                    D[$"H06580_T_2_1_{idx}"].A = FieldAttribute.TypeT;
                }
                // H06580_T_2_1_16 ～ H06580_T_2_1_18
                for (int idx = 16; idx <= 18; idx++)
                {
                    // None of the three T_2_1 keys marked by this loop is sent to DeleteValue
                    // later.
                    D[$"H06580_T_2_1_{idx}"].A = FieldAttribute.TypeT;
                }
                // Remaining T_2_1 marks are 21, 22, 26, 29 and 35 to 38. With the loops above, the
                // marked T_2_1 items are 1 to 3, 8 to 10, 14, 16 to 18, 21, 22, 26, 29 and 35 to
                // 38.
                D["H06580_T_2_1_21"].A = FieldAttribute.TypeT;
                D["H06580_T_2_1_22"].A = FieldAttribute.TypeT;
                D["H06580_T_2_1_26"].A = FieldAttribute.TypeT;
                D["H06580_T_2_1_29"].A = FieldAttribute.TypeT;
                D["H06580_T_2_1_35"].A = FieldAttribute.TypeT;
                D["H06580_T_2_1_36"].A = FieldAttribute.TypeT;
                D["H06580_T_2_1_37"].A = FieldAttribute.TypeT;
                D["H06580_T_2_1_38"].A = FieldAttribute.TypeT;
                // Seven H06580_T_2_2 marks: 8, 10, 21, 26 and 36 to 38. The later deletion loop
                // over T_2_2 items 1 to 35 skips 8, 10, 21 and 26, among others, and 36 to 38 lie
                // outside that loop.
                D["H06580_T_2_2_8"].A = FieldAttribute.TypeT;
                D["H06580_T_2_2_10"].A = FieldAttribute.TypeT;
                D["H06580_T_2_2_21"].A = FieldAttribute.TypeT;
                D["H06580_T_2_2_36"].A = FieldAttribute.TypeT;
                D["H06580_T_2_2_37"].A = FieldAttribute.TypeT;
                D["H06580_T_2_2_38"].A = FieldAttribute.TypeT;
                D["H06580_T_2_2_26"].A = FieldAttribute.TypeT;
                foreach (int idx in new[] { 1,2,3,8,9,14 })
                {
                    // Six T_2_3 suffixes, the T_2_1 array without 10; H06580_T_2_3_10 is sent to
                    // DeleteValue later instead of being marked.
                    D[$"H06580_T_2_3_{idx}"].A = FieldAttribute.TypeT;
                }
                // H06580_T_2_3_16 ～ H06580_T_2_3_18
                for (int idx = 16; idx <= 18; idx++)
                {
                    // Items 16 to 18 of T_2_3, matching the T_2_1 loop above; none of them is
                    // deleted later.
                    D[$"H06580_T_2_3_{idx}"].A = FieldAttribute.TypeT;
                }
                // Last H06580_T_2_3 marks: 21, 22, 36, 35 and 29. Among the T_2_3 keys deleted
                // later are 26, 27, 28, 37 and 38. So unlike T_2_1, items 26, 37 and 38 of T_2_3
                // are sent to DeleteValue rather than marked.
                D["H06580_T_2_3_21"].A = FieldAttribute.TypeT;
                D["H06580_T_2_3_22"].A = FieldAttribute.TypeT;
                D["H06580_T_2_3_36"].A = FieldAttribute.TypeT;
                D["H06580_T_2_3_35"].A = FieldAttribute.TypeT;
                D["H06580_T_2_3_29"].A = FieldAttribute.TypeT;
                // Twenty-two H06600 marks. T_6_5_10 is marked while T_6_5_1 to 9 are deleted
                // later, and all eleven items of T_6_3 are marked.
                D["H06600_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H06600_T_1_3_10"].A = FieldAttribute.TypeT;
                D["H06600_T_1_3_13"].A = FieldAttribute.TypeT;
                D["H06600_T_1_3_30"].A = FieldAttribute.TypeT;
                D["H06600_T_2_6_1"].A = FieldAttribute.TypeT;
                D["H06600_T_2_6_2"].A = FieldAttribute.TypeT;
                D["H06600_T_3_7_2"].A = FieldAttribute.TypeT;
                D["H06600_T_3_7_3"].A = FieldAttribute.TypeT;
                D["H06600_T_4_4_4"].A = FieldAttribute.TypeT;
                D["H06600_T_6_2_11"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_1"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_2"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_3"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_4"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_5"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_6"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_7"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_8"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_9"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_10"].A = FieldAttribute.TypeT;
                D["H06600_T_6_3_11"].A = FieldAttribute.TypeT;
                D["H06600_T_6_5_10"].A = FieldAttribute.TypeT;
                // H06602_T_1_2 items 1, 2, 3 and 8 are marked; items 9 and 10 are sent to
                // DeleteValue later.
                D["H06602_T_1_2_1"].A = FieldAttribute.TypeT;
                D["H06602_T_1_2_8"].A = FieldAttribute.TypeT;
                D["H06602_T_1_2_2"].A = FieldAttribute.TypeT;
                D["H06602_T_1_2_3"].A = FieldAttribute.TypeT;
                // H07010_T_1_3 marks take the odd items 1 to 19, ten keys; the even items are
                // neither marked nor deleted.
                D["H07010_T_1_3_1"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_3"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_5"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_7"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_9"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_11"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_13"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_15"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_17"].A = FieldAttribute.TypeT;
                D["H07010_T_1_3_19"].A = FieldAttribute.TypeT;
                D["H07010_T_2_1_3"].A = FieldAttribute.TypeT;
                // H07010_T_2_2_1 and T_2_2_2 are the two addends summed into H04000_T_8_3_4 near
                // the top. T_2_2_1 is marked here and sent to DeleteValue later; T_2_2_2 is only
                // marked.
                D["H07010_T_2_2_1"].A = FieldAttribute.TypeT;
                D["H07010_T_2_2_2"].A = FieldAttribute.TypeT;
                D["H07010_T_3_3_20"].A = FieldAttribute.TypeT;
                // H07015 marks items 2 to 10 of T_3_2 and T_3_3, eighteen keys; no H07015 key is
                // deleted later.
                D["H07015_T_3_2_2"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_3"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_4"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_5"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_6"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_7"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_8"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_9"].A = FieldAttribute.TypeT;
                D["H07015_T_3_2_10"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_2"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_3"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_4"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_5"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_6"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_7"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_8"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_9"].A = FieldAttribute.TypeT;
                D["H07015_T_3_3_10"].A = FieldAttribute.TypeT;
                // Thirteen H07020 marks; the later H07020 deletions, T_1_1_1 to 5 and T_2_1_1 to
                // 5, do not overlap them.
                D["H07020_T_1_2_3"].A = FieldAttribute.TypeT;
                D["H07020_T_2_2_1"].A = FieldAttribute.TypeT;
                D["H07020_T_2_2_4"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_1"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_2"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_3"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_4"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_5"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_6"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_7"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_8"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_9"].A = FieldAttribute.TypeT;
                D["H07020_T_4_3_10"].A = FieldAttribute.TypeT;
                // Twenty-two H07030 marks, including items 1 to 10 of T_2_2 and T_2_3. Items 1 to
                // 10 of T_2_5, and T_1_2_1 to 3 next to the marked T_1_2_5, are sent to
                // DeleteValue later.
                D["H07030_T_1_2_5"].A = FieldAttribute.TypeT;
                D["H07030_T_1_3_1"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_1"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_2"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_3"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_4"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_5"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_6"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_7"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_8"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_9"].A = FieldAttribute.TypeT;
                D["H07030_T_2_2_10"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_1"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_2"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_3"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_4"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_5"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_6"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_7"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_8"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_9"].A = FieldAttribute.TypeT;
                D["H07030_T_2_3_10"].A = FieldAttribute.TypeT;
                // H08000 and H08020 marks; the only later deletions in these groups are
                // H08000_T_8_1_3 to 5.
                D["H08000_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H08000_T_1_1_8"].A = FieldAttribute.TypeT;
                D["H08000_T_1_1_11"].A = FieldAttribute.TypeT;
                D["H08000_T_1_1_16"].A = FieldAttribute.TypeT;
                D["H08000_T_4_1_5"].A = FieldAttribute.TypeT;
                D["H08020_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H08020_T_1_1_2"].A = FieldAttribute.TypeT;
                // Thirteen H11010_T_1_1 marks: items 1, 2, 10 to 16 and 18 to 21. Items 3 to 9 and
                // 17 are not marked, and no H11010 key is deleted later.
                D["H11010_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_10"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_11"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_12"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_13"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_14"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_15"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_16"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_18"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_19"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_20"].A = FieldAttribute.TypeT;
                D["H11010_T_1_1_21"].A = FieldAttribute.TypeT;
                // Twelve H11012 marks, with T_2_1_9 listed between 4 and 5; the only later H11012
                // deletion, T_1_1_1, is not marked.
                D["H11012_T_1_1_5"].A = FieldAttribute.TypeT;
                D["H11012_T_1_2_1"].A = FieldAttribute.TypeT;
                D["H11012_T_1_2_2"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_1"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_2"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_3"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_4"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_9"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_5"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_6"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_7"].A = FieldAttribute.TypeT;
                D["H11012_T_2_1_8"].A = FieldAttribute.TypeT;
                // H14020, H14040 and H15000 marks. H15000_T_1_1 items 4, 6 and 7 are marked here,
                // while H15000_T_3_1 items 1, 2 and 4 are deleted later.
                D["H14020_T_1_1_11"].A = FieldAttribute.TypeT;
                D["H14020_T_1_2_8"].A = FieldAttribute.TypeT;
                D["H14020_T_3_1_1"].A = FieldAttribute.TypeT;
                D["H14020_T_4_1_1"].A = FieldAttribute.TypeT;
                D["H14020_T_4_1_2"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_1"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_2"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_3"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_5"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_6"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_7"].A = FieldAttribute.TypeT;
                D["H14040_T_1_1_8"].A = FieldAttribute.TypeT;
                D["H15000_T_1_1_4"].A = FieldAttribute.TypeT;
                D["H15000_T_1_1_6"].A = FieldAttribute.TypeT;
                D["H15000_T_1_1_7"].A = FieldAttribute.TypeT;
                D["H16070_T_1_1_1"].A = FieldAttribute.TypeT;
                // H16080 marks items 10, 11 and 16, and in a second run items 13 and 14, for each
                // of T_1_1 to T_1_5, plus T_1_6 items 2, 3, 5 and 6: twenty-nine keys. Later
                // deletions take item 12 of T_1_1 to T_1_5 and T_1_6 items 1 and 4, the numbers
                // left out here.
                D["H16080_T_1_1_10"].A = FieldAttribute.TypeT;
                D["H16080_T_1_1_11"].A = FieldAttribute.TypeT;
                D["H16080_T_1_1_16"].A = FieldAttribute.TypeT;
                D["H16080_T_1_2_10"].A = FieldAttribute.TypeT;
                D["H16080_T_1_2_11"].A = FieldAttribute.TypeT;
                D["H16080_T_1_2_16"].A = FieldAttribute.TypeT;
                D["H16080_T_1_3_10"].A = FieldAttribute.TypeT;
                D["H16080_T_1_3_11"].A = FieldAttribute.TypeT;
                D["H16080_T_1_3_16"].A = FieldAttribute.TypeT;
                D["H16080_T_1_4_10"].A = FieldAttribute.TypeT;
                D["H16080_T_1_4_11"].A = FieldAttribute.TypeT;
                D["H16080_T_1_4_16"].A = FieldAttribute.TypeT;
                D["H16080_T_1_5_10"].A = FieldAttribute.TypeT;
                D["H16080_T_1_5_11"].A = FieldAttribute.TypeT;
                D["H16080_T_1_5_16"].A = FieldAttribute.TypeT;
                D["H16080_T_1_6_2"].A = FieldAttribute.TypeT;
                D["H16080_T_1_6_3"].A = FieldAttribute.TypeT;
                // The second H16080 run covers items 13 and 14 and T_1_6 items 5 and 6; each line
                // names a different key, so splitting the marks into two runs has no effect.
                D["H16080_T_1_1_13"].A = FieldAttribute.TypeT;
                D["H16080_T_1_1_14"].A = FieldAttribute.TypeT;
                D["H16080_T_1_2_13"].A = FieldAttribute.TypeT;
                D["H16080_T_1_2_14"].A = FieldAttribute.TypeT;
                D["H16080_T_1_3_13"].A = FieldAttribute.TypeT;
                D["H16080_T_1_3_14"].A = FieldAttribute.TypeT;
                D["H16080_T_1_4_13"].A = FieldAttribute.TypeT;
                D["H16080_T_1_4_14"].A = FieldAttribute.TypeT;
                D["H16080_T_1_5_13"].A = FieldAttribute.TypeT;
                D["H16080_T_1_5_14"].A = FieldAttribute.TypeT;
                D["H16080_T_1_6_5"].A = FieldAttribute.TypeT;
                D["H16080_T_1_6_6"].A = FieldAttribute.TypeT;
                // H16090_T_2_1 items 1 to 22 are all marked, with 22 and 21 listed out of order;
                // no H16090 key is deleted later.
                D["H16090_T_2_1_1"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_2"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_22"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_3"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_4"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_5"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_6"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_7"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_8"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_9"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_10"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_11"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_12"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_13"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_14"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_21"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_15"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_16"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_17"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_18"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_19"].A = FieldAttribute.TypeT;
                D["H16090_T_2_1_20"].A = FieldAttribute.TypeT;
                D["H18000_T_1_1_5"].A = FieldAttribute.TypeT;
                D["H18000_T_1_2_2"].A = FieldAttribute.TypeT;
                D["H18000_T_1_2_5"].A = FieldAttribute.TypeT;
                // HKANPU marks T_1_1 items 6 to 8, 10 to 12, 22 and 23, T_2_1_1 and 2, and T_3_1
                // items 6 to 8. The HKANPU keys deleted later are T_1_1_2 to 4, T_2_1_3, 4, 6 to
                // 11 and 13, T_3_1_2 to 4, T_3_2_1 and T_5_1_4, so none overlaps.
                D["HKANPU_T_1_1_22"].A = FieldAttribute.TypeT;
                D["HKANPU_T_1_1_6"].A = FieldAttribute.TypeT;
                D["HKANPU_T_1_1_7"].A = FieldAttribute.TypeT;
                D["HKANPU_T_1_1_8"].A = FieldAttribute.TypeT;
                D["HKANPU_T_1_1_23"].A = FieldAttribute.TypeT;
                D["HKANPU_T_1_1_10"].A = FieldAttribute.TypeT;
                D["HKANPU_T_1_1_11"].A = FieldAttribute.TypeT;
                D["HKANPU_T_1_1_12"].A = FieldAttribute.TypeT;
                D["HKANPU_T_2_1_1"].A = FieldAttribute.TypeT;
                D["HKANPU_T_2_1_2"].A = FieldAttribute.TypeT;
                D["HKANPU_T_3_1_6"].A = FieldAttribute.TypeT;
                D["HKANPU_T_3_1_7"].A = FieldAttribute.TypeT;
                D["HKANPU_T_3_1_8"].A = FieldAttribute.TypeT;
                // HKURIM_T_1_2 marks are listed as 101, 2, 3, 4, 102, 6, 7, 8, 103, 10, 11, 12,
                // 104, 14, 15, 16, then T_1_3_1 and 2: eighteen keys. No HKURIM key is deleted
                // later.
                D["HKURIM_T_1_2_101"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_2"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_3"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_4"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_102"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_6"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_7"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_8"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_103"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_10"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_11"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_12"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_104"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_14"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_15"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_2_16"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_3_1"].A = FieldAttribute.TypeT;
                D["HKURIM_T_1_3_2"].A = FieldAttribute.TypeT;
                // HSINS1 and HSINS2 each get T_2_1_1 and T_3_1_6 to 8. The later HSINS loop
                // deletes T_2_1_2 to 4, 6 to 11 and 13 and T_3_1_2 to 4 for both, so T_2_1_1 is
                // the only marked T_2_1 key in either group. HKANPU, by contrast, marks T_2_1_2
                // and deletes only from item 3 up.
                D["HSINS1_T_2_1_1"].A = FieldAttribute.TypeT;
                D["HSINS1_T_3_1_6"].A = FieldAttribute.TypeT;
                D["HSINS1_T_3_1_7"].A = FieldAttribute.TypeT;
                D["HSINS1_T_3_1_8"].A = FieldAttribute.TypeT;
                D["HSINS2_T_2_1_1"].A = FieldAttribute.TypeT;
                D["HSINS2_T_3_1_6"].A = FieldAttribute.TypeT;
                D["HSINS2_T_3_1_7"].A = FieldAttribute.TypeT;
                D["HSINS2_T_3_1_8"].A = FieldAttribute.TypeT;
                // HSAIEK_T_1_1 items 17 and 19 to 21 are marked; no HSAIEK key is deleted later.
                D["HSAIEK_T_1_1_17"].A = FieldAttribute.TypeT;
                D["HSAIEK_T_1_1_19"].A = FieldAttribute.TypeT;
                D["HSAIEK_T_1_1_20"].A = FieldAttribute.TypeT;
                D["HSAIEK_T_1_1_21"].A = FieldAttribute.TypeT;
                // H16100 marks items 10 and 11 of T_1_1 to T_1_5 and T_1_6 items 2 and 3, twelve
                // keys, the H16080 pattern without 13, 14 and 16. The later H16100 deletions are
                // only in T_2_1 and T_2_2.
                D["H16100_T_1_1_10"].A = FieldAttribute.TypeT;
                D["H16100_T_1_1_11"].A = FieldAttribute.TypeT;
                D["H16100_T_1_2_10"].A = FieldAttribute.TypeT;
                D["H16100_T_1_2_11"].A = FieldAttribute.TypeT;
                D["H16100_T_1_3_10"].A = FieldAttribute.TypeT;
                D["H16100_T_1_3_11"].A = FieldAttribute.TypeT;
                D["H16100_T_1_4_10"].A = FieldAttribute.TypeT;
                D["H16100_T_1_4_11"].A = FieldAttribute.TypeT;
                D["H16100_T_1_5_10"].A = FieldAttribute.TypeT;
                D["H16100_T_1_5_11"].A = FieldAttribute.TypeT;
                D["H16100_T_1_6_2"].A = FieldAttribute.TypeT;
                D["H16100_T_1_6_3"].A = FieldAttribute.TypeT;

                // K01000_T_1_1_11 is the source copied into H06290_T_1_1_19 near the top; that
                // copy was made before this mark.
                D["K01000_T_1_1_11"].A = FieldAttribute.TypeT;

                // K01000_T_1_1_12 is marked; K01000_T_1_1_18, in the same run, is the only K01000
                // key sent to DeleteValue later.
                D["K01000_T_1_1_12"].A = FieldAttribute.TypeT;

                // Twenty-four KZDAIR marks. In T_1_1, items 5 to 11 and 16 to 18 are marked while
                // 2 to 4 are deleted later. In T_2_1, items 6 to 10 are marked while 3 to 5 are
                // deleted. T_5_2 lists 102 and 106 among items 3 to 9.
                D["KZDAIR_T_1_1_10"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_11"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_16"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_17"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_18"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_5"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_6"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_7"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_8"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_1_1_9"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_2_1_6"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_2_1_7"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_2_1_8"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_2_1_9"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_2_1_10"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_102"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_3"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_4"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_5"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_106"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_7"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_8"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_5_2_9"].A = FieldAttribute.TypeT;
                D["KZDAIR_T_8_1_7"].A = FieldAttribute.TypeT;
                // KZTMP1 and KZTMP2 get the same twenty marks: T_1_1 items 14 to 27, 30 to 34 and
                // 39. Items 36 to 38 of both are deleted later, while 28, 29 and 35 are neither
                // marked nor deleted.
                D["KZTMP1_T_1_1_14"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_15"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_16"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_17"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_18"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_19"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_20"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_21"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_22"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_23"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_24"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_25"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_26"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_27"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_30"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_31"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_32"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_33"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_34"].A = FieldAttribute.TypeT;
                D["KZTMP1_T_1_1_39"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_14"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_15"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_16"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_17"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_18"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_19"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_20"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_21"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_22"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_23"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_24"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_25"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_26"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_27"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_30"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_31"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_32"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_33"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_34"].A = FieldAttribute.TypeT;
                D["KZTMP2_T_1_1_39"].A = FieldAttribute.TypeT;
                // Seven LITRAN_T_2_6 marks. LITRAN_T_2_6_15, together with T_2_1_15 and T_2_2_15,
                // is deleted later and is not marked.
                D["LITRAN_T_2_6_4"].A = FieldAttribute.TypeT;
                D["LITRAN_T_2_6_5"].A = FieldAttribute.TypeT;
                D["LITRAN_T_2_6_6"].A = FieldAttribute.TypeT;
                D["LITRAN_T_2_6_20"].A = FieldAttribute.TypeT;
                D["LITRAN_T_2_6_17"].A = FieldAttribute.TypeT;
                D["LITRAN_T_2_6_9"].A = FieldAttribute.TypeT;
                D["LITRAN_T_2_6_13"].A = FieldAttribute.TypeT;
                // NHOJIN_T_1_1 items 2 and 9 are marked. Items 3 to 7 and 10 to 14 go to
                // DeleteValue later, and items 1 and 8 to neither.
                D["NHOJIN_T_1_1_2"].A = FieldAttribute.TypeT;
                D["NHOJIN_T_1_1_9"].A = FieldAttribute.TypeT;

                // Four keys get FieldAttribute.Kind rather than TypeT. H01010_T_8_1_7 is later
                // sent to DeleteValue; the other three are not.
                D["H01010_T_1_2_4"].A = FieldAttribute.Kind;
                D["H01010_T_8_1_7"].A = FieldAttribute.Kind;
                D["H01020_T_1_2_3"].A = FieldAttribute.Kind;
                D["H05020_T_1_3_4"].A = FieldAttribute.Kind;
                // This is the only single-key FieldAttribute.TypeN mark, and H06260_T_5_2_4 is
                // sent to DeleteValue later in the H06260 deletions.
                D["H06260_T_5_2_4"].A = FieldAttribute.TypeN;

                // Per-row pass over C060001. Each row is opened with BeginEdit and gets fourteen
                // additive folds, forty-seven zeroed columns and a hundred and thirty-five A_
                // attribute writes. It is then closed with EndEdit, so the row's change events and
                // constraint checks are held until all of these are in place.
                foreach (DataRow dataRow in D.T.Tables["C060001"].Rows)
                {
                    dataRow.BeginEdit();
                    // Each fold adds a second column into a first and leaves the second unchanged;
                    // C34 = 100 and C37 = 25 leave C34 = 125 and C37 = 25. Targets and sources
                    // form disjoint sets, so the fourteen lines give the same result in any order.
                    // The (decimal) unboxing needs each cell to hold a decimal; DBNull or another
                    // type throws InvalidCastException, which the outer catch wraps.
                    dataRow["C34"] = (decimal) dataRow["C34"] + (decimal) dataRow["C37"];
                    dataRow["C41"] = (decimal) dataRow["C41"] + (decimal) dataRow["C42"];
                    dataRow["C109"] = (decimal) dataRow["C109"] + (decimal) dataRow["C114"];
                    dataRow["C110"] = (decimal) dataRow["C110"] + (decimal) dataRow["C115"];
                    dataRow["C111"] = (decimal) dataRow["C111"] + (decimal) dataRow["C116"];
                    dataRow["C165"] = (decimal) dataRow["C165"] + (decimal) dataRow["C167"];
                    dataRow["C1033"] = (decimal) dataRow["C1033"] + (decimal) dataRow["C1037"];
                    dataRow["C1034"] = (decimal) dataRow["C1034"] + (decimal) dataRow["C1038"];
                    dataRow["C1035"] = (decimal) dataRow["C1035"] + (decimal) dataRow["C1039"];
                    dataRow["C1036"] = (decimal) dataRow["C1036"] + (decimal) dataRow["C1040"];
                    dataRow["C1525"] = (decimal) dataRow["C1525"] + (decimal) dataRow["C1528"];
                    dataRow["C1526"] = (decimal) dataRow["C1526"] + (decimal) dataRow["C1529"];
                    dataRow["C1527"] = (decimal) dataRow["C1527"] + (decimal) dataRow["C1530"];
                    dataRow["C810"] = (decimal) dataRow["C810"] + (decimal) dataRow["C811"];
                    // None of the forty-seven zeroed columns is a target or source of the folds
                    // above, so the new totals are not cleared by this step.
                    dataRow["C30"] = 0;
                    dataRow["C31"] = 0;
                    dataRow["C35"] = 0;
                    dataRow["C44"] = 0;
                    dataRow["C107"] = 0;
                    dataRow["C112"] = 0;
                    dataRow["C118"] = 0;
                    dataRow["C119"] = 0;
                    dataRow["C120"] = 0;
                    dataRow["C126"] = 0;
                    dataRow["C164"] = 0;
                    dataRow["C166"] = 0;
                    dataRow["C168"] = 0;
                    dataRow["C173"] = 0;
                    dataRow["C174"] = 0;
                    dataRow["C175"] = 0;
                    dataRow["C176"] = 0;
                    dataRow["C177"] = 0;
                    dataRow["C178"] = 0;
                    dataRow["C180"] = 0;
                    dataRow["C181"] = 0;
                    dataRow["C184"] = 0;
                    dataRow["C194"] = 0;
                    dataRow["C195"] = 0;
                    dataRow["C196"] = 0;
                    dataRow["C197"] = 0;
                    dataRow["C308"] = 0;
                    dataRow["C313"] = 0;
                    dataRow["C314"] = 0;
                    dataRow["C315"] = 0;
                    dataRow["C316"] = 0;
                    dataRow["C805"] = 0;
                    dataRow["C812"] = 0;
                    dataRow["C1005"] = 0;
                    dataRow["C1011"] = 0;
                    dataRow["C1017"] = 0;
                    dataRow["C1023"] = 0;
                    dataRow["C1041"] = 0;
                    dataRow["C1042"] = 0;
                    dataRow["C1043"] = 0;
                    dataRow["C1044"] = 0;
                    dataRow["C1505"] = 0;
                    dataRow["C1511"] = 0;
                    dataRow["C1517"] = 0;
                    dataRow["C1531"] = 0;
                    dataRow["C1532"] = 0;
                    dataRow["C1533"] = 0;
                    // A_ columns get TypeT. The fold sources C114 to C116, C811, C1037 to C1040
                    // and C1528 to C1530 are among them, while C37, C42 and C167, also fold
                    // sources, are not.
                    dataRow["A_C28"] = FieldAttribute.TypeT;
                    dataRow["A_C38"] = FieldAttribute.TypeT;
                    dataRow["A_C39"] = FieldAttribute.TypeT;
                    dataRow["A_C40"] = FieldAttribute.TypeT;
                    dataRow["A_C43"] = FieldAttribute.TypeT;
                    dataRow["A_C47"] = FieldAttribute.TypeT;
                    dataRow["A_C49"] = FieldAttribute.TypeT;
                    dataRow["A_C50"] = FieldAttribute.TypeT;
                    dataRow["A_C59"] = FieldAttribute.TypeT;
                    dataRow["A_C61"] = FieldAttribute.TypeT;
                    dataRow["A_C62"] = FieldAttribute.TypeT;
                    dataRow["A_C63"] = FieldAttribute.TypeT;
                    dataRow["A_C64"] = FieldAttribute.TypeT;
                    dataRow["A_C93"] = FieldAttribute.TypeT;
                    dataRow["A_C94"] = FieldAttribute.TypeT;
                    dataRow["A_C95"] = FieldAttribute.TypeT;
                    dataRow["A_C96"] = FieldAttribute.TypeT;
                    dataRow["A_C97"] = FieldAttribute.TypeT;
                    dataRow["A_C98"] = FieldAttribute.TypeT;
                    dataRow["A_C99"] = FieldAttribute.TypeT;
                    dataRow["A_C100"] = FieldAttribute.TypeT;
                    dataRow["A_C101"] = FieldAttribute.TypeT;
                    dataRow["A_C102"] = FieldAttribute.TypeT;
                    dataRow["A_C103"] = FieldAttribute.TypeT;
                    dataRow["A_C104"] = FieldAttribute.TypeT;
                    dataRow["A_C105"] = FieldAttribute.TypeT;
                    dataRow["A_C114"] = FieldAttribute.TypeT;
                    dataRow["A_C115"] = FieldAttribute.TypeT;
                    dataRow["A_C116"] = FieldAttribute.TypeT;
                    dataRow["A_C161"] = FieldAttribute.TypeT;
                    dataRow["A_C162"] = FieldAttribute.TypeT;
                    dataRow["A_C125"] = FieldAttribute.TypeT;
                    dataRow["A_C159"] = FieldAttribute.TypeT;
                    dataRow["A_C210"] = FieldAttribute.TypeT;
                    dataRow["A_C212"] = FieldAttribute.TypeT;
                    dataRow["A_C240"] = FieldAttribute.TypeT;
                    dataRow["A_C241"] = FieldAttribute.TypeT;
                    dataRow["A_C242"] = FieldAttribute.TypeT;
                    dataRow["A_C248"] = FieldAttribute.TypeT;
                    dataRow["A_C249"] = FieldAttribute.TypeT;
                    dataRow["A_C257"] = FieldAttribute.TypeT;
                    dataRow["A_C263"] = FieldAttribute.TypeT;
                    dataRow["A_C269"] = FieldAttribute.TypeT;
                    dataRow["A_C271"] = FieldAttribute.TypeT;
                    dataRow["A_C272"] = FieldAttribute.TypeT;
                    dataRow["A_C274"] = FieldAttribute.TypeT;
                    dataRow["A_C275"] = FieldAttribute.TypeT;
                    dataRow["A_C276"] = FieldAttribute.TypeT;
                    dataRow["A_C277"] = FieldAttribute.TypeT;
                    dataRow["A_C278"] = FieldAttribute.TypeT;
                    dataRow["A_C279"] = FieldAttribute.TypeT;
                    dataRow["A_C280"] = FieldAttribute.TypeT;
                    dataRow["A_C281"] = FieldAttribute.TypeT;
                    dataRow["A_C306"] = FieldAttribute.TypeT;
                    dataRow["A_C307"] = FieldAttribute.TypeT;
                    dataRow["A_C310"] = FieldAttribute.TypeT;
                    dataRow["A_C311"] = FieldAttribute.TypeT;
                    dataRow["A_C312"] = FieldAttribute.TypeT;
                    dataRow["A_C325"] = FieldAttribute.TypeT;
                    dataRow["A_C327"] = FieldAttribute.TypeT;
                    dataRow["A_C807"] = FieldAttribute.TypeT;
                    dataRow["A_C809"] = FieldAttribute.TypeT;
                    dataRow["A_C811"] = FieldAttribute.TypeT;
                    dataRow["A_C817"] = FieldAttribute.TypeT;
                    dataRow["A_C818"] = FieldAttribute.TypeT;
                    dataRow["A_C1025"] = FieldAttribute.TypeT;
                    dataRow["A_C1026"] = FieldAttribute.TypeT;
                    dataRow["A_C1027"] = FieldAttribute.TypeT;
                    dataRow["A_C1028"] = FieldAttribute.TypeT;
                    dataRow["A_C1029"] = FieldAttribute.TypeT;
                    dataRow["A_C1030"] = FieldAttribute.TypeT;
                    dataRow["A_C1031"] = FieldAttribute.TypeT;
                    dataRow["A_C1032"] = FieldAttribute.TypeT;
                    dataRow["A_C1037"] = FieldAttribute.TypeT;
                    dataRow["A_C1038"] = FieldAttribute.TypeT;
                    dataRow["A_C1039"] = FieldAttribute.TypeT;
                    dataRow["A_C1040"] = FieldAttribute.TypeT;
                    dataRow["A_C1052"] = FieldAttribute.TypeT;
                    dataRow["A_C1053"] = FieldAttribute.TypeT;
                    dataRow["A_C1201"] = FieldAttribute.TypeT;
                    dataRow["A_C1202"] = FieldAttribute.TypeT;
                    dataRow["A_C1203"] = FieldAttribute.TypeT;
                    dataRow["A_C1204"] = FieldAttribute.TypeT;
                    dataRow["A_C1206"] = FieldAttribute.TypeT;
                    dataRow["A_C1208"] = FieldAttribute.TypeT;
                    dataRow["A_C1210"] = FieldAttribute.TypeT;
                    dataRow["A_C1212"] = FieldAttribute.TypeT;
                    dataRow["A_C1213"] = FieldAttribute.TypeT;
                    dataRow["A_C1214"] = FieldAttribute.TypeT;
                    dataRow["A_C1215"] = FieldAttribute.TypeT;
                    dataRow["A_C1216"] = FieldAttribute.TypeT;
                    dataRow["A_C1217"] = FieldAttribute.TypeT;
                    dataRow["A_C1218"] = FieldAttribute.TypeT;
                    dataRow["A_C1219"] = FieldAttribute.TypeT;
                    dataRow["A_C1220"] = FieldAttribute.TypeT;
                    dataRow["A_C1221"] = FieldAttribute.TypeT;
                    dataRow["A_C1222"] = FieldAttribute.TypeT;
                    dataRow["A_C1223"] = FieldAttribute.TypeT;
                    dataRow["A_C1224"] = FieldAttribute.TypeT;
                    dataRow["A_C1225"] = FieldAttribute.TypeT;
                    dataRow["A_C1226"] = FieldAttribute.TypeT;
                    dataRow["A_C1227"] = FieldAttribute.TypeT;
                    dataRow["A_C1519"] = FieldAttribute.TypeT;
                    dataRow["A_C1520"] = FieldAttribute.TypeT;
                    dataRow["A_C1521"] = FieldAttribute.TypeT;
                    dataRow["A_C1522"] = FieldAttribute.TypeT;
                    dataRow["A_C1523"] = FieldAttribute.TypeT;
                    dataRow["A_C1524"] = FieldAttribute.TypeT;
                    dataRow["A_C1528"] = FieldAttribute.TypeT;
                    dataRow["A_C1529"] = FieldAttribute.TypeT;
                    dataRow["A_C1530"] = FieldAttribute.TypeT;
                    dataRow["A_C1540"] = FieldAttribute.TypeT;
                    dataRow["A_C1541"] = FieldAttribute.TypeT;
                    dataRow["A_C1701"] = FieldAttribute.TypeT;
                    dataRow["A_C1702"] = FieldAttribute.TypeT;
                    dataRow["A_C1703"] = FieldAttribute.TypeT;
                    dataRow["A_C1705"] = FieldAttribute.TypeT;
                    dataRow["A_C1707"] = FieldAttribute.TypeT;
                    dataRow["A_C1709"] = FieldAttribute.TypeT;
                    // Sixteen A_ columns get FieldAttribute.Kind instead: C819 and C820, then the
                    // pairs 1054/1055, 1057/1058, 1060/1061, 1063/1064, 1542/1543, 1545/1546 and
                    // 1548/1549, each pair followed by a gap of one number.
                    dataRow["A_C819"] = FieldAttribute.Kind;
                    dataRow["A_C820"] = FieldAttribute.Kind;
                    dataRow["A_C1054"] = FieldAttribute.Kind;
                    dataRow["A_C1055"] = FieldAttribute.Kind;
                    dataRow["A_C1057"] = FieldAttribute.Kind;
                    dataRow["A_C1058"] = FieldAttribute.Kind;
                    dataRow["A_C1060"] = FieldAttribute.Kind;
                    dataRow["A_C1061"] = FieldAttribute.Kind;
                    dataRow["A_C1063"] = FieldAttribute.Kind;
                    dataRow["A_C1064"] = FieldAttribute.Kind;
                    dataRow["A_C1542"] = FieldAttribute.Kind;
                    dataRow["A_C1543"] = FieldAttribute.Kind;
                    dataRow["A_C1545"] = FieldAttribute.Kind;
                    dataRow["A_C1546"] = FieldAttribute.Kind;
                    dataRow["A_C1548"] = FieldAttribute.Kind;
                    dataRow["A_C1549"] = FieldAttribute.Kind;
                    // EndEdit commits the row's proposed values and raises the held row events
                    // once, for all the changes made since BeginEdit.
                    dataRow.EndEdit();
                }

                // C065301, C065311 and C065341 each reset C4 to 0 and C5 to an empty string in
                // every row. string.Empty and "" are the same value, so the mixed spelling among
                // these tables changes nothing.
                foreach (DataRow dataRow in D.T.Tables["C065301"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065311"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065341"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = "";
                    dataRow.EndEdit();
                }

                // C065321, C065331 and C065351 reset C3 and C6. Their companions C065322, C065332
                // and C065352 reset C3, C4 and C7: one more numeric column, with the text column
                // one number higher.
                foreach (DataRow dataRow in D.T.Tables["C065321"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C3"] = 0;
                    dataRow["C6"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065322"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C3"] = 0;
                    dataRow["C4"] = 0;
                    dataRow["C7"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065331"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C3"] = 0;
                    dataRow["C6"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065332"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C3"] = 0;
                    dataRow["C4"] = 0;
                    dataRow["C7"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065351"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C3"] = 0;
                    dataRow["C6"] = "";
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065352"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C3"] = 0;
                    dataRow["C4"] = 0;
                    dataRow["C7"] = "";
                    dataRow.EndEdit();
                }

                // The six tables from C065401 to C065422 each reset C4 and C5 to 0 and C6 to an
                // empty string in every row, with no condition; a table with no rows is left as it
                // was.
                foreach (DataRow dataRow in D.T.Tables["C065401"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065402"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065411"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065412"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065421"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = "";
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065422"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = "";
                    dataRow.EndEdit();
                }

                // The six tables from C065501 to C065522 reset C13 to 0 and C14 to empty in every
                // row.
                foreach (DataRow dataRow in D.T.Tables["C065501"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C13"] = 0;
                    dataRow["C14"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065502"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C13"] = 0;
                    dataRow["C14"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065511"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C13"] = 0;
                    dataRow["C14"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065512"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C13"] = 0;
                    dataRow["C14"] = string.Empty;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065521"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C13"] = 0;
                    dataRow["C14"] = "";
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["C065522"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C13"] = 0;
                    dataRow["C14"] = "";
                    dataRow.EndEdit();
                }

                // For each C061201 row, the first loop marks A_C461 to A_C470 and A_C701 to
                // A_C710. Index 0 gives 461 and 701, and index 9 gives 470 and 710.
                foreach (DataRow dataRow in D.T.Tables["C061201"].Rows)
                {
                    dataRow.BeginEdit();
                    for (int index = 0; index < 10; ++index)
                    {
                        dataRow[$"A_C{461 + index}"] = FieldAttribute.TypeT;
                        dataRow[$"A_C{701 + index}"] = FieldAttribute.TypeT;
                    }

                    // Five passes mark A_C921 to A_C925 and A_C941 to A_C945; index 4 gives 925
                    // and 945.
                    for (int index = 0; index < 5; ++index)
                    {
                        dataRow[$"A_C{921 + index}"] = FieldAttribute.TypeT;
                        dataRow[$"A_C{941 + index}"] = FieldAttribute.TypeT;
                    }

                    dataRow.EndEdit();
                }

                // C061211 rows get exactly the same four ranges of A_ marks as C061201 rows.
                foreach (DataRow dataRow in D.T.Tables["C061211"].Rows)
                {
                    dataRow.BeginEdit();
                    for (int index = 0; index < 10; ++index)
                    {
                        dataRow[$"A_C{461 + index}"] = FieldAttribute.TypeT;
                        dataRow[$"A_C{701 + index}"] = FieldAttribute.TypeT;
                    }

                    for (int index = 0; index < 5; ++index)
                    {
                        dataRow[$"A_C{921 + index}"] = FieldAttribute.TypeT;
                        dataRow[$"A_C{941 + index}"] = FieldAttribute.TypeT;
                    }

                    dataRow.EndEdit();
                }

                // Every C073001 row has C2, C6 and C7 set to empty and C3 to C5 and C8 set to 0,
                // with no condition.
                foreach (DataRow dataRow in D.T.Tables["C073001"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C2"] = "";
                    dataRow["C3"] = 0;
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = "";
                    dataRow["C7"] = "";
                    dataRow["C8"] = 0;
                    dataRow.EndEdit();
                }

                // Per-row pass over C200001. It makes two folds and eight conditional shifts by 6,
                // capped at 12, for C65 to C72. It then zeroes ten columns, runs a loop doing the
                // same shift and cap for C749 to C772, and sets twenty A_ marks.
                foreach (DataRow dataRow in D.T.Tables["C200001"].Rows)
                {
                    dataRow.BeginEdit();
                    // Folds as in C060001: C35 gains C37 and C41 gains C42, with the source
                    // columns unchanged; C41 = 50 and C42 = 7 leave C41 = 57.
                    dataRow["C35"] = (decimal) dataRow["C35"] + (decimal) dataRow["C37"];
                    dataRow["C41"] = (decimal) dataRow["C41"] + (decimal) dataRow["C42"];
                    // C65 becomes C65 + 6 when C57 is non-empty or any of C65, C73 or C81 is
                    // nonzero, and 0 otherwise. Each next line moves every column number up by
                    // one, ending with C72 tested against C64, C80 and C88. C65 = 0 with C57 = "x"
                    // gives 6, and C65 = 2 gives 8. The 0 branch is reached only when C65 is
                    // already 0.
                    dataRow["C65"] = !((string) dataRow["C57"] != string.Empty || (int) dataRow["C65"] != 0 || (int) dataRow["C73"] != 0 || (decimal) dataRow["C81"] != 0M) ? (object) 0 : (object) ((int) dataRow["C65"] + 6);
                    // The conditions read only C57 to C64 and C73 to C88, none of which this block
                    // writes, so the eight lines do not depend on each other's order. The (string)
                    // cast needs a string in the cell; DBNull there throws, unlike the ToString()
                    // test in the loop below.
                    dataRow["C66"] = !((string) dataRow["C58"] != string.Empty || (int) dataRow["C66"] != 0 || (int) dataRow["C74"] != 0 || (decimal) dataRow["C82"] != 0M) ? (object) 0 : (object) ((int) dataRow["C66"] + 6);
                    dataRow["C67"] = !((string) dataRow["C59"] != string.Empty || (int) dataRow["C67"] != 0 || (int) dataRow["C75"] != 0 || (decimal) dataRow["C83"] != 0M) ? (object) 0 : (object) ((int) dataRow["C67"] + 6);
                    dataRow["C68"] = !((string) dataRow["C60"] != string.Empty || (int) dataRow["C68"] != 0 || (int) dataRow["C76"] != 0 || (decimal) dataRow["C84"] != 0M) ? (object) 0 : (object) ((int) dataRow["C68"] + 6);
                    dataRow["C69"] = !((string) dataRow["C61"] != string.Empty || (int) dataRow["C69"] != 0 || (int) dataRow["C77"] != 0 || (decimal) dataRow["C85"] != 0M) ? (object) 0 : (object) ((int) dataRow["C69"] + 6);
                    dataRow["C70"] = !((string) dataRow["C62"] != string.Empty || (int) dataRow["C70"] != 0 || (int) dataRow["C78"] != 0 || (decimal) dataRow["C86"] != 0M) ? (object) 0 : (object) ((int) dataRow["C70"] + 6);
                    dataRow["C71"] = !((string) dataRow["C63"] != string.Empty || (int) dataRow["C71"] != 0 || (int) dataRow["C79"] != 0 || (decimal) dataRow["C87"] != 0M) ? (object) 0 : (object) ((int) dataRow["C71"] + 6);
                    dataRow["C72"] = !((string) dataRow["C64"] != string.Empty || (int) dataRow["C72"] != 0 || (int) dataRow["C80"] != 0 || (decimal) dataRow["C88"] != 0M) ? (object) 0 : (object) ((int) dataRow["C72"] + 6);
                    // Caps for C65 to C72, reading back the values just stored; an input of 7
                    // becomes 13 and is set to 12. During an edit the DataRow indexer returns the
                    // proposed value, so the cap sees the shifted number.
                    if ((int) dataRow["C65"] > 12)
                    {
                        dataRow["C65"] = 12;
                    }

                    if ((int) dataRow["C66"] > 12)
                    {
                        dataRow["C66"] = 12;
                    }

                    if ((int) dataRow["C67"] > 12)
                    {
                        dataRow["C67"] = 12;
                    }

                    if ((int) dataRow["C68"] > 12)
                    {
                        dataRow["C68"] = 12;
                    }

                    if ((int) dataRow["C69"] > 12)
                    {
                        dataRow["C69"] = 12;
                    }

                    if ((int) dataRow["C70"] > 12)
                    {
                        dataRow["C70"] = 12;
                    }

                    if ((int) dataRow["C71"] > 12)
                    {
                        dataRow["C71"] = 12;
                    }

                    if ((int) dataRow["C72"] > 12)
                    {
                        dataRow["C72"] = 12;
                    }

                    // Ten columns are zeroed. None of them is C35, C37, C41, C42 or any of C57 to
                    // C88 used above, so the folds and shifts are not affected.
                    dataRow["C32"] = 0;
                    dataRow["C33"] = 0;
                    dataRow["C36"] = 0;
                    dataRow["C44"] = 0;
                    dataRow["C103"] = 0;
                    dataRow["C112"] = 0;
                    dataRow["C113"] = 0;
                    dataRow["C141"] = 0;
                    dataRow["C309"] = 0;
                    dataRow["C310"] = 0;
                    // Same shift and cap for twenty-four more targets. For index i, the target is
                    // C(700+i), the text test C(652+i), the int test C(724+i) and the decimal test
                    // C(748+i). i = 49 gives target C749 with C701, C773 and C797, and i = 72
                    // gives C772 with C724, C796 and C820. The targets never overlap the test
                    // columns, so loop order does not matter.
                    for (int index = 49; index <= 72; ++index)
                    {
                        string str = $"C{700 + index}";
                        // ToString() turns DBNull into an empty string, so a null text cell counts
                        // as empty here instead of throwing; the int and decimal unboxings still
                        // need exactly those types in their cells.
                        if (dataRow[$"C{700 + index - 48}"].ToString() != "" || (int) dataRow[str] != 0 || (int) dataRow[$"C{700 + index + 24}"] != 0 || (decimal) dataRow[$"C{700 + index + 48}"] != 0M)
                        {
                            // Math.Min does the +6 and the cap of 12 in one step: 4 gives 10 and 9
                            // gives 12. The else branch is reached only when the target itself is
                            // 0, so it writes 0 over 0.
                            dataRow[str] = (object) Math.Min((int) dataRow[str] + 6, 12);
                        } else {
                            dataRow[str] = 0;
                        }
                    }

                    // Twenty A_ marks for C200001 rows; unlike C060001, no Kind marks are set in
                    // this table.
                    dataRow["A_C30"] = FieldAttribute.TypeT;
                    dataRow["A_C31"] = FieldAttribute.TypeT;
                    dataRow["A_C38"] = FieldAttribute.TypeT;
                    dataRow["A_C40"] = FieldAttribute.TypeT;
                    dataRow["A_C43"] = FieldAttribute.TypeT;
                    dataRow["A_C47"] = FieldAttribute.TypeT;
                    dataRow["A_C49"] = FieldAttribute.TypeT;
                    dataRow["A_C97"] = FieldAttribute.TypeT;
                    dataRow["A_C98"] = FieldAttribute.TypeT;
                    dataRow["A_C99"] = FieldAttribute.TypeT;
                    dataRow["A_C100"] = FieldAttribute.TypeT;
                    dataRow["A_C101"] = FieldAttribute.TypeT;
                    dataRow["A_C102"] = FieldAttribute.TypeT;
                    dataRow["A_C218"] = FieldAttribute.TypeT;
                    dataRow["A_C220"] = FieldAttribute.TypeT;
                    dataRow["A_C266"] = FieldAttribute.TypeT;
                    dataRow["A_C267"] = FieldAttribute.TypeT;
                    dataRow["A_C268"] = FieldAttribute.TypeT;
                    dataRow["A_C307"] = FieldAttribute.TypeT;
                    dataRow["A_C308"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // Select with an empty filter returns every current row as an array, sorted
                // ascending by VIEWIDX. The edits below reach the table's own rows through it, and
                // the index follows VIEWIDX order rather than the order of Rows.
                DataRow[] dataRowArray1 = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
                for (int index = 0; index < dataRowArray1.Length; ++index)
                {
                    dataRowArray1[index].BeginEdit();
                    // Only the first 35 rows in VIEWIDX order get the A_C3 and A_C7 marks. With 40
                    // rows, indexes 0 to 34 are marked and 35 to 39 are not; with 35 or fewer
                    // rows, every row is marked.
                    if (index < 35)
                    {
                        dataRowArray1[index]["A_C3"] = FieldAttribute.TypeT;
                        dataRowArray1[index]["A_C7"] = FieldAttribute.TypeT;
                    }

                    // C7 is set to 0 in every row whatever its position, including rows past the
                    // first 35.
                    dataRowArray1[index]["C7"] = 0;
                    dataRowArray1[index].EndEdit();
                }

                // Each CJIGYO1 row gets A_C8 to A_C10 marked; no values change.
                foreach (DataRow dataRow in D.T.Tables["CJIGYO1"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C8"] = FieldAttribute.TypeT;
                    dataRow["A_C9"] = FieldAttribute.TypeT;
                    dataRow["A_C10"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // H040001 and H040002 rows get the same reset: C1 and C4 become empty, and C3 and
                // C5 become 0.
                foreach (DataRow dataRow in D.T.Tables["H040001"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C1"] = string.Empty;
                    dataRow["C3"] = 0;
                    dataRow["C4"] = string.Empty;
                    dataRow["C5"] = 0;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H040002"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C1"] = string.Empty;
                    dataRow["C3"] = 0;
                    dataRow["C4"] = string.Empty;
                    dataRow["C5"] = 0;
                    dataRow.EndEdit();
                }

                // Only rows whose C3 is 0 are edited, and only C2 is cleared; rows with a nonzero
                // C3 are never opened for edit. The test unboxes C3 as a decimal, so a stored 0.00
                // also counts as zero.
                foreach (DataRow dataRow in D.T.Tables["H050101"].Rows)
                {
                    if ((decimal) dataRow["C3"] == 0M)
                    {
                        dataRow.BeginEdit();
                        dataRow["C2"] = string.Empty;
                        dataRow.EndEdit();
                    }
                }

                // H060101 and H060102 rows each get only A_C7 marked.
                foreach (DataRow dataRow in D.T.Tables["H060101"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C7"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H060102"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C7"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // Sixty-one columns of each H060231 row are zeroed, then twenty A_ columns are
                // marked, all inside one edit.
                foreach (DataRow dataRow in D.T.Tables["H060231"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C5"] = 0;
                    dataRow["C6"] = 0;
                    dataRow["C7"] = 0;
                    dataRow["C8"] = 0;
                    dataRow["C9"] = 0;
                    dataRow["C11"] = 0;
                    dataRow["C12"] = 0;
                    dataRow["C13"] = 0;
                    dataRow["C14"] = 0;
                    dataRow["C16"] = 0;
                    dataRow["C18"] = 0;
                    dataRow["C19"] = 0;
                    dataRow["C20"] = 0;
                    dataRow["C21"] = 0;
                    dataRow["C22"] = 0;
                    dataRow["C25"] = 0;
                    dataRow["C26"] = 0;
                    dataRow["C27"] = 0;
                    dataRow["C28"] = 0;
                    dataRow["C29"] = 0;
                    dataRow["C30"] = 0;
                    dataRow["C31"] = 0;
                    dataRow["C32"] = 0;
                    dataRow["C33"] = 0;
                    dataRow["C35"] = 0;
                    dataRow["C36"] = 0;
                    dataRow["C37"] = 0;
                    dataRow["C38"] = 0;
                    dataRow["C39"] = 0;
                    dataRow["C40"] = 0;
                    dataRow["C41"] = 0;
                    dataRow["C205"] = 0;
                    dataRow["C206"] = 0;
                    dataRow["C207"] = 0;
                    dataRow["C211"] = 0;
                    dataRow["C212"] = 0;
                    dataRow["C214"] = 0;
                    dataRow["C218"] = 0;
                    dataRow["C405"] = 0;
                    dataRow["C406"] = 0;
                    dataRow["C407"] = 0;
                    dataRow["C408"] = 0;
                    dataRow["C410"] = 0;
                    dataRow["C411"] = 0;
                    dataRow["C412"] = 0;
                    dataRow["C413"] = 0;
                    dataRow["C415"] = 0;
                    dataRow["C428"] = 0;
                    dataRow["C429"] = 0;
                    dataRow["C432"] = 0;
                    dataRow["C445"] = 0;
                    dataRow["C446"] = 0;
                    dataRow["C449"] = 0;
                    dataRow["C450"] = 0;
                    dataRow["C451"] = 0;
                    dataRow["C453"] = 0;
                    dataRow["C454"] = 0;
                    dataRow["C457"] = 0;
                    dataRow["C459"] = 0;
                    dataRow["C472"] = 0;
                    dataRow["C473"] = 0;
                    // Each A_ column marked here has a number missing from the zero list above:
                    // 409 sits between the zeroed 408 and 410, 452 between 451 and 453, and 474
                    // and 475 come after 472 and 473.
                    dataRow["A_C10"] = FieldAttribute.TypeT;
                    dataRow["A_C17"] = FieldAttribute.TypeT;
                    dataRow["A_C208"] = FieldAttribute.TypeT;
                    dataRow["A_C210"] = FieldAttribute.TypeT;
                    dataRow["A_C216"] = FieldAttribute.TypeT;
                    dataRow["A_C217"] = FieldAttribute.TypeT;
                    dataRow["A_C219"] = FieldAttribute.TypeT;
                    dataRow["A_C220"] = FieldAttribute.TypeT;
                    dataRow["A_C409"] = FieldAttribute.TypeT;
                    dataRow["A_C414"] = FieldAttribute.TypeT;
                    dataRow["A_C430"] = FieldAttribute.TypeT;
                    dataRow["A_C431"] = FieldAttribute.TypeT;
                    dataRow["A_C447"] = FieldAttribute.TypeT;
                    dataRow["A_C448"] = FieldAttribute.TypeT;
                    dataRow["A_C452"] = FieldAttribute.TypeT;
                    dataRow["A_C455"] = FieldAttribute.TypeT;
                    dataRow["A_C456"] = FieldAttribute.TypeT;
                    dataRow["A_C458"] = FieldAttribute.TypeT;
                    dataRow["A_C474"] = FieldAttribute.TypeT;
                    dataRow["A_C475"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // H060311 rows: C3 is zeroed, and A_C6 and A_C7 are marked.
                foreach (DataRow dataRow in D.T.Tables["H060311"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C3"] = 0;
                    dataRow["A_C6"] = FieldAttribute.TypeT;
                    dataRow["A_C7"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // From here to H080201, each table only has A_ columns marked, with no values
                // changed. The marks are H060401 (22, 28, 33), H060421 (10, 13), H060431 (12, 15,
                // 19, 21, 23), H060522 (7), H061801 (19), H065201 (15), H080002 (18 to 21) and
                // H080201 (16, 26, 27, 30, 31).
                foreach (DataRow dataRow in D.T.Tables["H060401"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C22"] = FieldAttribute.TypeT;
                    dataRow["A_C28"] = FieldAttribute.TypeT;
                    dataRow["A_C33"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H060421"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C10"] = FieldAttribute.TypeT;
                    dataRow["A_C13"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H060431"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C12"] = FieldAttribute.TypeT;
                    dataRow["A_C15"] = FieldAttribute.TypeT;
                    dataRow["A_C19"] = FieldAttribute.TypeT;
                    dataRow["A_C21"] = FieldAttribute.TypeT;
                    dataRow["A_C23"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H060522"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C7"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H061801"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C19"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H065201"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C15"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H080002"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C18"] = FieldAttribute.TypeT;
                    dataRow["A_C19"] = FieldAttribute.TypeT;
                    dataRow["A_C20"] = FieldAttribute.TypeT;
                    dataRow["A_C21"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H080201"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C16"] = FieldAttribute.TypeT;
                    dataRow["A_C26"] = FieldAttribute.TypeT;
                    dataRow["A_C27"] = FieldAttribute.TypeT;
                    dataRow["A_C30"] = FieldAttribute.TypeT;
                    dataRow["A_C31"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // H100701 rows: C7 and C8 are set to 0, with no marks.
                foreach (DataRow dataRow in D.T.Tables["H100701"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C7"] = 0;
                    dataRow["C8"] = 0;
                    dataRow.EndEdit();
                }

                // H110101 rows: C10 is zeroed and A_C24 is marked.
                foreach (DataRow dataRow in D.T.Tables["H110101"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C10"] = 0;
                    dataRow["A_C24"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // H110121 rows: C2 to C6, C8 and C10 are set to 0, while C7 and C9 are left as
                // they are.
                foreach (DataRow dataRow in D.T.Tables["H110121"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C2"] = 0;
                    dataRow["C3"] = 0;
                    dataRow["C4"] = 0;
                    dataRow["C5"] = 0;
                    dataRow["C6"] = 0;
                    dataRow["C8"] = 0;
                    dataRow["C10"] = 0;
                    dataRow.EndEdit();
                }

                // H140401 rows: C18 and C21 are zeroed, and A_C28 to A_C30 and A_C32 to A_C34 are
                // marked, skipping A_C31.
                foreach (DataRow dataRow in D.T.Tables["H140401"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C18"] = 0;
                    dataRow["C21"] = 0;
                    dataRow["A_C28"] = FieldAttribute.TypeT;
                    dataRow["A_C29"] = FieldAttribute.TypeT;
                    dataRow["A_C30"] = FieldAttribute.TypeT;
                    dataRow["A_C32"] = FieldAttribute.TypeT;
                    dataRow["A_C33"] = FieldAttribute.TypeT;
                    dataRow["A_C34"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // H150001 rows: C2, C3 and C5 are set to 0, and C4 is untouched.
                foreach (DataRow dataRow in D.T.Tables["H150001"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C2"] = 0;
                    dataRow["C3"] = 0;
                    dataRow["C5"] = 0;
                    dataRow.EndEdit();
                }

                // H160101 and H160201 rows share the zeroing of C21 and C22 but then differ: C61
                // and C64 here, C67 and C70 in H160201, each with its own list of A_ marks.
                foreach (DataRow dataRow in D.T.Tables["H160101"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C21"] = 0;
                    dataRow["C22"] = 0;
                    dataRow["C61"] = 0;
                    dataRow["C64"] = 0;
                    dataRow["A_C20"] = FieldAttribute.TypeT;
                    dataRow["A_C32"] = FieldAttribute.TypeT;
                    dataRow["A_C33"] = FieldAttribute.TypeT;
                    dataRow["A_C34"] = FieldAttribute.TypeT;
                    dataRow["A_C38"] = FieldAttribute.TypeT;
                    dataRow["A_C39"] = FieldAttribute.TypeT;
                    dataRow["A_C40"] = FieldAttribute.TypeT;
                    dataRow["A_C41"] = FieldAttribute.TypeT;
                    dataRow["A_C44"] = FieldAttribute.TypeT;
                    dataRow["A_C55"] = FieldAttribute.TypeT;
                    dataRow["A_C60"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H160201"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C21"] = 0;
                    dataRow["C22"] = 0;
                    dataRow["C67"] = 0;
                    dataRow["C70"] = 0;
                    dataRow["A_C20"] = FieldAttribute.TypeT;
                    dataRow["A_C33"] = FieldAttribute.TypeT;
                    dataRow["A_C34"] = FieldAttribute.TypeT;
                    dataRow["A_C38"] = FieldAttribute.TypeT;
                    dataRow["A_C39"] = FieldAttribute.TypeT;
                    dataRow["A_C40"] = FieldAttribute.TypeT;
                    dataRow["A_C41"] = FieldAttribute.TypeT;
                    dataRow["A_C42"] = FieldAttribute.TypeT;
                    dataRow["A_C43"] = FieldAttribute.TypeT;
                    dataRow["A_C44"] = FieldAttribute.TypeT;
                    dataRow["A_C46"] = FieldAttribute.TypeT;
                    dataRow["A_C47"] = FieldAttribute.TypeT;
                    dataRow["A_C61"] = FieldAttribute.TypeT;
                    dataRow["A_C66"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // H160401 rows: C38, C39, C44 and C61 are zeroed, with four A_ marks.
                foreach (DataRow dataRow in D.T.Tables["H160401"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C38"] = 0;
                    dataRow["C39"] = 0;
                    dataRow["C44"] = 0;
                    dataRow["C61"] = 0;
                    dataRow["A_C37"] = FieldAttribute.TypeT;
                    dataRow["A_C45"] = FieldAttribute.TypeT;
                    dataRow["A_C55"] = FieldAttribute.TypeT;
                    dataRow["A_C60"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // H160601 rows zero C7 and C27 and mark A_C8 to A_C11 and A_C14; H160602 rows
                // below only have C5 zeroed.
                foreach (DataRow dataRow in D.T.Tables["H160601"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C7"] = 0;
                    dataRow["C27"] = 0;
                    dataRow["A_C8"] = FieldAttribute.TypeT;
                    dataRow["A_C9"] = FieldAttribute.TypeT;
                    dataRow["A_C10"] = FieldAttribute.TypeT;
                    dataRow["A_C11"] = FieldAttribute.TypeT;
                    dataRow["A_C14"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                foreach (DataRow dataRow in D.T.Tables["H160602"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C5"] = 0;
                    dataRow.EndEdit();
                }

                // H160901 rows: five columns are zeroed, and A_C16, A_C17 and A_C35 are marked.
                foreach (DataRow dataRow in D.T.Tables["H160901"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C11"] = 0;
                    dataRow["C12"] = 0;
                    dataRow["C19"] = 0;
                    dataRow["C24"] = 0;
                    dataRow["C36"] = 0;
                    dataRow["A_C16"] = FieldAttribute.TypeT;
                    dataRow["A_C17"] = FieldAttribute.TypeT;
                    dataRow["A_C35"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // HSAIGA1 rows get A_C16 and A_C17 marked; this is the last per-row table pass
                // before the DeleteValue run.
                foreach (DataRow dataRow in D.T.Tables["HSAIGA1"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C16"] = FieldAttribute.TypeT;
                    dataRow["A_C17"] = FieldAttribute.TypeT;
                    dataRow.EndEdit();
                }

                // Deletion run. From here the method only calls DeleteValue with fixed or built
                // keys, apart from the H05010 tests that read C and the HT0034 steps at the end.
                // Every mark and value write above has already happened, so keys marked above and
                // sent here get both, mark first.
                D.DeleteValue("C06230_T_1_2_11");
                // C06500 sends thirty keys. These are T_1_1 items 1 to 4, 6, 8 to 10, 12 to 14,
                // 17, 19, 21, 22, 26, 28, 29, 31, 32, 34 and 36 to 39, and T_1_2 items 1, 2 and 4
                // to 6. T_1_1_20 and T_1_1_25 are left out.
                D.DeleteValue("C06500_T_1_1_1");
                D.DeleteValue("C06500_T_1_1_2");
                D.DeleteValue("C06500_T_1_1_3");
                D.DeleteValue("C06500_T_1_1_4");
                D.DeleteValue("C06500_T_1_1_6");
                D.DeleteValue("C06500_T_1_1_8");
                D.DeleteValue("C06500_T_1_1_9");
                D.DeleteValue("C06500_T_1_1_10");
                D.DeleteValue("C06500_T_1_1_12");
                D.DeleteValue("C06500_T_1_1_13");
                D.DeleteValue("C06500_T_1_1_14");
                D.DeleteValue("C06500_T_1_1_17");
                D.DeleteValue("C06500_T_1_1_19");
                D.DeleteValue("C06500_T_1_1_21");
                D.DeleteValue("C06500_T_1_1_22");
                D.DeleteValue("C06500_T_1_1_26");
                D.DeleteValue("C06500_T_1_1_28");
                D.DeleteValue("C06500_T_1_1_29");
                D.DeleteValue("C06500_T_1_1_31");
                D.DeleteValue("C06500_T_1_1_32");
                D.DeleteValue("C06500_T_1_1_34");
                D.DeleteValue("C06500_T_1_1_36");
                D.DeleteValue("C06500_T_1_1_37");
                D.DeleteValue("C06500_T_1_1_38");
                D.DeleteValue("C06500_T_1_1_39");
                D.DeleteValue("C06500_T_1_2_1");
                D.DeleteValue("C06500_T_1_2_2");
                D.DeleteValue("C06500_T_1_2_4");
                D.DeleteValue("C06500_T_1_2_5");
                D.DeleteValue("C06500_T_1_2_6");
                // C06501 sends the same thirty suffixes as C06500.
                D.DeleteValue("C06501_T_1_1_1");
                D.DeleteValue("C06501_T_1_1_2");
                D.DeleteValue("C06501_T_1_1_3");
                D.DeleteValue("C06501_T_1_1_4");
                D.DeleteValue("C06501_T_1_1_6");
                D.DeleteValue("C06501_T_1_1_8");
                D.DeleteValue("C06501_T_1_1_9");
                D.DeleteValue("C06501_T_1_1_10");
                D.DeleteValue("C06501_T_1_1_12");
                D.DeleteValue("C06501_T_1_1_13");
                D.DeleteValue("C06501_T_1_1_14");
                D.DeleteValue("C06501_T_1_1_17");
                D.DeleteValue("C06501_T_1_1_19");
                D.DeleteValue("C06501_T_1_1_21");
                D.DeleteValue("C06501_T_1_1_22");
                D.DeleteValue("C06501_T_1_1_26");
                D.DeleteValue("C06501_T_1_1_28");
                D.DeleteValue("C06501_T_1_1_29");
                D.DeleteValue("C06501_T_1_1_31");
                D.DeleteValue("C06501_T_1_1_32");
                D.DeleteValue("C06501_T_1_1_34");
                D.DeleteValue("C06501_T_1_1_36");
                D.DeleteValue("C06501_T_1_1_37");
                D.DeleteValue("C06501_T_1_1_38");
                D.DeleteValue("C06501_T_1_1_39");
                D.DeleteValue("C06501_T_1_2_1");
                D.DeleteValue("C06501_T_1_2_2");
                D.DeleteValue("C06501_T_1_2_4");
                D.DeleteValue("C06501_T_1_2_5");
                D.DeleteValue("C06501_T_1_2_6");
                // C06502 sends thirty-one keys: the C06500 suffixes plus T_1_1_25, with 36 and 34
                // listed out of numeric order.
                D.DeleteValue("C06502_T_1_1_1");
                D.DeleteValue("C06502_T_1_1_2");
                D.DeleteValue("C06502_T_1_1_36");
                D.DeleteValue("C06502_T_1_1_3");
                D.DeleteValue("C06502_T_1_1_4");
                D.DeleteValue("C06502_T_1_1_6");
                D.DeleteValue("C06502_T_1_1_8");
                D.DeleteValue("C06502_T_1_1_9");
                D.DeleteValue("C06502_T_1_1_10");
                D.DeleteValue("C06502_T_1_1_12");
                D.DeleteValue("C06502_T_1_1_13");
                D.DeleteValue("C06502_T_1_1_14");
                D.DeleteValue("C06502_T_1_1_17");
                D.DeleteValue("C06502_T_1_1_19");
                D.DeleteValue("C06502_T_1_1_21");
                D.DeleteValue("C06502_T_1_1_22");
                D.DeleteValue("C06502_T_1_1_25");
                D.DeleteValue("C06502_T_1_1_26");
                D.DeleteValue("C06502_T_1_1_28");
                D.DeleteValue("C06502_T_1_1_29");
                D.DeleteValue("C06502_T_1_1_31");
                D.DeleteValue("C06502_T_1_1_34");
                D.DeleteValue("C06502_T_1_1_32");
                D.DeleteValue("C06502_T_1_1_37");
                D.DeleteValue("C06502_T_1_1_38");
                D.DeleteValue("C06502_T_1_1_39");
                D.DeleteValue("C06502_T_1_2_1");
                D.DeleteValue("C06502_T_1_2_2");
                D.DeleteValue("C06502_T_1_2_4");
                D.DeleteValue("C06502_T_1_2_5");
                D.DeleteValue("C06502_T_1_2_6");
                // C06522, C06525 and C06527 each send twelve keys: T_2_1_1 to 3, T_3_1_1 to 3 and
                // 7 to 9, and T_3_2_1 to 3.
                D.DeleteValue("C06522_T_2_1_1");
                D.DeleteValue("C06522_T_2_1_2");
                D.DeleteValue("C06522_T_2_1_3");
                D.DeleteValue("C06522_T_3_1_1");
                D.DeleteValue("C06522_T_3_1_2");
                D.DeleteValue("C06522_T_3_1_3");
                D.DeleteValue("C06522_T_3_1_7");
                D.DeleteValue("C06522_T_3_1_8");
                D.DeleteValue("C06522_T_3_1_9");
                D.DeleteValue("C06522_T_3_2_1");
                D.DeleteValue("C06522_T_3_2_2");
                D.DeleteValue("C06522_T_3_2_3");
                D.DeleteValue("C06525_T_2_1_1");
                D.DeleteValue("C06525_T_2_1_2");
                D.DeleteValue("C06525_T_2_1_3");
                D.DeleteValue("C06525_T_3_1_1");
                D.DeleteValue("C06525_T_3_1_2");
                D.DeleteValue("C06525_T_3_1_3");
                D.DeleteValue("C06525_T_3_1_7");
                D.DeleteValue("C06525_T_3_1_8");
                D.DeleteValue("C06525_T_3_1_9");
                D.DeleteValue("C06525_T_3_2_1");
                D.DeleteValue("C06525_T_3_2_2");
                D.DeleteValue("C06525_T_3_2_3");
                D.DeleteValue("C06527_T_2_1_1");
                D.DeleteValue("C06527_T_2_1_2");
                D.DeleteValue("C06527_T_2_1_3");
                D.DeleteValue("C06527_T_3_1_1");
                D.DeleteValue("C06527_T_3_1_2");
                D.DeleteValue("C06527_T_3_1_3");
                D.DeleteValue("C06527_T_3_1_7");
                D.DeleteValue("C06527_T_3_1_8");
                D.DeleteValue("C06527_T_3_1_9");
                D.DeleteValue("C06527_T_3_2_1");
                D.DeleteValue("C06527_T_3_2_2");
                D.DeleteValue("C06527_T_3_2_3");
                // C06523_T_2_2_4 and 5 and C06524_T_1_1_9 are the only keys sent from these two
                // groups.
                D.DeleteValue("C06523_T_2_2_4");
                D.DeleteValue("C06523_T_2_2_5");
                D.DeleteValue("C06524_T_1_1_9");
                // C06530, C06531 and C06534 each send eighteen keys: T_1_1_2, T_1_2_1, T_2_1 items
                // 1 to 5, 7 to 9 and 11, and T_2_2 items 1 to 7. T_2_1_6 and T_2_1_10 are not
                // sent.
                D.DeleteValue("C06530_T_1_1_2");
                D.DeleteValue("C06530_T_1_2_1");
                D.DeleteValue("C06530_T_2_1_1");
                D.DeleteValue("C06530_T_2_1_2");
                D.DeleteValue("C06530_T_2_1_3");
                D.DeleteValue("C06530_T_2_1_4");
                D.DeleteValue("C06530_T_2_1_5");
                D.DeleteValue("C06530_T_2_1_7");
                D.DeleteValue("C06530_T_2_1_8");
                D.DeleteValue("C06530_T_2_1_9");
                D.DeleteValue("C06530_T_2_1_11");
                D.DeleteValue("C06530_T_2_2_1");
                D.DeleteValue("C06530_T_2_2_2");
                D.DeleteValue("C06530_T_2_2_3");
                D.DeleteValue("C06530_T_2_2_4");
                D.DeleteValue("C06530_T_2_2_5");
                D.DeleteValue("C06530_T_2_2_6");
                D.DeleteValue("C06530_T_2_2_7");
                D.DeleteValue("C06531_T_1_1_2");
                D.DeleteValue("C06531_T_1_2_1");
                D.DeleteValue("C06531_T_2_1_1");
                D.DeleteValue("C06531_T_2_1_2");
                D.DeleteValue("C06531_T_2_1_3");
                D.DeleteValue("C06531_T_2_1_4");
                D.DeleteValue("C06531_T_2_1_5");
                D.DeleteValue("C06531_T_2_1_7");
                D.DeleteValue("C06531_T_2_1_8");
                D.DeleteValue("C06531_T_2_1_9");
                D.DeleteValue("C06531_T_2_1_11");
                D.DeleteValue("C06531_T_2_2_1");
                D.DeleteValue("C06531_T_2_2_2");
                D.DeleteValue("C06531_T_2_2_3");
                D.DeleteValue("C06531_T_2_2_4");
                D.DeleteValue("C06531_T_2_2_5");
                D.DeleteValue("C06531_T_2_2_6");
                D.DeleteValue("C06531_T_2_2_7");
                D.DeleteValue("C06534_T_1_1_2");
                D.DeleteValue("C06534_T_1_2_1");
                D.DeleteValue("C06534_T_2_1_1");
                D.DeleteValue("C06534_T_2_1_2");
                D.DeleteValue("C06534_T_2_1_3");
                D.DeleteValue("C06534_T_2_1_11");
                D.DeleteValue("C06534_T_2_1_4");
                D.DeleteValue("C06534_T_2_1_5");
                D.DeleteValue("C06534_T_2_1_7");
                D.DeleteValue("C06534_T_2_1_8");
                D.DeleteValue("C06534_T_2_1_9");
                D.DeleteValue("C06534_T_2_2_1");
                D.DeleteValue("C06534_T_2_2_2");
                D.DeleteValue("C06534_T_2_2_3");
                D.DeleteValue("C06534_T_2_2_4");
                D.DeleteValue("C06534_T_2_2_5");
                D.DeleteValue("C06534_T_2_2_6");
                D.DeleteValue("C06534_T_2_2_7");
                // C06565 sends fifteen keys, then C06566 and C06567 send seven each. T_6_1 items
                // 1, 3 and 4 and T_6_2 items 1 to 4 are shared by all three groups.
                D.DeleteValue("C06565_T_1_1_3");
                D.DeleteValue("C06565_T_1_1_5");
                D.DeleteValue("C06565_T_2_1_1");
                D.DeleteValue("C06565_T_2_1_2");
                D.DeleteValue("C06565_T_2_1_3");
                D.DeleteValue("C06565_T_3_2_1");
                D.DeleteValue("C06565_T_3_3_1");
                D.DeleteValue("C06565_T_3_4_1");
                D.DeleteValue("C06565_T_6_1_1");
                D.DeleteValue("C06565_T_6_1_3");
                D.DeleteValue("C06565_T_6_1_4");
                D.DeleteValue("C06565_T_6_2_1");
                D.DeleteValue("C06565_T_6_2_3");
                D.DeleteValue("C06565_T_6_2_4");
                D.DeleteValue("C06565_T_6_2_2");
                D.DeleteValue("C06566_T_6_1_1");
                D.DeleteValue("C06566_T_6_1_3");
                D.DeleteValue("C06566_T_6_1_4");
                D.DeleteValue("C06566_T_6_2_1");
                D.DeleteValue("C06566_T_6_2_3");
                D.DeleteValue("C06566_T_6_2_4");
                D.DeleteValue("C06566_T_6_2_2");
                D.DeleteValue("C06567_T_6_1_1");
                D.DeleteValue("C06567_T_6_1_3");
                D.DeleteValue("C06567_T_6_1_4");
                D.DeleteValue("C06567_T_6_2_1");
                D.DeleteValue("C06567_T_6_2_3");
                D.DeleteValue("C06567_T_6_2_4");
                D.DeleteValue("C06567_T_6_2_2");
                // Index 0 to 5 builds the group names C06600 to C06605 by appending one digit.
                // Each group sends twenty-one T_1_2 keys, items 1 to 7, 9 to 13, 16 to 20 and 22
                // to 25, so there are 126 calls in all, and items 8, 14, 15 and 21 are never sent.
                for (int index = 0; index <= 5; ++index)
                {
                    D.DeleteValue($"C0660{index}_T_1_2_1");
                    D.DeleteValue($"C0660{index}_T_1_2_2");
                    D.DeleteValue($"C0660{index}_T_1_2_3");
                    D.DeleteValue($"C0660{index}_T_1_2_4");
                    D.DeleteValue($"C0660{index}_T_1_2_5");
                    D.DeleteValue($"C0660{index}_T_1_2_6");
                    D.DeleteValue($"C0660{index}_T_1_2_7");
                    D.DeleteValue($"C0660{index}_T_1_2_9");
                    D.DeleteValue($"C0660{index}_T_1_2_10");
                    D.DeleteValue($"C0660{index}_T_1_2_11");
                    D.DeleteValue($"C0660{index}_T_1_2_12");
                    D.DeleteValue($"C0660{index}_T_1_2_13");
                    D.DeleteValue($"C0660{index}_T_1_2_16");
                    D.DeleteValue($"C0660{index}_T_1_2_17");
                    D.DeleteValue($"C0660{index}_T_1_2_18");
                    D.DeleteValue($"C0660{index}_T_1_2_19");
                    D.DeleteValue($"C0660{index}_T_1_2_20");
                    D.DeleteValue($"C0660{index}_T_1_2_22");
                    D.DeleteValue($"C0660{index}_T_1_2_23");
                    D.DeleteValue($"C0660{index}_T_1_2_24");
                    D.DeleteValue($"C0660{index}_T_1_2_25");
                }

                // C06900_T_2_1_2 and C06901_T_2_1_2 were both marked earlier and are the only keys
                // of those groups sent here.
                D.DeleteValue("C06900_T_2_1_2");
                D.DeleteValue("C06901_T_2_1_2");
                // C06110 and C06111 send the fifteen keys noted with their marks earlier; C06112
                // follows with a wider list of twenty-five keys.
                D.DeleteValue("C06110_T_1_1_1");
                D.DeleteValue("C06110_T_1_1_2");
                D.DeleteValue("C06110_T_1_1_3");
                D.DeleteValue("C06110_T_1_1_4");
                D.DeleteValue("C06110_T_1_1_5");
                D.DeleteValue("C06110_T_2_1_1");
                D.DeleteValue("C06110_T_2_1_2");
                D.DeleteValue("C06110_T_2_1_3");
                D.DeleteValue("C06110_T_2_1_4");
                D.DeleteValue("C06110_T_2_1_5");
                D.DeleteValue("C06110_T_3_2_1");
                D.DeleteValue("C06110_T_3_2_2");
                D.DeleteValue("C06110_T_3_2_3");
                D.DeleteValue("C06110_T_3_3_1");
                D.DeleteValue("C06110_T_3_3_2");
                D.DeleteValue("C06111_T_1_1_1");
                D.DeleteValue("C06111_T_1_1_2");
                D.DeleteValue("C06111_T_1_1_3");
                D.DeleteValue("C06111_T_1_1_4");
                D.DeleteValue("C06111_T_1_1_5");
                D.DeleteValue("C06111_T_2_1_1");
                D.DeleteValue("C06111_T_2_1_2");
                D.DeleteValue("C06111_T_2_1_3");
                D.DeleteValue("C06111_T_2_1_4");
                D.DeleteValue("C06111_T_2_1_5");
                D.DeleteValue("C06111_T_3_2_1");
                D.DeleteValue("C06111_T_3_2_2");
                D.DeleteValue("C06111_T_3_2_3");
                D.DeleteValue("C06111_T_3_3_1");
                D.DeleteValue("C06111_T_3_3_2");
                D.DeleteValue("C06112_T_1_1_1");
                D.DeleteValue("C06112_T_1_1_2");
                D.DeleteValue("C06112_T_1_1_3");
                D.DeleteValue("C06112_T_1_1_4");
                D.DeleteValue("C06112_T_1_1_5");
                D.DeleteValue("C06112_T_1_2_2");
                D.DeleteValue("C06112_T_1_2_3");
                D.DeleteValue("C06112_T_1_2_6");
                D.DeleteValue("C06112_T_2_1_1");
                D.DeleteValue("C06112_T_2_1_2");
                D.DeleteValue("C06112_T_2_1_3");
                D.DeleteValue("C06112_T_2_1_4");
                D.DeleteValue("C06112_T_2_1_5");
                D.DeleteValue("C06112_T_2_2_2");
                D.DeleteValue("C06112_T_2_2_3");
                D.DeleteValue("C06112_T_2_2_7");
                D.DeleteValue("C06112_T_3_2_1");
                D.DeleteValue("C06112_T_3_2_2");
                D.DeleteValue("C06112_T_3_2_3");
                D.DeleteValue("C06112_T_3_3_1");
                D.DeleteValue("C06112_T_3_3_2");
                D.DeleteValue("C06112_T_3_3_3");
                D.DeleteValue("C06112_T_3_3_5");
                D.DeleteValue("C06112_T_3_3_9");
                D.DeleteValue("C06112_T_3_3_10");
                // Index 0 to 19 sends four C06112_T_4_1 keys per pass: 101 + 4i, then 2 + 4i to 4
                // + 4i. i = 0 gives 101, 2, 3, 4; i = 1 gives 105, 6, 7, 8; i = 19 gives 177, 78,
                // 79, 80. That makes eighty keys, covering 2 to 80 except numbers of the form 4i +
                // 1, which appear as 100 plus that number.
                for (int index = 0; index <= 19; ++index)
                {
                    D.DeleteValue($"C06112_T_4_1_{101 + 4 * index}");
                    D.DeleteValue($"C06112_T_4_1_{2 + 4 * index}");
                    D.DeleteValue($"C06112_T_4_1_{3 + 4 * index}");
                    D.DeleteValue($"C06112_T_4_1_{4 + 4 * index}");
                }

                // C06112_T_4_2 and T_4_3 items 1 to 10 each follow, twenty keys.
                D.DeleteValue("C06112_T_4_2_1");
                D.DeleteValue("C06112_T_4_2_2");
                D.DeleteValue("C06112_T_4_2_3");
                D.DeleteValue("C06112_T_4_2_4");
                D.DeleteValue("C06112_T_4_2_5");
                D.DeleteValue("C06112_T_4_2_6");
                D.DeleteValue("C06112_T_4_2_7");
                D.DeleteValue("C06112_T_4_2_8");
                D.DeleteValue("C06112_T_4_2_9");
                D.DeleteValue("C06112_T_4_2_10");
                D.DeleteValue("C06112_T_4_3_1");
                D.DeleteValue("C06112_T_4_3_2");
                D.DeleteValue("C06112_T_4_3_3");
                D.DeleteValue("C06112_T_4_3_4");
                D.DeleteValue("C06112_T_4_3_5");
                D.DeleteValue("C06112_T_4_3_6");
                D.DeleteValue("C06112_T_4_3_7");
                D.DeleteValue("C06112_T_4_3_8");
                D.DeleteValue("C06112_T_4_3_9");
                D.DeleteValue("C06112_T_4_3_10");
                // C07101_T_1_1 items 1 to 4, then the C07200, C07201 and C20400 keys whose numbers
                // lie just past the ones marked earlier.
                D.DeleteValue("C07101_T_1_1_1");
                D.DeleteValue("C07101_T_1_1_2");
                D.DeleteValue("C07101_T_1_1_3");
                D.DeleteValue("C07101_T_1_1_4");
                D.DeleteValue("C07200_T_1_1_14");
                D.DeleteValue("C07200_T_2_4_17");
                D.DeleteValue("C07201_T_1_1_23");
                D.DeleteValue("C07201_T_1_1_24");
                D.DeleteValue("C07201_T_2_4_45");
                D.DeleteValue("C07201_T_2_4_46");
                D.DeleteValue("C20400_T_1_1_15");
                D.DeleteValue("C20400_T_2_4_17");
                // CKYOTU sends T_1_1_6, T_2_1 items 1 to 5, T_15_2_2 and T_15_3_2. Of these,
                // T_2_1_1, 2 and 5 were marked earlier.
                D.DeleteValue("CKYOTU_T_1_1_6");
                D.DeleteValue("CKYOTU_T_2_1_1");
                D.DeleteValue("CKYOTU_T_2_1_2");
                D.DeleteValue("CKYOTU_T_2_1_3");
                D.DeleteValue("CKYOTU_T_2_1_4");
                D.DeleteValue("CKYOTU_T_2_1_5");
                D.DeleteValue("CKYOTU_T_15_2_2");
                D.DeleteValue("CKYOTU_T_15_3_2");
                // Twenty-two H01010 keys in mixed order, including the five marked earlier and
                // T_8_1_7, which was given FieldAttribute.Kind.
                D.DeleteValue("H01010_T_1_1_5");
                D.DeleteValue("H01010_T_1_1_6");
                D.DeleteValue("H01010_T_1_1_10");
                D.DeleteValue("H01010_T_1_1_12");
                D.DeleteValue("H01010_T_1_1_17");
                D.DeleteValue("H01010_T_1_1_19");
                D.DeleteValue("H01010_T_1_2_3");
                D.DeleteValue("H01010_T_4_2_20");
                D.DeleteValue("H01010_T_4_2_21");
                D.DeleteValue("H01010_T_4_2_22");
                D.DeleteValue("H01010_T_3_1_1");
                D.DeleteValue("H01010_T_3_1_2");
                D.DeleteValue("H01010_T_3_1_3");
                D.DeleteValue("H01010_T_4_1_2");
                D.DeleteValue("H01010_T_8_1_16");
                D.DeleteValue("H01010_T_8_1_7");
                D.DeleteValue("H01010_T_8_1_8");
                D.DeleteValue("H01010_T_8_1_12");
                D.DeleteValue("H01010_T_8_1_14");
                D.DeleteValue("H01010_T_12_1_1");
                D.DeleteValue("H01010_T_5_2_3");
                D.DeleteValue("H01010_T_5_2_4");
                // Seventeen H01020 keys, among them T_1_2_2, T_3_1_3 and T_7_1_3, which were
                // marked earlier.
                D.DeleteValue("H01020_T_1_1_10");
                D.DeleteValue("H01020_T_1_1_11");
                D.DeleteValue("H01020_T_1_1_13");
                D.DeleteValue("H01020_T_1_1_15");
                D.DeleteValue("H01020_T_1_1_18");
                D.DeleteValue("H01020_T_1_2_2");
                D.DeleteValue("H01020_T_3_2_20");
                D.DeleteValue("H01020_T_3_2_21");
                D.DeleteValue("H01020_T_3_2_22");
                D.DeleteValue("H01020_T_2_1_1");
                D.DeleteValue("H01020_T_2_1_2");
                D.DeleteValue("H01020_T_2_2_1");
                D.DeleteValue("H01020_T_3_1_3");
                D.DeleteValue("H01020_T_7_1_3");
                D.DeleteValue("H01020_T_7_1_4");
                D.DeleteValue("H01020_T_7_1_6");
                D.DeleteValue("H01020_T_7_2_2");

                // First H04000 run, thirty-two keys; a second H04000 run comes after the KZDAIR,
                // KZTMP and LITRAN deletions further down.
                D.DeleteValue("H04000_T_1_1_1");
                D.DeleteValue("H04000_T_1_3_1");
                D.DeleteValue("H04000_T_1_3_2");
                D.DeleteValue("H04000_T_10_3_1");
                D.DeleteValue("H04000_T_10_3_5");
                D.DeleteValue("H04000_T_2_2_10");
                D.DeleteValue("H04000_T_2_2_24");
                D.DeleteValue("H04000_T_2_3_7");
                D.DeleteValue("H04000_T_2_3_24");
                D.DeleteValue("H04000_T_2_3_25");
                D.DeleteValue("H04000_T_4_3_5");
                D.DeleteValue("H04000_T_6_2_5");
                D.DeleteValue("H04000_T_6_3_2");
                D.DeleteValue("H04000_T_6_3_6");
                D.DeleteValue("H04000_T_6_3_12");
                D.DeleteValue("H04000_T_4_2_16");
                D.DeleteValue("H04000_T_4_2_17");
                D.DeleteValue("H04000_T_4_3_18");
                D.DeleteValue("H04000_T_4_3_19");
                D.DeleteValue("H04000_T_4_2_21");
                D.DeleteValue("H04000_T_4_2_22");
                D.DeleteValue("H04000_T_4_2_23");
                D.DeleteValue("H04000_T_4_3_23");
                D.DeleteValue("H04000_T_15_3_1");
                D.DeleteValue("H04000_T_15_3_2");
                D.DeleteValue("H04000_T_6_3_4");
                D.DeleteValue("H04000_T_6_3_9");
                D.DeleteValue("H04000_T_8_3_1");
                D.DeleteValue("H04000_T_16_3_1");
                D.DeleteValue("H04000_T_16_3_2");
                D.DeleteValue("H04000_T_16_3_3");
                D.DeleteValue("H04000_T_12_2_9");
                // Seven unconditional H05010 deletions, T_1_3 and T_1_4 items 1 and 2 and three
                // T_2_x keys, come before the conditional ones.
                D.DeleteValue("H05010_T_1_3_1");
                D.DeleteValue("H05010_T_1_3_2");
                D.DeleteValue("H05010_T_1_4_1");
                D.DeleteValue("H05010_T_1_4_2");
                D.DeleteValue("H05010_T_2_3_11");
                D.DeleteValue("H05010_T_2_4_14");
                D.DeleteValue("H05010_T_2_4_15");
                // Each H05010_T_3_1 key is sent only when its paired T_3_2 key has a C of zero.
                // T_3_1_1 and 2 test T_3_2_3 and 4, and from T_3_1_3 on the tested key is three
                // higher, so T_3_1_21 tests T_3_2_24. With T_3_2_6 at 0 and T_3_2_7 at 150,
                // T_3_1_3 is sent and T_3_1_4 is not.
                if (D["H05010_T_3_2_3"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_1");
                }

                if (D["H05010_T_3_2_4"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_2");
                }

                // The tested key jumps here from T_3_2_4 to T_3_2_6, so T_3_2_5 is never tested;
                // the T_3_3 and T_3_4 runs below leave item 5 out as well.
                if (D["H05010_T_3_2_6"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_3");
                }

                if (D["H05010_T_3_2_7"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_4");
                }

                if (D["H05010_T_3_2_8"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_5");
                }

                if (D["H05010_T_3_2_9"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_6");
                }

                if (D["H05010_T_3_2_10"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_7");
                }

                if (D["H05010_T_3_2_11"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_8");
                }

                if (D["H05010_T_3_2_12"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_9");
                }

                if (D["H05010_T_3_2_13"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_10");
                }

                if (D["H05010_T_3_2_14"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_11");
                }

                if (D["H05010_T_3_2_15"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_12");
                }

                if (D["H05010_T_3_2_16"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_13");
                }

                if (D["H05010_T_3_2_17"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_14");
                }

                if (D["H05010_T_3_2_18"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_15");
                }

                if (D["H05010_T_3_2_19"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_16");
                }

                if (D["H05010_T_3_2_20"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_17");
                }

                if (D["H05010_T_3_2_21"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_18");
                }

                if (D["H05010_T_3_2_22"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_19");
                }

                if (D["H05010_T_3_2_23"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_20");
                }

                if (D["H05010_T_3_2_24"].C == 0M)
                {
                    D.DeleteValue("H05010_T_3_1_21");
                }
                // T_3_3 and T_3_4 items 1 to 24 except 5 are sent with no test, twenty-three keys
                // each. The T_3_2 keys tested above are never sent themselves.
                D.DeleteValue("H05010_T_3_3_1");
                D.DeleteValue("H05010_T_3_3_2");
                D.DeleteValue("H05010_T_3_3_3");
                D.DeleteValue("H05010_T_3_3_4");
                D.DeleteValue("H05010_T_3_3_6");
                D.DeleteValue("H05010_T_3_3_7");
                D.DeleteValue("H05010_T_3_3_8");
                D.DeleteValue("H05010_T_3_3_9");
                D.DeleteValue("H05010_T_3_3_10");
                D.DeleteValue("H05010_T_3_3_11");
                D.DeleteValue("H05010_T_3_3_12");
                D.DeleteValue("H05010_T_3_3_13");
                D.DeleteValue("H05010_T_3_3_14");
                D.DeleteValue("H05010_T_3_3_15");
                D.DeleteValue("H05010_T_3_3_16");
                D.DeleteValue("H05010_T_3_3_17");
                D.DeleteValue("H05010_T_3_3_18");
                D.DeleteValue("H05010_T_3_3_19");
                D.DeleteValue("H05010_T_3_3_20");
                D.DeleteValue("H05010_T_3_3_21");
                D.DeleteValue("H05010_T_3_3_22");
                D.DeleteValue("H05010_T_3_3_23");
                D.DeleteValue("H05010_T_3_3_24");
                D.DeleteValue("H05010_T_3_4_1");
                D.DeleteValue("H05010_T_3_4_2");
                D.DeleteValue("H05010_T_3_4_3");
                D.DeleteValue("H05010_T_3_4_4");
                D.DeleteValue("H05010_T_3_4_6");
                D.DeleteValue("H05010_T_3_4_7");
                D.DeleteValue("H05010_T_3_4_8");
                D.DeleteValue("H05010_T_3_4_9");
                D.DeleteValue("H05010_T_3_4_10");
                D.DeleteValue("H05010_T_3_4_11");
                D.DeleteValue("H05010_T_3_4_12");
                D.DeleteValue("H05010_T_3_4_13");
                D.DeleteValue("H05010_T_3_4_14");
                D.DeleteValue("H05010_T_3_4_15");
                D.DeleteValue("H05010_T_3_4_16");
                D.DeleteValue("H05010_T_3_4_17");
                D.DeleteValue("H05010_T_3_4_18");
                D.DeleteValue("H05010_T_3_4_19");
                D.DeleteValue("H05010_T_3_4_20");
                D.DeleteValue("H05010_T_3_4_21");
                D.DeleteValue("H05010_T_3_4_22");
                D.DeleteValue("H05010_T_3_4_23");
                D.DeleteValue("H05010_T_3_4_24");

                // Fifty-four H05020 keys; none of them was marked with TypeT or Kind earlier.
                D.DeleteValue("H05020_T_1_4_5");
                D.DeleteValue("H05020_T_1_5_5");
                D.DeleteValue("H05020_T_1_6_5");
                D.DeleteValue("H05020_T_2_4_6");
                D.DeleteValue("H05020_T_2_5_6");
                D.DeleteValue("H05020_T_2_6_6");
                D.DeleteValue("H05020_T_3_4_5");
                D.DeleteValue("H05020_T_3_5_5");
                D.DeleteValue("H05020_T_3_6_5");
                D.DeleteValue("H05020_T_4_4_5");
                D.DeleteValue("H05020_T_4_5_5");
                D.DeleteValue("H05020_T_4_6_5");
                D.DeleteValue("H05020_T_5_4_1");
                D.DeleteValue("H05020_T_5_4_2");
                D.DeleteValue("H05020_T_5_4_3");
                D.DeleteValue("H05020_T_5_4_4");
                D.DeleteValue("H05020_T_5_5_1");
                D.DeleteValue("H05020_T_5_5_2");
                D.DeleteValue("H05020_T_5_5_3");
                D.DeleteValue("H05020_T_5_5_4");
                D.DeleteValue("H05020_T_5_6_1");
                D.DeleteValue("H05020_T_5_6_2");
                D.DeleteValue("H05020_T_5_6_3");
                D.DeleteValue("H05020_T_5_6_4");
                D.DeleteValue("H05020_T_6_3_5");
                D.DeleteValue("H05020_T_6_4_1");
                D.DeleteValue("H05020_T_6_4_2");
                D.DeleteValue("H05020_T_6_4_3");
                D.DeleteValue("H05020_T_6_4_4");
                D.DeleteValue("H05020_T_6_4_5");
                D.DeleteValue("H05020_T_6_4_6");
                D.DeleteValue("H05020_T_6_5_1");
                D.DeleteValue("H05020_T_6_5_2");
                D.DeleteValue("H05020_T_6_5_3");
                D.DeleteValue("H05020_T_6_5_4");
                D.DeleteValue("H05020_T_6_5_5");
                D.DeleteValue("H05020_T_6_5_6");
                D.DeleteValue("H05020_T_6_6_1");
                D.DeleteValue("H05020_T_6_6_2");
                D.DeleteValue("H05020_T_6_6_3");
                D.DeleteValue("H05020_T_6_6_4");
                D.DeleteValue("H05020_T_6_6_5");
                D.DeleteValue("H05020_T_6_6_6");
                D.DeleteValue("H05020_T_7_1_3");
                D.DeleteValue("H05020_T_8_3_1");
                D.DeleteValue("H05020_T_8_3_2");
                D.DeleteValue("H05020_T_8_3_3");
                D.DeleteValue("H05020_T_8_3_4");
                D.DeleteValue("H05020_T_8_4_1");
                D.DeleteValue("H05020_T_8_4_2");
                D.DeleteValue("H05020_T_8_4_3");
                D.DeleteValue("H05020_T_8_5_1");
                D.DeleteValue("H05020_T_8_5_2");
                D.DeleteValue("H05020_T_8_5_3");
                // H06010_T_1_1_8 and T_1_2_8 come first, then forty-nine H06020 keys. These are
                // T_1_1 items 8, 9, 24, 28, 29 and 31, items 1 to 12 of T_2_2 and T_2_3, items 1
                // to 9 of T_3_2 and T_3_3, and T_5_2_8.
                D.DeleteValue("H06010_T_1_1_8");
                D.DeleteValue("H06010_T_1_2_8");
                D.DeleteValue("H06020_T_1_1_8");
                D.DeleteValue("H06020_T_1_1_9");
                D.DeleteValue("H06020_T_1_1_24");
                D.DeleteValue("H06020_T_1_1_28");
                D.DeleteValue("H06020_T_1_1_29");
                D.DeleteValue("H06020_T_1_1_31");
                D.DeleteValue("H06020_T_2_2_1");
                D.DeleteValue("H06020_T_2_2_2");
                D.DeleteValue("H06020_T_2_2_3");
                D.DeleteValue("H06020_T_2_2_4");
                D.DeleteValue("H06020_T_2_2_5");
                D.DeleteValue("H06020_T_2_2_6");
                D.DeleteValue("H06020_T_2_2_7");
                D.DeleteValue("H06020_T_2_2_8");
                D.DeleteValue("H06020_T_2_2_9");
                D.DeleteValue("H06020_T_2_2_10");
                D.DeleteValue("H06020_T_2_2_11");
                D.DeleteValue("H06020_T_2_2_12");
                D.DeleteValue("H06020_T_2_3_1");
                D.DeleteValue("H06020_T_2_3_2");
                D.DeleteValue("H06020_T_2_3_3");
                D.DeleteValue("H06020_T_2_3_4");
                D.DeleteValue("H06020_T_2_3_5");
                D.DeleteValue("H06020_T_2_3_6");
                D.DeleteValue("H06020_T_2_3_7");
                D.DeleteValue("H06020_T_2_3_8");
                D.DeleteValue("H06020_T_2_3_9");
                D.DeleteValue("H06020_T_2_3_10");
                D.DeleteValue("H06020_T_2_3_11");
                D.DeleteValue("H06020_T_2_3_12");
                D.DeleteValue("H06020_T_3_2_1");
                D.DeleteValue("H06020_T_3_2_2");
                D.DeleteValue("H06020_T_3_2_3");
                D.DeleteValue("H06020_T_3_2_4");
                D.DeleteValue("H06020_T_3_2_5");
                D.DeleteValue("H06020_T_3_2_6");
                D.DeleteValue("H06020_T_3_2_7");
                D.DeleteValue("H06020_T_3_2_8");
                D.DeleteValue("H06020_T_3_2_9");
                D.DeleteValue("H06020_T_3_3_1");
                D.DeleteValue("H06020_T_3_3_2");
                D.DeleteValue("H06020_T_3_3_3");
                D.DeleteValue("H06020_T_3_3_4");
                D.DeleteValue("H06020_T_3_3_5");
                D.DeleteValue("H06020_T_3_3_6");
                D.DeleteValue("H06020_T_3_3_7");
                D.DeleteValue("H06020_T_3_3_8");
                D.DeleteValue("H06020_T_3_3_9");
                D.DeleteValue("H06020_T_5_2_8");
                D.DeleteValue("H06022_T_1_1_9");
                D.DeleteValue("H06022_T_2_2_5");
                // H06052, H06180, H06520, H06270 and H06290 deletions; none of these keys was
                // marked earlier in the method.
                D.DeleteValue("H06052_T_1_1_1");
                D.DeleteValue("H06052_T_1_2_1");
                D.DeleteValue("H06180_T_4_1_1");
                D.DeleteValue("H06520_T_2_4_1");
                D.DeleteValue("H06270_T_4_1_1");
                D.DeleteValue("H06290_T_1_1_15");
                D.DeleteValue("H06290_T_1_1_20");
                D.DeleteValue("H06290_T_1_1_4");
                D.DeleteValue("H06290_T_1_1_22");
                D.DeleteValue("H06290_T_1_1_8");
                D.DeleteValue("H06290_T_2_3_1");
                D.DeleteValue("H06290_T_2_6_1");
                D.DeleteValue("H06290_T_2_7_1");
                D.DeleteValue("H06290_T_3_1_1");
                D.DeleteValue("H06290_T_3_1_2");
                // This call comes after the H04000_T_8_3_4 sum near the top, so the sum reads
                // H07010_T_2_2_1 before DeleteValue is called on it.
                D.DeleteValue("H07010_T_2_2_1");
                // H11012_T_1_1_1 and seven H11020 keys; no H11020 key was marked earlier.
                D.DeleteValue("H11012_T_1_1_1");
                D.DeleteValue("H11020_T_1_1_1");
                D.DeleteValue("H11020_T_1_1_2");
                D.DeleteValue("H11020_T_1_1_4");
                D.DeleteValue("H11020_T_1_1_5");
                D.DeleteValue("H11020_T_1_2_1");
                D.DeleteValue("H11020_T_1_2_2");
                D.DeleteValue("H11020_T_1_2_4");
                // H15000_T_3_1 items 1, 2 and 4 are sent; T_3_1_3 is not.
                D.DeleteValue("H15000_T_3_1_1");
                D.DeleteValue("H15000_T_3_1_2");
                D.DeleteValue("H15000_T_3_1_4");
                // Item 12 of H16080 T_1_1 to T_1_5 and T_1_6 items 1 and 4, exactly the numbers
                // left out when the H16080 marks were set.
                D.DeleteValue("H16080_T_1_1_12");
                D.DeleteValue("H16080_T_1_2_12");
                D.DeleteValue("H16080_T_1_3_12");
                D.DeleteValue("H16080_T_1_4_12");
                D.DeleteValue("H16080_T_1_5_12");
                D.DeleteValue("H16080_T_1_6_1");
                D.DeleteValue("H16080_T_1_6_4");
                // H16100_T_2_1 items 1 to 5 and T_2_2 items 1 to 4 and 6; T_2_2_5 is not sent.
                D.DeleteValue("H16100_T_2_1_1");
                D.DeleteValue("H16100_T_2_1_2");
                D.DeleteValue("H16100_T_2_1_3");
                D.DeleteValue("H16100_T_2_1_4");
                D.DeleteValue("H16100_T_2_1_5");
                D.DeleteValue("H16100_T_2_2_1");
                D.DeleteValue("H16100_T_2_2_2");
                D.DeleteValue("H16100_T_2_2_3");
                D.DeleteValue("H16100_T_2_2_4");
                D.DeleteValue("H16100_T_2_2_6");
                // Seventeen HKANPU keys. T_2_1 items 3, 4, 6 to 11 and 13 are sent, skipping the
                // marked items 1 and 2 and also 5 and 12.
                D.DeleteValue("HKANPU_T_1_1_2");
                D.DeleteValue("HKANPU_T_1_1_3");
                D.DeleteValue("HKANPU_T_1_1_4");
                D.DeleteValue("HKANPU_T_2_1_3");
                D.DeleteValue("HKANPU_T_2_1_4");
                D.DeleteValue("HKANPU_T_2_1_6");
                D.DeleteValue("HKANPU_T_2_1_7");
                D.DeleteValue("HKANPU_T_2_1_8");
                D.DeleteValue("HKANPU_T_2_1_9");
                D.DeleteValue("HKANPU_T_2_1_10");
                D.DeleteValue("HKANPU_T_2_1_11");
                D.DeleteValue("HKANPU_T_2_1_13");
                D.DeleteValue("HKANPU_T_3_1_2");
                D.DeleteValue("HKANPU_T_3_1_3");
                D.DeleteValue("HKANPU_T_3_1_4");
                D.DeleteValue("HKANPU_T_3_2_1");
                D.DeleteValue("HKANPU_T_5_1_4");
                
                // Index 1 and 2 build HSINS1 and HSINS2. Each group sends thirty keys, sixty calls
                // in all, with T_1_1_24 and T_1_1_25 listed in the middle of the T_1_1 run.
                for (int index = 1; index <= 2; ++index)
                {
                    D.DeleteValue($"HSINS{index}_T_1_1_2");
                    D.DeleteValue($"HSINS{index}_T_1_1_3");
                    D.DeleteValue($"HSINS{index}_T_1_1_4");
                    D.DeleteValue($"HSINS{index}_T_1_1_24");
                    D.DeleteValue($"HSINS{index}_T_1_1_14");
                    D.DeleteValue($"HSINS{index}_T_1_1_15");
                    D.DeleteValue($"HSINS{index}_T_1_1_16");
                    D.DeleteValue($"HSINS{index}_T_1_1_25");
                    D.DeleteValue($"HSINS{index}_T_1_1_18");
                    D.DeleteValue($"HSINS{index}_T_1_1_19");
                    D.DeleteValue($"HSINS{index}_T_1_1_20");
                    D.DeleteValue($"HSINS{index}_T_2_1_2");
                    D.DeleteValue($"HSINS{index}_T_2_1_3");
                    D.DeleteValue($"HSINS{index}_T_2_1_4");
                    D.DeleteValue($"HSINS{index}_T_2_1_6");
                    D.DeleteValue($"HSINS{index}_T_2_1_7");
                    D.DeleteValue($"HSINS{index}_T_2_1_8");
                    D.DeleteValue($"HSINS{index}_T_2_1_9");
                    D.DeleteValue($"HSINS{index}_T_2_1_10");
                    D.DeleteValue($"HSINS{index}_T_2_1_11");
                    D.DeleteValue($"HSINS{index}_T_2_1_13");
                    D.DeleteValue($"HSINS{index}_T_3_1_2");
                    D.DeleteValue($"HSINS{index}_T_3_1_3");
                    D.DeleteValue($"HSINS{index}_T_3_1_4");
                    D.DeleteValue($"HSINS{index}_T_3_2_1");
                    D.DeleteValue($"HSINS{index}_T_4_1_2");
                    D.DeleteValue($"HSINS{index}_T_4_1_3");
                    D.DeleteValue($"HSINS{index}_T_4_1_4");
                    D.DeleteValue($"HSINS{index}_T_4_1_5");
                    D.DeleteValue($"HSINS{index}_T_4_1_6");
                }

                // HSONSI_T_1_1_2 and K01000_T_1_1_18 are single keys from groups with no other
                // deletions in this method.
                D.DeleteValue("HSONSI_T_1_1_2");
                D.DeleteValue("K01000_T_1_1_18");

                // Three keys with names ending yy, mm and dd are sent together; no other step in
                // this method reads or writes them.
                D.DeleteValue("X_TEISYUTSUDAYyy");
                D.DeleteValue("X_TEISYUTSUDAYmm");
                D.DeleteValue("X_TEISYUTSUDAYdd");

                // KZDAIR T_1_1 items 2 to 4 and T_2_1 items 3 to 5, then items 36 to 38 of KZTMP1
                // and KZTMP2, all next to the ranges marked earlier.
                D.DeleteValue("KZDAIR_T_1_1_2");
                D.DeleteValue("KZDAIR_T_1_1_3");
                D.DeleteValue("KZDAIR_T_1_1_4");
                D.DeleteValue("KZDAIR_T_2_1_3");
                D.DeleteValue("KZDAIR_T_2_1_4");
                D.DeleteValue("KZDAIR_T_2_1_5");
                D.DeleteValue("KZTMP1_T_1_1_36");
                D.DeleteValue("KZTMP1_T_1_1_37");
                D.DeleteValue("KZTMP1_T_1_1_38");
                D.DeleteValue("KZTMP2_T_1_1_36");
                D.DeleteValue("KZTMP2_T_1_1_37");
                D.DeleteValue("KZTMP2_T_1_1_38");
                // Item 15 of LITRAN T_2_1, T_2_2 and T_2_6 is sent; none of the three was marked.
                D.DeleteValue("LITRAN_T_2_1_15");
                D.DeleteValue("LITRAN_T_2_2_15");
                D.DeleteValue("LITRAN_T_2_6_15");
                // H03010_T_1_1_18 and 24, then the second H04000 run of twenty-two keys. That run
                // includes T_2_3_18, T_2_2_19, 20, 22, 23 and T_4_3_13, all marked earlier.
                D.DeleteValue("H03010_T_1_1_18");
                D.DeleteValue("H03010_T_1_1_24");
                D.DeleteValue("H04000_T_2_3_18");
                D.DeleteValue("H04000_T_2_2_19");
                D.DeleteValue("H04000_T_2_2_20");
                D.DeleteValue("H04000_T_2_2_22");
                D.DeleteValue("H04000_T_2_2_23");
                D.DeleteValue("H04000_T_4_3_14");
                D.DeleteValue("H04000_T_4_3_15");
                D.DeleteValue("H04000_T_4_3_13");
                D.DeleteValue("H04000_T_6_3_8");
                D.DeleteValue("H04000_T_8_2_1");
                D.DeleteValue("H04000_T_8_2_2");
                D.DeleteValue("H04000_T_8_3_3");
                D.DeleteValue("H04000_T_8_3_2");
                D.DeleteValue("H04000_T_12_3_1");
                D.DeleteValue("H04000_T_12_2_2");
                D.DeleteValue("H04000_T_12_2_3");
                D.DeleteValue("H04000_T_12_2_4");
                D.DeleteValue("H04000_T_12_2_7");
                D.DeleteValue("H04000_T_12_2_5");
                D.DeleteValue("H04000_T_12_3_9");
                D.DeleteValue("H04000_T_12_3_11");
                D.DeleteValue("H04000_T_12_2_6");
                // H06310, H06510 and H06320 keys; of these only H06510_T_1_1_2 was marked earlier.
                D.DeleteValue("H06310_T_1_1_1");
                D.DeleteValue("H06310_T_1_1_17");
                D.DeleteValue("H06310_T_1_1_28");
                D.DeleteValue("H06310_T_1_1_29");
                D.DeleteValue("H06310_T_6_1_1");
                D.DeleteValue("H06510_T_1_1_2");
                D.DeleteValue("H06510_T_4_1_1");
                D.DeleteValue("H06510_T_5_3_1");
                D.DeleteValue("H06510_T_5_3_2");
                D.DeleteValue("H06510_T_5_3_3");
                D.DeleteValue("H06510_T_5_3_4");
                D.DeleteValue("H06510_T_5_3_5");
                D.DeleteValue("H06510_T_6_1_1");
                D.DeleteValue("H06510_T_6_1_2");
                D.DeleteValue("H06510_T_6_1_3");
                D.DeleteValue("H06510_T_6_1_6");
                D.DeleteValue("H06320_T_1_1_1");
                D.DeleteValue("H06320_T_1_1_18");
                D.DeleteValue("H06320_T_1_1_19");
                // H06340_T_1_4_7, H06090_T_2_4_5 and four H06170_T_1_3 keys, none of them marked
                // earlier.
                D.DeleteValue("H06340_T_1_4_7");
                D.DeleteValue("H06090_T_2_4_5");
                D.DeleteValue("H06170_T_1_3_11");
                D.DeleteValue("H06170_T_1_3_12");
                D.DeleteValue("H06170_T_1_3_14");
                D.DeleteValue("H06170_T_1_3_7");
                // Sixteen H06260 keys, including T_5_2_4, the one key given TypeN earlier. The T_6
                // keys sent are T_6_2_4, T_6_3_4, T_6_19_4, T_6_9_4, T_6_12_4 and T_6_11_4, in
                // that order.
                D.DeleteValue("H06260_T_1_2_1");
                D.DeleteValue("H06260_T_1_2_7");
                D.DeleteValue("H06260_T_5_2_4");
                D.DeleteValue("H06260_T_8_3_1");
                D.DeleteValue("H06260_T_8_3_2");
                D.DeleteValue("H06260_T_8_3_3");
                D.DeleteValue("H06260_T_8_3_4");
                D.DeleteValue("H06260_T_8_3_5");
                D.DeleteValue("H06260_T_8_3_6");
                D.DeleteValue("H06260_T_8_3_7");
                D.DeleteValue("H06260_T_6_2_4");
                D.DeleteValue("H06260_T_6_3_4");
                D.DeleteValue("H06260_T_6_19_4");
                D.DeleteValue("H06260_T_6_9_4");
                D.DeleteValue("H06260_T_6_12_4");
                D.DeleteValue("H06260_T_6_11_4");
                // H06580_T_1_1_6 and twelve T_2_1 keys: items 11 to 15, 27, 28, 32 to 34, 39 and
                // 40. T_2_1_14 was marked by the array loop earlier.
                D.DeleteValue("H06580_T_1_1_6");
                D.DeleteValue("H06580_T_2_1_11");
                D.DeleteValue("H06580_T_2_1_12");
                D.DeleteValue("H06580_T_2_1_13");
                D.DeleteValue("H06580_T_2_1_14");
                D.DeleteValue("H06580_T_2_1_15");
                D.DeleteValue("H06580_T_2_1_27");
                D.DeleteValue("H06580_T_2_1_28");
                D.DeleteValue("H06580_T_2_1_32");
                D.DeleteValue("H06580_T_2_1_33");
                D.DeleteValue("H06580_T_2_1_34");
                D.DeleteValue("H06580_T_2_1_39");
                D.DeleteValue("H06580_T_2_1_40");
                // Loop over H06580_T_2_2 items 1 to 35. Twenty of the thirty-five keys reach
                // DeleteValue: items 1 to 3, 9, 11 to 18, 22, 27 to 29 and 32 to 35. Both branches
                // end in continue, so the switch only filters.
                for (int index = 1; index <= 35; ++index)
                {
                    switch (index)
                    {
                        // The fifteen skipped indexes include 8, 10, 21 and 26, the T_2_2 keys
                        // marked earlier; 4 to 7, 19, 20, 23 to 25, 30 and 31 are skipped too,
                        // though never marked.
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 10:
                        case 19:
                        case 20:
                        case 21:
                        case 23:
                        case 24:
                        case 25:
                        case 26:
                        case 30:
                        case 31:
                            continue;
                        default:
                            D.DeleteValue($"H06580_T_2_2_{index}");
                            continue;
                    }
                }

                // T_2_2 items 39 and 40 lie past the loop range and are sent here; items 36 to 38,
                // marked earlier, are not.
                D.DeleteValue("H06580_T_2_2_39");
                D.DeleteValue("H06580_T_2_2_40");
                // Fifteen H06580_T_2_3 keys in mixed order: items 10 to 13, 15, 26 to 28, 32 to 34
                // and 37 to 40.
                D.DeleteValue("H06580_T_2_3_10");
                D.DeleteValue("H06580_T_2_3_11");
                D.DeleteValue("H06580_T_2_3_12");
                D.DeleteValue("H06580_T_2_3_13");
                D.DeleteValue("H06580_T_2_3_15");
                D.DeleteValue("H06580_T_2_3_32");
                D.DeleteValue("H06580_T_2_3_33");
                D.DeleteValue("H06580_T_2_3_34");
                D.DeleteValue("H06580_T_2_3_37");
                D.DeleteValue("H06580_T_2_3_38");
                D.DeleteValue("H06580_T_2_3_39");
                D.DeleteValue("H06580_T_2_3_40");
                D.DeleteValue("H06580_T_2_3_26");
                D.DeleteValue("H06580_T_2_3_27");
                D.DeleteValue("H06580_T_2_3_28");
                // Three loops send H06581_T_1_1 keys in the ranges 42 to 80, 212 to 280 and 122 to
                // 160. Each skips numbers that leave remainder 1 when divided by 5. The first
                // range skips 46, 51 and so on up to 76, seven of 39 numbers, so 32 keys go.
                for (int index = 42; index <= 80; ++index)
                {
                    // index % 5 != 1 sends 42 to 45 and 47 to 50 and skips 46; 61 % 5 = 1, so
                    // H06581_T_1_1_61 is not sent.
                    if (index % 5 != 1)
                    {
                        D.DeleteValue($"H06581_T_1_1_{index}");
                    }
                }

                // 212 to 280 holds sixty-nine numbers, thirteen of them (216, 221 and so on up to
                // 276) with remainder 1, so fifty-six keys are sent.
                for (int index = 212; index <= 280; ++index)
                {
                    if (index % 5 != 1)
                    {
                        D.DeleteValue($"H06581_T_1_1_{index}");
                    }
                }

                // 122 to 160 is handled after 212 to 280; it sends thirty-two of its thirty-nine
                // numbers, skipping 126, 131 and so on up to 156.
                for (int index = 122; index <= 160; ++index)
                {
                    if (index % 5 != 1)
                    {
                        D.DeleteValue($"H06581_T_1_1_{index}");
                    }
                }

                // Fifteen H06581_T_2_1 keys: items 7 to 10, 18 to 21, 28 to 30 and 32 to 35; item
                // 31 is not sent.
                D.DeleteValue("H06581_T_2_1_7");
                D.DeleteValue("H06581_T_2_1_8");
                D.DeleteValue("H06581_T_2_1_9");
                D.DeleteValue("H06581_T_2_1_10");
                D.DeleteValue("H06581_T_2_1_28");
                D.DeleteValue("H06581_T_2_1_29");
                D.DeleteValue("H06581_T_2_1_30");
                D.DeleteValue("H06581_T_2_1_32");
                D.DeleteValue("H06581_T_2_1_33");
                D.DeleteValue("H06581_T_2_1_34");
                D.DeleteValue("H06581_T_2_1_35");
                D.DeleteValue("H06581_T_2_1_18");
                D.DeleteValue("H06581_T_2_1_19");
                D.DeleteValue("H06581_T_2_1_20");
                D.DeleteValue("H06581_T_2_1_21");
                // Sends H06581_T_3_1 items 4 to 21 except 6, 11 to 14 and 17, twelve keys in all.
                for (int index = 4; index <= 21; ++index)
                {
                    // (uint)(index - 11) > 3U tests index < 11 or index > 14 in one comparison.
                    // For index 8, 8 - 11 = -3 becomes 4294967293 as a uint and passes. For 13 the
                    // value is 2 and fails, so 13 is kept, and for 15 it is 4 and passes.
                    if (index != 6 && (uint) (index - 11) > 3U && index != 17)
                    {
                        D.DeleteValue($"H06581_T_3_1_{index}");
                    }
                }

                // H06581_T_3_1 items 22 to 26 and 122 to 126 are both sent, then 28 to 30 and 32
                // to 35. With the loop above, items 6, 11 to 14, 17, 27 and 31 are the ones
                // between 4 and 35 that are left.
                D.DeleteValue("H06581_T_3_1_22");
                D.DeleteValue("H06581_T_3_1_23");
                D.DeleteValue("H06581_T_3_1_24");
                D.DeleteValue("H06581_T_3_1_25");
                D.DeleteValue("H06581_T_3_1_26");
                D.DeleteValue("H06581_T_3_1_122");
                D.DeleteValue("H06581_T_3_1_123");
                D.DeleteValue("H06581_T_3_1_124");
                D.DeleteValue("H06581_T_3_1_125");
                D.DeleteValue("H06581_T_3_1_126");
                D.DeleteValue("H06581_T_3_1_28");
                D.DeleteValue("H06581_T_3_1_29");
                D.DeleteValue("H06581_T_3_1_30");
                D.DeleteValue("H06581_T_3_1_32");
                D.DeleteValue("H06581_T_3_1_33");
                D.DeleteValue("H06581_T_3_1_34");
                D.DeleteValue("H06581_T_3_1_35");
                // Twenty-one H06600 keys; T_6_5_1 to 9 are sent, while the marked T_6_5_10 is not.
                D.DeleteValue("H06600_T_1_1_3");
                D.DeleteValue("H06600_T_1_1_5");
                D.DeleteValue("H06600_T_1_2_12");
                D.DeleteValue("H06600_T_1_3_33");
                D.DeleteValue("H06600_T_1_3_34");
                D.DeleteValue("H06600_T_1_3_35");
                D.DeleteValue("H06600_T_2_1_1");
                D.DeleteValue("H06600_T_2_1_2");
                D.DeleteValue("H06600_T_2_1_3");
                D.DeleteValue("H06600_T_3_2_1");
                D.DeleteValue("H06600_T_3_3_1");
                D.DeleteValue("H06600_T_3_4_1");
                D.DeleteValue("H06600_T_6_5_1");
                D.DeleteValue("H06600_T_6_5_2");
                D.DeleteValue("H06600_T_6_5_3");
                D.DeleteValue("H06600_T_6_5_4");
                D.DeleteValue("H06600_T_6_5_5");
                D.DeleteValue("H06600_T_6_5_6");
                D.DeleteValue("H06600_T_6_5_7");
                D.DeleteValue("H06600_T_6_5_8");
                D.DeleteValue("H06600_T_6_5_9");
                // H06602_T_1_2 items 9 and 10, then ten H07020 keys, items 1 to 5 of T_1_1 and
                // T_2_1.
                D.DeleteValue("H06602_T_1_2_9");
                D.DeleteValue("H06602_T_1_2_10");
                D.DeleteValue("H07020_T_1_1_1");
                D.DeleteValue("H07020_T_1_1_2");
                D.DeleteValue("H07020_T_1_1_3");
                D.DeleteValue("H07020_T_1_1_4");
                D.DeleteValue("H07020_T_1_1_5");
                D.DeleteValue("H07020_T_2_1_1");
                D.DeleteValue("H07020_T_2_1_2");
                D.DeleteValue("H07020_T_2_1_3");
                D.DeleteValue("H07020_T_2_1_4");
                D.DeleteValue("H07020_T_2_1_5");
                // H07030_T_1_2 items 1 to 3 and T_2_5 items 1 to 10; H07030_T_1_1_1, set to "0"
                // near the top, is not sent.
                D.DeleteValue("H07030_T_1_2_1");
                D.DeleteValue("H07030_T_1_2_2");
                D.DeleteValue("H07030_T_1_2_3");
                D.DeleteValue("H07030_T_2_5_1");
                D.DeleteValue("H07030_T_2_5_2");
                D.DeleteValue("H07030_T_2_5_3");
                D.DeleteValue("H07030_T_2_5_4");
                D.DeleteValue("H07030_T_2_5_5");
                D.DeleteValue("H07030_T_2_5_6");
                D.DeleteValue("H07030_T_2_5_7");
                D.DeleteValue("H07030_T_2_5_8");
                D.DeleteValue("H07030_T_2_5_9");
                D.DeleteValue("H07030_T_2_5_10");
                // H08000_T_8_1 items 3 to 5, then seventeen H10070 keys: items 1 and 2 of T_1_1,
                // T_1_2 and T_2_1, T_2_2_1, and items 8 and 9 of T_4_1 to T_4_5.
                D.DeleteValue("H08000_T_8_1_3");
                D.DeleteValue("H08000_T_8_1_4");
                D.DeleteValue("H08000_T_8_1_5");
                D.DeleteValue("H10070_T_1_1_1");
                D.DeleteValue("H10070_T_1_1_2");
                D.DeleteValue("H10070_T_1_2_1");
                D.DeleteValue("H10070_T_1_2_2");
                D.DeleteValue("H10070_T_2_1_1");
                D.DeleteValue("H10070_T_2_1_2");
                D.DeleteValue("H10070_T_2_2_1");
                D.DeleteValue("H10070_T_4_1_8");
                D.DeleteValue("H10070_T_4_1_9");
                D.DeleteValue("H10070_T_4_2_8");
                D.DeleteValue("H10070_T_4_2_9");
                D.DeleteValue("H10070_T_4_3_8");
                D.DeleteValue("H10070_T_4_3_9");
                D.DeleteValue("H10070_T_4_4_8");
                D.DeleteValue("H10070_T_4_4_9");
                D.DeleteValue("H10070_T_4_5_8");
                D.DeleteValue("H10070_T_4_5_9");
                // Forty-five CIRYOU keys: T_1_1 items 2 to 4, T_2_2 items 1 to 22, and T_2_4 items
                // 1 to 21 except 18. The marked CIRYOU_T_1_1_1, 7 and 9 are not sent.
                D.DeleteValue("CIRYOU_T_1_1_2");
                D.DeleteValue("CIRYOU_T_1_1_3");
                D.DeleteValue("CIRYOU_T_1_1_4");
                D.DeleteValue("CIRYOU_T_2_2_1");
                D.DeleteValue("CIRYOU_T_2_2_2");
                D.DeleteValue("CIRYOU_T_2_2_3");
                D.DeleteValue("CIRYOU_T_2_2_4");
                D.DeleteValue("CIRYOU_T_2_2_5");
                D.DeleteValue("CIRYOU_T_2_2_6");
                D.DeleteValue("CIRYOU_T_2_2_7");
                D.DeleteValue("CIRYOU_T_2_2_8");
                D.DeleteValue("CIRYOU_T_2_2_9");
                D.DeleteValue("CIRYOU_T_2_2_10");
                D.DeleteValue("CIRYOU_T_2_2_11");
                D.DeleteValue("CIRYOU_T_2_2_12");
                D.DeleteValue("CIRYOU_T_2_2_13");
                D.DeleteValue("CIRYOU_T_2_2_14");
                D.DeleteValue("CIRYOU_T_2_2_15");
                D.DeleteValue("CIRYOU_T_2_2_16");
                D.DeleteValue("CIRYOU_T_2_2_17");
                D.DeleteValue("CIRYOU_T_2_2_18");
                D.DeleteValue("CIRYOU_T_2_2_19");
                D.DeleteValue("CIRYOU_T_2_2_20");
                D.DeleteValue("CIRYOU_T_2_2_21");
                D.DeleteValue("CIRYOU_T_2_2_22");
                D.DeleteValue("CIRYOU_T_2_4_1");
                D.DeleteValue("CIRYOU_T_2_4_2");
                D.DeleteValue("CIRYOU_T_2_4_3");
                D.DeleteValue("CIRYOU_T_2_4_4");
                D.DeleteValue("CIRYOU_T_2_4_5");
                D.DeleteValue("CIRYOU_T_2_4_6");
                D.DeleteValue("CIRYOU_T_2_4_7");
                D.DeleteValue("CIRYOU_T_2_4_8");
                D.DeleteValue("CIRYOU_T_2_4_9");
                D.DeleteValue("CIRYOU_T_2_4_10");
                D.DeleteValue("CIRYOU_T_2_4_11");
                D.DeleteValue("CIRYOU_T_2_4_12");
                D.DeleteValue("CIRYOU_T_2_4_13");
                D.DeleteValue("CIRYOU_T_2_4_14");
                D.DeleteValue("CIRYOU_T_2_4_15");
                D.DeleteValue("CIRYOU_T_2_4_16");
                D.DeleteValue("CIRYOU_T_2_4_17");
                D.DeleteValue("CIRYOU_T_2_4_19");
                D.DeleteValue("CIRYOU_T_2_4_20");
                D.DeleteValue("CIRYOU_T_2_4_21");
                // NKYOTU_T_1_1 items 4 to 7 and ten NHOJIN_T_1_1 keys, items 3 to 7 and 10 to 14.
                // NKYOTU_T_1_1_1, holding "3", and the marked NHOJIN items 2 and 9 are not sent.
                D.DeleteValue("NKYOTU_T_1_1_4");
                D.DeleteValue("NKYOTU_T_1_1_5");
                D.DeleteValue("NKYOTU_T_1_1_6");
                D.DeleteValue("NKYOTU_T_1_1_7");
                D.DeleteValue("NHOJIN_T_1_1_10");
                D.DeleteValue("NHOJIN_T_1_1_11");
                D.DeleteValue("NHOJIN_T_1_1_12");
                D.DeleteValue("NHOJIN_T_1_1_13");
                D.DeleteValue("NHOJIN_T_1_1_14");
                D.DeleteValue("NHOJIN_T_1_1_3");
                D.DeleteValue("NHOJIN_T_1_1_4");
                D.DeleteValue("NHOJIN_T_1_1_5");
                D.DeleteValue("NHOJIN_T_1_1_6");
                D.DeleteValue("NHOJIN_T_1_1_7");
                // HT0034_T_1_1_7 is the only single-key mark set after the deletion run, and no
                // DeleteValue call in this method names it.
                D["HT0034_T_1_1_7"].A = FieldAttribute.TypeT;

                // Each HT00341 row gets A_C39 and A_C26 marked TypeT, A_C24 marked TypeN and C24
                // set to 0; this is the only per-row pass that uses TypeN.
                foreach (DataRow dataRow in D.T.Tables["HT00341"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["A_C39"] = FieldAttribute.TypeT;
                    dataRow["A_C24"] = FieldAttribute.TypeN;
                    dataRow["A_C26"] = FieldAttribute.TypeT;
                    dataRow["C24"] = 0;
                    dataRow.EndEdit();
                }

                // Convert.ToString(1) yields "1", so X_SHINKOKUKBNkubunCD leaves every successful
                // Execute as "1". It is the last write inside the try, so a failure anywhere
                // earlier leaves it unset by this method.
                D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(1);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is wrapped in a LambdaException whose message
                // names ConvertChukan, with the original exception kept as its inner exception for
                // the caller.
                throw new LambdaException("データ変換エラー <ConvertChukan>", ex);
            }
        }

        /// <summary>
        /// 前処理（旧年度データの確認）
        /// </summary>
        public static void PreExecute1(DataManager D)
        {
            // Adds nothing of its own: D goes to ConvertChukanHIREN.PreExecute unchanged, and any
            // exception passes straight back, without the LambdaException wrapping that Execute
            // applies.
            ConvertChukanHIREN.PreExecute(D);
        }

        /// <summary>
        /// 中間から確定は同じ事業年度なので、前期欄へ移す値はない
        /// </summary>
        public static void NewDataProc(DataManager D)
        {
        }

        /// <summary>
        /// Forwards D to ConvertChukanHIREN.ExecuteOld with no try block, so unlike Execute, any
        /// exception reaches the caller unwrapped.
        /// </summary>
        public static void OldExecute(DataManager D)
        {
            ConvertChukanHIREN.ExecuteOld(D);
        }

        /// <summary>
        /// Passes D to ConvertOpen.DeleteFields with ConvertMode.Chukan; this is the only method
        /// here that uses ConvertOpen or ConvertMode.
        /// </summary>
        public static void PostExecute(DataManager D)
        {
            ConvertOpen.DeleteFields(D, ConvertMode.Chukan);
        }
    }
}
