/*
 * Copies values from _dataManager into the labels of this debug form for three groups of items,
 * with one ReDraw method per group. Each method looks up entries by string key and reads one typed
 * view of each entry: .S for text, .I for integers, or .C formatted as a number. It then writes
 * the result straight into a label's Text. The three methods write disjoint sets of labels and
 * share only _dataManager. Keys and label names follow a fixed numbering pattern per row, traced
 * below, so adding a row means extending that pattern in both places.
 */
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// データ確認用
    /// </summary>
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// Redraws eight rows of four labels from keys under H06560. For row i from 1 to 8, the
        /// method reads text key T_3_6_i, amount T_3_8_i, and two date groups from the T_3_7 block
        /// 10i-9 to 10i. In that block, 10i-8 and 10i-3 are read as text (.S), and the three keys
        /// after each are read as integers (.I). Keys 10i-9 and 10i-4, such as T_3_7_1 and T_3_7_6,
        /// are not read here.
        /// </summary>
        void ReDrawH06560()
        {
            // All assignments sit in one try with an empty catch. If any lookup, property read or
            // format call throws, the method stops at that line without reporting it. Labels
            // already set keep their new text, and every later label keeps what it showed before,
            // so the order of lines decides which labels still update after a failure.
            try
            {
                // Row 1. The text label shows the string view of key T_3_6_1 unchanged.
                label_H06560_T_3_6_1.Text = _dataManager["H06560_T_3_6_1"].S;
                // A date label is named after the first of its three integer keys, not after its
                // text key. Label T_3_7_3 combines text key T_3_7_2 with integers T_3_7_3, T_3_7_4
                // and T_3_7_5, passed in that order to StringFormatForJapaneseDateBullet.
                label_H06560_T_3_7_3.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_2"].S, _dataManager["H06560_T_3_7_3"].I, _dataManager["H06560_T_3_7_4"].I, _dataManager["H06560_T_3_7_5"].I);
                // The second date of the row starts five keys later: text T_3_7_7, then integers
                // T_3_7_8 to T_3_7_10.
                label_H06560_T_3_7_8.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_7"].S, _dataManager["H06560_T_3_7_8"].I, _dataManager["H06560_T_3_7_9"].I, _dataManager["H06560_T_3_7_10"].I);
                // The "#,0" custom format prints the .C value with group separators and no decimal
                // places, so 1234567 shows as 1,234,567 under a comma-grouping culture. No format
                // provider is passed, so the separator comes from the current culture.
                label_H06560_T_3_8_1.Text = _dataManager["H06560_T_3_8_1"].C.ToString("#,0");

                // Row 2 repeats row 1 with the index raised by one for T_3_6 and T_3_8 and by ten
                // for every T_3_7 key. For example, keys 2, 3, 4 and 5 become 12, 13, 14 and 15.
                label_H06560_T_3_6_2.Text = _dataManager["H06560_T_3_6_2"].S;
                label_H06560_T_3_7_13.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_12"].S, _dataManager["H06560_T_3_7_13"].I, _dataManager["H06560_T_3_7_14"].I, _dataManager["H06560_T_3_7_15"].I);
                label_H06560_T_3_7_18.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_17"].S, _dataManager["H06560_T_3_7_18"].I, _dataManager["H06560_T_3_7_19"].I, _dataManager["H06560_T_3_7_20"].I);
                label_H06560_T_3_8_2.Text = _dataManager["H06560_T_3_8_2"].C.ToString("#,0");

                label_H06560_T_3_6_3.Text = _dataManager["H06560_T_3_6_3"].S;
                label_H06560_T_3_7_23.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_22"].S, _dataManager["H06560_T_3_7_23"].I, _dataManager["H06560_T_3_7_24"].I, _dataManager["H06560_T_3_7_25"].I);
                label_H06560_T_3_7_28.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_27"].S, _dataManager["H06560_T_3_7_28"].I, _dataManager["H06560_T_3_7_29"].I, _dataManager["H06560_T_3_7_30"].I);
                label_H06560_T_3_8_3.Text = _dataManager["H06560_T_3_8_3"].C.ToString("#,0");

                label_H06560_T_3_6_4.Text = _dataManager["H06560_T_3_6_4"].S;
                label_H06560_T_3_7_33.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_32"].S, _dataManager["H06560_T_3_7_33"].I, _dataManager["H06560_T_3_7_34"].I, _dataManager["H06560_T_3_7_35"].I);
                label_H06560_T_3_7_38.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_37"].S, _dataManager["H06560_T_3_7_38"].I, _dataManager["H06560_T_3_7_39"].I, _dataManager["H06560_T_3_7_40"].I);
                label_H06560_T_3_8_4.Text = _dataManager["H06560_T_3_8_4"].C.ToString("#,0");

                label_H06560_T_3_6_5.Text = _dataManager["H06560_T_3_6_5"].S;
                label_H06560_T_3_7_43.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_42"].S, _dataManager["H06560_T_3_7_43"].I, _dataManager["H06560_T_3_7_44"].I, _dataManager["H06560_T_3_7_45"].I);
                label_H06560_T_3_7_48.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_47"].S, _dataManager["H06560_T_3_7_48"].I, _dataManager["H06560_T_3_7_49"].I, _dataManager["H06560_T_3_7_50"].I);
                label_H06560_T_3_8_5.Text = _dataManager["H06560_T_3_8_5"].C.ToString("#,0");

                label_H06560_T_3_6_6.Text = _dataManager["H06560_T_3_6_6"].S;
                label_H06560_T_3_7_53.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_52"].S, _dataManager["H06560_T_3_7_53"].I, _dataManager["H06560_T_3_7_54"].I, _dataManager["H06560_T_3_7_55"].I);
                label_H06560_T_3_7_58.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_57"].S, _dataManager["H06560_T_3_7_58"].I, _dataManager["H06560_T_3_7_59"].I, _dataManager["H06560_T_3_7_60"].I);
                label_H06560_T_3_8_6.Text = _dataManager["H06560_T_3_8_6"].C.ToString("#,0");

                label_H06560_T_3_6_7.Text = _dataManager["H06560_T_3_6_7"].S;
                label_H06560_T_3_7_63.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_62"].S, _dataManager["H06560_T_3_7_63"].I, _dataManager["H06560_T_3_7_64"].I, _dataManager["H06560_T_3_7_65"].I);
                label_H06560_T_3_7_68.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_67"].S, _dataManager["H06560_T_3_7_68"].I, _dataManager["H06560_T_3_7_69"].I, _dataManager["H06560_T_3_7_70"].I);
                label_H06560_T_3_8_7.Text = _dataManager["H06560_T_3_8_7"].C.ToString("#,0");

                // Row 8 is the last: with i = 8, the T_3_7 keys run from 72 to 75 and from 77 to
                // 80.
                label_H06560_T_3_6_8.Text = _dataManager["H06560_T_3_6_8"].S;
                label_H06560_T_3_7_73.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_72"].S, _dataManager["H06560_T_3_7_73"].I, _dataManager["H06560_T_3_7_74"].I, _dataManager["H06560_T_3_7_75"].I);
                label_H06560_T_3_7_78.Text = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_77"].S, _dataManager["H06560_T_3_7_78"].I, _dataManager["H06560_T_3_7_79"].I, _dataManager["H06560_T_3_7_80"].I);
                label_H06560_T_3_8_8.Text = _dataManager["H06560_T_3_8_8"].C.ToString("#,0");
            }
            catch
            { }
        }

        /// <summary>
        /// Redraws ten rows of seven labels from keys under H07010. The labels carry the prefix
        /// Label_H07000 while the keys use H07010, so a label name matches its key only after that
        /// swap. For row j from 1 to 10, T_1_9, T_1_10 and T_1_7 use index 2j-1, while T_1_5 and
        /// T_1_12 use j. The two date labels read integer keys T_1_6 from 8j-6 to 8j-4 and from
        /// 8j-2 to 8j, with text keys T_1_6_(199+2j) and T_1_6_(200+2j).
        /// </summary>
        void ReDrawH07010()
        {
            // This uses the same single try with a silent catch, so a throw on any line skips the
            // rest of its own row and all later rows.
            try
            {
                // Row 1. The T_1_9, T_1_10 and T_1_7 values get "#,0" grouping, like the amounts
                // in ReDrawH06560.
                Label_H07000_T_1_9_1.Text = _dataManager["H07010_T_1_9_1"].C.ToString("#,0");
                Label_H07000_T_1_10_1.Text = _dataManager["H07010_T_1_10_1"].C.ToString("#,0");
                // T_1_5 and T_1_12 use ToString() with no format, so no group separators are
                // added: 1234567 stays 1234567.
                Label_H07000_T_1_5_1.Text = _dataManager["H07010_T_1_5_1"].C.ToString();
                // This method calls StringFormatForJapaneseDate, not the Bullet variant used by
                // the other two methods. Its text argument comes from a separate range starting at
                // 201. Date 1 of row 1 reads text key T_1_6_201 with integers T_1_6_2, T_1_6_3 and
                // T_1_6_4, and its label is named after T_1_6_2.
                Label_H07000_T_1_6_2.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_201"].S, _dataManager["H07010_T_1_6_2"].I, _dataManager["H07010_T_1_6_3"].I, _dataManager["H07010_T_1_6_4"].I);
                // The second date of row 1 uses text T_1_6_202 and integers T_1_6_6 to T_1_6_8.
                // T_1_6_1 and T_1_6_5 are not read.
                Label_H07000_T_1_6_6.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_202"].S, _dataManager["H07010_T_1_6_6"].I, _dataManager["H07010_T_1_6_7"].I, _dataManager["H07010_T_1_6_8"].I);
                Label_H07000_T_1_12_1.Text = _dataManager["H07010_T_1_12_1"].C.ToString();
                Label_H07000_T_1_7_1.Text = _dataManager["H07010_T_1_7_1"].C.ToString("#,0");
                // Row 2 begins here. Odd indices advance by two (1 to 3), row indices by one,
                // T_1_6 integers by eight and text keys by two.
                Label_H07000_T_1_9_3.Text = _dataManager["H07010_T_1_9_3"].C.ToString("#,0");
                Label_H07000_T_1_10_3.Text = _dataManager["H07010_T_1_10_3"].C.ToString("#,0");
                Label_H07000_T_1_5_2.Text = _dataManager["H07010_T_1_5_2"].C.ToString();
                Label_H07000_T_1_6_10.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_203"].S, _dataManager["H07010_T_1_6_10"].I, _dataManager["H07010_T_1_6_11"].I, _dataManager["H07010_T_1_6_12"].I);
                Label_H07000_T_1_6_14.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_204"].S, _dataManager["H07010_T_1_6_14"].I, _dataManager["H07010_T_1_6_15"].I, _dataManager["H07010_T_1_6_16"].I);
                Label_H07000_T_1_12_2.Text = _dataManager["H07010_T_1_12_2"].C.ToString();
                Label_H07000_T_1_7_3.Text = _dataManager["H07010_T_1_7_3"].C.ToString("#,0");
                Label_H07000_T_1_9_5.Text = _dataManager["H07010_T_1_9_5"].C.ToString("#,0");
                Label_H07000_T_1_10_5.Text = _dataManager["H07010_T_1_10_5"].C.ToString("#,0");
                Label_H07000_T_1_5_3.Text = _dataManager["H07010_T_1_5_3"].C.ToString();
                Label_H07000_T_1_6_18.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_205"].S, _dataManager["H07010_T_1_6_18"].I, _dataManager["H07010_T_1_6_19"].I, _dataManager["H07010_T_1_6_20"].I);
                Label_H07000_T_1_6_22.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_206"].S, _dataManager["H07010_T_1_6_22"].I, _dataManager["H07010_T_1_6_23"].I, _dataManager["H07010_T_1_6_24"].I);
                Label_H07000_T_1_12_3.Text = _dataManager["H07010_T_1_12_3"].C.ToString();
                Label_H07000_T_1_7_5.Text = _dataManager["H07010_T_1_7_5"].C.ToString("#,0");
                Label_H07000_T_1_9_7.Text = _dataManager["H07010_T_1_9_7"].C.ToString("#,0");
                Label_H07000_T_1_10_7.Text = _dataManager["H07010_T_1_10_7"].C.ToString("#,0");
                Label_H07000_T_1_5_4.Text = _dataManager["H07010_T_1_5_4"].C.ToString();
                Label_H07000_T_1_6_26.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_207"].S, _dataManager["H07010_T_1_6_26"].I, _dataManager["H07010_T_1_6_27"].I, _dataManager["H07010_T_1_6_28"].I);
                Label_H07000_T_1_6_30.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_208"].S, _dataManager["H07010_T_1_6_30"].I, _dataManager["H07010_T_1_6_31"].I, _dataManager["H07010_T_1_6_32"].I);
                Label_H07000_T_1_12_4.Text = _dataManager["H07010_T_1_12_4"].C.ToString();
                Label_H07000_T_1_7_7.Text = _dataManager["H07010_T_1_7_7"].C.ToString("#,0");
                Label_H07000_T_1_9_9.Text = _dataManager["H07010_T_1_9_9"].C.ToString("#,0");
                Label_H07000_T_1_10_9.Text = _dataManager["H07010_T_1_10_9"].C.ToString("#,0");
                Label_H07000_T_1_5_5.Text = _dataManager["H07010_T_1_5_5"].C.ToString();
                Label_H07000_T_1_6_34.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_209"].S, _dataManager["H07010_T_1_6_34"].I, _dataManager["H07010_T_1_6_35"].I, _dataManager["H07010_T_1_6_36"].I);
                Label_H07000_T_1_6_38.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_210"].S, _dataManager["H07010_T_1_6_38"].I, _dataManager["H07010_T_1_6_39"].I, _dataManager["H07010_T_1_6_40"].I);
                Label_H07000_T_1_12_5.Text = _dataManager["H07010_T_1_12_5"].C.ToString();
                Label_H07000_T_1_7_9.Text = _dataManager["H07010_T_1_7_9"].C.ToString("#,0");
                Label_H07000_T_1_9_11.Text = _dataManager["H07010_T_1_9_11"].C.ToString("#,0");
                Label_H07000_T_1_10_11.Text = _dataManager["H07010_T_1_10_11"].C.ToString("#,0");
                Label_H07000_T_1_5_6.Text = _dataManager["H07010_T_1_5_6"].C.ToString();
                Label_H07000_T_1_6_42.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_211"].S, _dataManager["H07010_T_1_6_42"].I, _dataManager["H07010_T_1_6_43"].I, _dataManager["H07010_T_1_6_44"].I);
                Label_H07000_T_1_6_46.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_212"].S, _dataManager["H07010_T_1_6_46"].I, _dataManager["H07010_T_1_6_47"].I, _dataManager["H07010_T_1_6_48"].I);
                Label_H07000_T_1_12_6.Text = _dataManager["H07010_T_1_12_6"].C.ToString();
                Label_H07000_T_1_7_11.Text = _dataManager["H07010_T_1_7_11"].C.ToString("#,0");
                Label_H07000_T_1_9_13.Text = _dataManager["H07010_T_1_9_13"].C.ToString("#,0");
                Label_H07000_T_1_10_13.Text = _dataManager["H07010_T_1_10_13"].C.ToString("#,0");
                Label_H07000_T_1_5_7.Text = _dataManager["H07010_T_1_5_7"].C.ToString();
                Label_H07000_T_1_6_50.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_213"].S, _dataManager["H07010_T_1_6_50"].I, _dataManager["H07010_T_1_6_51"].I, _dataManager["H07010_T_1_6_52"].I);
                Label_H07000_T_1_6_54.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_214"].S, _dataManager["H07010_T_1_6_54"].I, _dataManager["H07010_T_1_6_55"].I, _dataManager["H07010_T_1_6_56"].I);
                Label_H07000_T_1_12_7.Text = _dataManager["H07010_T_1_12_7"].C.ToString();
                Label_H07000_T_1_7_13.Text = _dataManager["H07010_T_1_7_13"].C.ToString("#,0");
                Label_H07000_T_1_9_15.Text = _dataManager["H07010_T_1_9_15"].C.ToString("#,0");
                Label_H07000_T_1_10_15.Text = _dataManager["H07010_T_1_10_15"].C.ToString("#,0");
                Label_H07000_T_1_5_8.Text = _dataManager["H07010_T_1_5_8"].C.ToString();
                Label_H07000_T_1_6_58.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_215"].S, _dataManager["H07010_T_1_6_58"].I, _dataManager["H07010_T_1_6_59"].I, _dataManager["H07010_T_1_6_60"].I);
                Label_H07000_T_1_6_62.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_216"].S, _dataManager["H07010_T_1_6_62"].I, _dataManager["H07010_T_1_6_63"].I, _dataManager["H07010_T_1_6_64"].I);
                Label_H07000_T_1_12_8.Text = _dataManager["H07010_T_1_12_8"].C.ToString();
                Label_H07000_T_1_7_15.Text = _dataManager["H07010_T_1_7_15"].C.ToString("#,0");
                Label_H07000_T_1_9_17.Text = _dataManager["H07010_T_1_9_17"].C.ToString("#,0");
                Label_H07000_T_1_10_17.Text = _dataManager["H07010_T_1_10_17"].C.ToString("#,0");
                Label_H07000_T_1_5_9.Text = _dataManager["H07010_T_1_5_9"].C.ToString();
                Label_H07000_T_1_6_66.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_217"].S, _dataManager["H07010_T_1_6_66"].I, _dataManager["H07010_T_1_6_67"].I, _dataManager["H07010_T_1_6_68"].I);
                Label_H07000_T_1_6_70.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_218"].S, _dataManager["H07010_T_1_6_70"].I, _dataManager["H07010_T_1_6_71"].I, _dataManager["H07010_T_1_6_72"].I);
                Label_H07000_T_1_12_9.Text = _dataManager["H07010_T_1_12_9"].C.ToString();
                Label_H07000_T_1_7_17.Text = _dataManager["H07010_T_1_7_17"].C.ToString("#,0");
                // Row 10 is the last: with j = 10, the odd index is 19. The dates read integers 74
                // to 76 and 78 to 80 with text keys T_1_6_219 and T_1_6_220.
                Label_H07000_T_1_9_19.Text = _dataManager["H07010_T_1_9_19"].C.ToString("#,0");
                Label_H07000_T_1_10_19.Text = _dataManager["H07010_T_1_10_19"].C.ToString("#,0");
                Label_H07000_T_1_5_10.Text = _dataManager["H07010_T_1_5_10"].C.ToString();
                Label_H07000_T_1_6_74.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_219"].S, _dataManager["H07010_T_1_6_74"].I, _dataManager["H07010_T_1_6_75"].I, _dataManager["H07010_T_1_6_76"].I);
                Label_H07000_T_1_6_78.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_220"].S, _dataManager["H07010_T_1_6_78"].I, _dataManager["H07010_T_1_6_79"].I, _dataManager["H07010_T_1_6_80"].I);
                Label_H07000_T_1_12_10.Text = _dataManager["H07010_T_1_12_10"].C.ToString();
                Label_H07000_T_1_7_19.Text = _dataManager["H07010_T_1_7_19"].C.ToString("#,0");
            }
            catch
            { }
        }

        /// <summary>
        /// Redraws two rows of eight labels from keys under H07015. For row k (1 or 2), the date
        /// labels are named after their text keys T_4_1_(199+2k) and T_4_1_(200+2k), unlike
        /// ReDrawH06560, where a label follows its first integer key. They read integers T_4_1 from
        /// 8k-6 to 8k-4 and from 8k-2 to 8k. The six amounts T_4_2_k through T_4_7_k all use "#,0".
        /// </summary>
        void ReDrawH07015()
        {
            // This uses the same single try with an empty catch, so a failure anywhere in row 1
            // also leaves every row 2 label unchanged.
            try
            {
                // Row 1: text T_4_1_201 with integers T_4_1_2, T_4_1_3 and T_4_1_4.
                label_H07015_T_4_1_201.Text = StringFormatForJapaneseDateBullet(_dataManager["H07015_T_4_1_201"].S, _dataManager["H07015_T_4_1_2"].I, _dataManager["H07015_T_4_1_3"].I, _dataManager["H07015_T_4_1_4"].I);
                label_H07015_T_4_1_202.Text = StringFormatForJapaneseDateBullet(_dataManager["H07015_T_4_1_202"].S, _dataManager["H07015_T_4_1_6"].I, _dataManager["H07015_T_4_1_7"].I, _dataManager["H07015_T_4_1_8"].I);
                // Six amounts follow, one per key group T_4_2 to T_4_7, each grouped by the
                // current culture.
                label_H07015_T_4_2_1.Text = _dataManager["H07015_T_4_2_1"].C.ToString("#,0");
                label_H07015_T_4_3_1.Text = _dataManager["H07015_T_4_3_1"].C.ToString("#,0");
                label_H07015_T_4_4_1.Text = _dataManager["H07015_T_4_4_1"].C.ToString("#,0");
                label_H07015_T_4_5_1.Text = _dataManager["H07015_T_4_5_1"].C.ToString("#,0");
                label_H07015_T_4_6_1.Text = _dataManager["H07015_T_4_6_1"].C.ToString("#,0");
                label_H07015_T_4_7_1.Text = _dataManager["H07015_T_4_7_1"].C.ToString("#,0");

                // Row 2: integer keys advance by eight, so this date reads 10, 11 and 12 and the
                // next reads 14, 15 and 16. Text keys move on to 203 and 204.
                label_H07015_T_4_1_203.Text = StringFormatForJapaneseDateBullet(_dataManager["H07015_T_4_1_203"].S, _dataManager["H07015_T_4_1_10"].I, _dataManager["H07015_T_4_1_11"].I, _dataManager["H07015_T_4_1_12"].I);
                label_H07015_T_4_1_204.Text = StringFormatForJapaneseDateBullet(_dataManager["H07015_T_4_1_204"].S, _dataManager["H07015_T_4_1_14"].I, _dataManager["H07015_T_4_1_15"].I, _dataManager["H07015_T_4_1_16"].I);
                label_H07015_T_4_2_2.Text = _dataManager["H07015_T_4_2_2"].C.ToString("#,0");
                label_H07015_T_4_3_2.Text = _dataManager["H07015_T_4_3_2"].C.ToString("#,0");
                label_H07015_T_4_4_2.Text = _dataManager["H07015_T_4_4_2"].C.ToString("#,0");
                label_H07015_T_4_5_2.Text = _dataManager["H07015_T_4_5_2"].C.ToString("#,0");
                label_H07015_T_4_6_2.Text = _dataManager["H07015_T_4_6_2"].C.ToString("#,0");
                label_H07015_T_4_7_2.Text = _dataManager["H07015_T_4_7_2"].C.ToString("#,0");
            }
            catch
            { }
        }
    }
}
