/*
 * Nested static classes group item-name keys by calculation group; each constant's value is
 * spelled exactly like its name, so a rename must change both. As const strings they are compiled
 * into every caller, so changing a value needs the callers rebuilt.
 */
namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 項目名の定数。グループ（G+帳票番号）ごとに、その計算が読み書きする項目のキーを項目名そのままの値で持つ。
    /// </summary>
    public static class M
    {
        /// <summary>
        /// Keys of form H01010 only: items 2, 7 and 10 of block T_1_1.
        /// </summary>
        public static class G01010
        {
            public const string H01010_T_1_1_2 = "H01010_T_1_1_2";
            public const string H01010_T_1_1_7 = "H01010_T_1_1_7";
            public const string H01010_T_1_1_10 = "H01010_T_1_1_10";
        }

        /// <summary>
        /// A single key, so this group touches just one item of form H05010.
        /// </summary>
        public static class G05010
        {
            public const string H05010_T_3_5_1 = "H05010_T_3_5_1";
        }

        /// <summary>
        /// This group holds no H06050 key; it reads and writes items of forms H06060 and H06070.
        /// </summary>
        public static class G06050
        {
            /// <summary>
            /// H06060 keys come first, then H06070 keys; keep that order when adding entries.
            /// </summary>
            public const string H06060_T_1_1_22 = "H06060_T_1_1_22";
            public const string H06060_T_5_4_7 = "H06060_T_5_4_7";
            public const string H06060_T_5_4_8 = "H06060_T_5_4_8";
            public const string H06070_T_1_1_14 = "H06070_T_1_1_14";
            public const string H06070_T_4_4_4 = "H06070_T_4_4_4";
        }

        /// <summary>
        /// Two parallel sets: items 1 to 3 of H06060 block T_6_1 and of H06070 block T_5_1.
        /// </summary>
        public static class G06070
        {
            public const string H06060_T_6_1_1 = "H06060_T_6_1_1";
            public const string H06060_T_6_1_2 = "H06060_T_6_1_2";
            public const string H06060_T_6_1_3 = "H06060_T_6_1_3";
            public const string H06070_T_5_1_1 = "H06070_T_5_1_1";
            public const string H06070_T_5_1_2 = "H06070_T_5_1_2";
            public const string H06070_T_5_1_3 = "H06070_T_5_1_3";
        }

        /// <summary>
        /// Keys of form H06170 followed by keys of form H06580, so this group writes across two
        /// forms.
        /// </summary>
        public static class G06170
        {
            /// <summary>
            /// Blocks T_1_1, T_1_2 (items 1 to 10), T_1_3 (items 1 to 14) and T_2_1 make up the
            /// H06170 part.
            /// </summary>
            public const string H06170_T_1_1_1 = "H06170_T_1_1_1";
            public const string H06170_T_1_2_1 = "H06170_T_1_2_1";
            public const string H06170_T_1_2_2 = "H06170_T_1_2_2";
            public const string H06170_T_1_2_3 = "H06170_T_1_2_3";
            public const string H06170_T_1_2_4 = "H06170_T_1_2_4";
            public const string H06170_T_1_2_5 = "H06170_T_1_2_5";
            public const string H06170_T_1_2_6 = "H06170_T_1_2_6";
            public const string H06170_T_1_2_7 = "H06170_T_1_2_7";
            public const string H06170_T_1_2_8 = "H06170_T_1_2_8";
            public const string H06170_T_1_2_9 = "H06170_T_1_2_9";
            public const string H06170_T_1_2_10 = "H06170_T_1_2_10";
            public const string H06170_T_1_3_1 = "H06170_T_1_3_1";
            public const string H06170_T_1_3_2 = "H06170_T_1_3_2";
            public const string H06170_T_1_3_3 = "H06170_T_1_3_3";
            public const string H06170_T_1_3_4 = "H06170_T_1_3_4";
            public const string H06170_T_1_3_5 = "H06170_T_1_3_5";
            public const string H06170_T_1_3_6 = "H06170_T_1_3_6";
            public const string H06170_T_1_3_7 = "H06170_T_1_3_7";
            public const string H06170_T_1_3_8 = "H06170_T_1_3_8";
            public const string H06170_T_1_3_9 = "H06170_T_1_3_9";
            public const string H06170_T_1_3_10 = "H06170_T_1_3_10";
            public const string H06170_T_1_3_11 = "H06170_T_1_3_11";
            public const string H06170_T_1_3_12 = "H06170_T_1_3_12";
            public const string H06170_T_1_3_13 = "H06170_T_1_3_13";
            public const string H06170_T_1_3_14 = "H06170_T_1_3_14";
            public const string H06170_T_2_1_1 = "H06170_T_2_1_1";
            /// <summary>
            /// The H06580 part begins here; its T_2_1 numbers skip values, so only the listed items
            /// are covered.
            /// </summary>
            public const string H06580_T_1_1_6 = "H06580_T_1_1_6";
            public const string H06580_T_2_1_2 = "H06580_T_2_1_2";
            public const string H06580_T_2_1_3 = "H06580_T_2_1_3";
            public const string H06580_T_2_1_8 = "H06580_T_2_1_8";
            public const string H06580_T_2_1_9 = "H06580_T_2_1_9";
            public const string H06580_T_2_1_10 = "H06580_T_2_1_10";
            public const string H06580_T_2_1_11 = "H06580_T_2_1_11";
            public const string H06580_T_2_1_14 = "H06580_T_2_1_14";
            public const string H06580_T_2_1_15 = "H06580_T_2_1_15";
            public const string H06580_T_2_1_16 = "H06580_T_2_1_16";
            public const string H06580_T_2_1_17 = "H06580_T_2_1_17";
            public const string H06580_T_2_1_21 = "H06580_T_2_1_21";
            public const string H06580_T_2_1_22 = "H06580_T_2_1_22";
            public const string H06580_T_2_1_26 = "H06580_T_2_1_26";
            public const string H06580_T_2_1_27 = "H06580_T_2_1_27";
            public const string H06580_T_2_1_28 = "H06580_T_2_1_28";
            public const string H06580_T_2_1_29 = "H06580_T_2_1_29";
            public const string H06580_T_2_1_32 = "H06580_T_2_1_32";
            public const string H06580_T_2_1_33 = "H06580_T_2_1_33";
            public const string H06580_T_2_1_34 = "H06580_T_2_1_34";
            public const string H06580_T_2_1_35 = "H06580_T_2_1_35";
            public const string H06580_T_2_1_36 = "H06580_T_2_1_36";
            /// <summary>
            /// The only key from H06580 block T_2_2 in this group; other groups hold T_2_2_14 and
            /// T_2_2_29.
            /// </summary>
            public const string H06580_T_2_2_18 = "H06580_T_2_2_18";
        }

        /// <summary>
        /// Form H06180 keys: T_1_1 items 1 to 10, two T_4_1 items, one T_5_1 item, plus one H06580
        /// key.
        /// </summary>
        public static class G06180
        {
            public const string H06180_T_1_1_1 = "H06180_T_1_1_1";
            public const string H06180_T_1_1_2 = "H06180_T_1_1_2";
            public const string H06180_T_1_1_3 = "H06180_T_1_1_3";
            public const string H06180_T_1_1_4 = "H06180_T_1_1_4";
            public const string H06180_T_1_1_5 = "H06180_T_1_1_5";
            public const string H06180_T_1_1_6 = "H06180_T_1_1_6";
            public const string H06180_T_1_1_7 = "H06180_T_1_1_7";
            public const string H06180_T_1_1_8 = "H06180_T_1_1_8";
            public const string H06180_T_1_1_9 = "H06180_T_1_1_9";
            public const string H06180_T_1_1_10 = "H06180_T_1_1_10";
            public const string H06180_T_4_1_1 = "H06180_T_4_1_1";
            public const string H06180_T_4_1_2 = "H06180_T_4_1_2";
            public const string H06180_T_5_1_1 = "H06180_T_5_1_1";
            /// <summary>
            /// Same H06580 block as G06170 and G06270, with a different item number.
            /// </summary>
            public const string H06580_T_2_2_14 = "H06580_T_2_2_14";
        }

        /// <summary>
        /// Form H06270 keys: T_1_1 items 1 to 11 and two T_4_1 items, followed by one H06580 key.
        /// </summary>
        public static class G06270
        {
            public const string H06270_T_1_1_1 = "H06270_T_1_1_1";
            public const string H06270_T_1_1_2 = "H06270_T_1_1_2";
            public const string H06270_T_1_1_3 = "H06270_T_1_1_3";
            public const string H06270_T_1_1_4 = "H06270_T_1_1_4";
            public const string H06270_T_1_1_5 = "H06270_T_1_1_5";
            public const string H06270_T_1_1_6 = "H06270_T_1_1_6";
            public const string H06270_T_1_1_7 = "H06270_T_1_1_7";
            public const string H06270_T_1_1_8 = "H06270_T_1_1_8";
            public const string H06270_T_1_1_9 = "H06270_T_1_1_9";
            public const string H06270_T_1_1_10 = "H06270_T_1_1_10";
            public const string H06270_T_1_1_11 = "H06270_T_1_1_11";
            public const string H06270_T_4_1_1 = "H06270_T_4_1_1";
            public const string H06270_T_4_1_2 = "H06270_T_4_1_2";
            /// <summary>
            /// Another single item of H06580 block T_2_2, shared by name pattern with G06170 and
            /// G06180.
            /// </summary>
            public const string H06580_T_2_2_29 = "H06580_T_2_2_29";
        }

        /// <summary>
        /// Only form H06290 keys, in blocks T_1_1, T_2_3 to T_2_8, T_3_1 and T_4_1.
        /// </summary>
        public static class G06290
        {
            /// <summary>
            /// T_1_1 numbers skip 3, 6, 11 and 19; a new key must follow the same name-equals-value
            /// spelling.
            /// </summary>
            public const string H06290_T_1_1_1 = "H06290_T_1_1_1";
            public const string H06290_T_1_1_2 = "H06290_T_1_1_2";
            public const string H06290_T_1_1_4 = "H06290_T_1_1_4";
            public const string H06290_T_1_1_5 = "H06290_T_1_1_5";
            public const string H06290_T_1_1_7 = "H06290_T_1_1_7";
            public const string H06290_T_1_1_8 = "H06290_T_1_1_8";
            public const string H06290_T_1_1_9 = "H06290_T_1_1_9";
            public const string H06290_T_1_1_10 = "H06290_T_1_1_10";
            public const string H06290_T_1_1_12 = "H06290_T_1_1_12";
            public const string H06290_T_1_1_13 = "H06290_T_1_1_13";
            public const string H06290_T_1_1_14 = "H06290_T_1_1_14";
            public const string H06290_T_1_1_15 = "H06290_T_1_1_15";
            public const string H06290_T_1_1_16 = "H06290_T_1_1_16";
            public const string H06290_T_1_1_17 = "H06290_T_1_1_17";
            public const string H06290_T_1_1_18 = "H06290_T_1_1_18";
            public const string H06290_T_1_1_20 = "H06290_T_1_1_20";
            public const string H06290_T_1_1_21 = "H06290_T_1_1_21";
            public const string H06290_T_1_1_22 = "H06290_T_1_1_22";
            public const string H06290_T_1_1_23 = "H06290_T_1_1_23";
            public const string H06290_T_1_1_24 = "H06290_T_1_1_24";
            public const string H06290_T_1_1_25 = "H06290_T_1_1_25";
            public const string H06290_T_1_1_26 = "H06290_T_1_1_26";
            public const string H06290_T_1_1_27 = "H06290_T_1_1_27";
            /// <summary>
            /// Blocks T_2_3 to T_2_8 each list items 1 to 3, except T_2_4 with only 1 and 2.
            /// </summary>
            public const string H06290_T_2_3_1 = "H06290_T_2_3_1";
            public const string H06290_T_2_3_2 = "H06290_T_2_3_2";
            public const string H06290_T_2_3_3 = "H06290_T_2_3_3";
            public const string H06290_T_2_4_1 = "H06290_T_2_4_1";
            public const string H06290_T_2_4_2 = "H06290_T_2_4_2";
            public const string H06290_T_2_5_1 = "H06290_T_2_5_1";
            public const string H06290_T_2_5_2 = "H06290_T_2_5_2";
            public const string H06290_T_2_5_3 = "H06290_T_2_5_3";
            public const string H06290_T_2_6_1 = "H06290_T_2_6_1";
            public const string H06290_T_2_6_2 = "H06290_T_2_6_2";
            public const string H06290_T_2_6_3 = "H06290_T_2_6_3";
            public const string H06290_T_2_7_1 = "H06290_T_2_7_1";
            public const string H06290_T_2_7_2 = "H06290_T_2_7_2";
            public const string H06290_T_2_7_3 = "H06290_T_2_7_3";
            public const string H06290_T_2_8_1 = "H06290_T_2_8_1";
            public const string H06290_T_2_8_2 = "H06290_T_2_8_2";
            public const string H06290_T_2_8_3 = "H06290_T_2_8_3";
            /// <summary>
            /// Three T_3_1 items and one T_4_1 item close the group.
            /// </summary>
            public const string H06290_T_3_1_1 = "H06290_T_3_1_1";
            public const string H06290_T_3_1_2 = "H06290_T_3_1_2";
            public const string H06290_T_3_1_3 = "H06290_T_3_1_3";
            public const string H06290_T_4_1_1 = "H06290_T_4_1_1";
        }

        /// <summary>
        /// The G11 group holds K-prefixed keys, not H-prefixed ones: items of form K01000.
        /// </summary>
        public static class G11010
        {
            public const string K01000_T_1_1_1 = "K01000_T_1_1_1";
            /// <summary>
            /// Block T_3_1 item 1 of the same form as the key above.
            /// </summary>
            public const string K01000_T_3_1_1 = "K01000_T_3_1_1";
        }
    }
}
