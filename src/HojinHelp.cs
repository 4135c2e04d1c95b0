/*
 * Defines integer constants that name positions in a help message file, grouped under headings for
 * menus, confirmation, printing, entry processing, supplementary notes, financial-system
 * references and per-table help. The class holds no state and no methods, and each name is a
 * compile-time constant, so every use is replaced by its literal value where it is compiled. Many
 * names share one value and then open the same help line, so changing that line's text affects all
 * of them. With no access modifier the class is internal, visible only inside its own assembly.
 */
namespace Hand.Fendevio.Hojin37
{
    /// <summary>ヘルプ メッセージファイル内の行ナンバー定義</summary>
    class HojinHelp
    {
        //メニュー関係
        public const int HP_MENU_EDIT = 147;

        //確認処理関係
        public const int HP_C20000_PROC_SELECT = 49;
        /// <summary>
        /// H05010 has its own check entry at 50, separate from its PROC_SELECT value of 44 below,
        /// so one suffix can map to different lines depending on the action the help is for.
        /// </summary>
        public const int HP_H05010_PROC_CHECK = 50;

        //印刷関係
        public const int HP_K01000_PRINT_SETTING = 43;
        public const int HP_H01010_PRINT_SETTING = 43;
        public const int HP_H01020_PRINT_SETTING = 43;
        public const int HP_H06261_PRINT_SETTING = 43;
        public const int HP_H07010_PRINT_SETTING = 43;
        public const int HP_H16060_PRINT_SETTING = 43;
        public const int HP_HKANPU_PRINT_SETTING = 43;
        public const int HP_CKYOTU_PRINT_SETTING = 43;
        public const int HP_C06000_PRINT_SETTING = 43;
        public const int HP_C06520_PRINT_SETTING = 43;
        public const int HP_C06523_PRINT_SETTING = 43;
        public const int HP_C06900_PRINT_SETTING = 43;
        public const int HP_C06901_PRINT_SETTING = 43;

        //画面の登録処理
        public const int HP_H01010_PROC_SELECT = 44;
        /// <summary>
        /// All PROC_SELECT constants in this group are 44. HP_C20000_PROC_SELECT is not part of
        /// this shared entry; it is 49, under the confirmation heading above.
        /// </summary>
        public const int HP_H01012_PROC_SELECT = 44;
        public const int HP_H03010_PROC_SELECT = 44;
        public const int HP_H04000_PROC_SELECT = 44;
        public const int HP_H05010_PROC_SELECT = 44;
        public const int HP_H06350_PROC_SELECT = 44;
        public const int HP_H06370_PROC_SELECT = 44;
        public const int HP_H06261_PROC_SELECT = 44;
        public const int HP_H06600_PROC_SELECT = 44;
        public const int HP_H06170_PROC_SELECT = 44;
        public const int HP_H06290_PROC_SELECT = 44;
        public const int HP_H07010_PROC_SELECT = 44;
        public const int HP_H07030_PROC_SELECT = 44;
        public const int HP_H08000_PROC_SELECT = 44;
        public const int HP_H11010_PROC_SELECT = 44;
        public const int HP_H11012_PROC_SELECT = 44;
        public const int HP_H14010_PROC_SELECT = 44;
        public const int HP_H16010_PROC_SELECT = 44;
        public const int HP_CKYOTU_PROC_SELECT = 44;
        public const int HP_C06000_PROC_SELECT = 44;
        public const int HP_C07100_PROC_SELECT = 44;
        public const int HP_C07101_PROC_SELECT = 44;
        public const int HP_C07200_PROC_SELECT = 44;
        public const int HP_C07201_PROC_SELECT = 44;
        public const int HP_C20320_PROC_SELECT = 44;
        /// <summary>
        /// The PROC_SELECT and TABLE families are independent even when the suffix matches. For
        /// example, HP_C20400_PROC_SELECT is 44 while HP_TABLE_C20400 is 646.
        /// </summary>
        public const int HP_C20400_PROC_SELECT = 44;

        //補足説明関係
        public const int HP_H04000_TENKI = 47;
        /// <summary>
        /// The two values here, 47 and 149, are far apart. A heading in this class groups constants
        /// by purpose, not by a contiguous numeric range.
        /// </summary>
        public const int HP_DIALOG_NOFUSHODENSO = 149;

        //財務4の参照
        public const int HP_ZAIMU_IMPORT = 94;
        /// <summary>
        /// Values in this group are not in declaration order (94, 141, 144, 99, 51), so no
        /// constant's value can be inferred from its neighbours.
        /// </summary>
        public const int HP_ZAIMU_PATTERN = 141;
        public const int HP_ZAIMU_MATCHING = 144;
        public const int HP_ZAIMU_CONVERT = 99;
        /// <summary>
        /// HTEKIY_SEARCH is 51, unrelated to HP_TABLE_HTEKIY, which is 423 further down.
        /// </summary>
        public const int HP_HTEKIY_SEARCH = 51;
        /// <summary>
        /// The four GENKA_RENDO constants are consecutive, running from 102 to 105.
        /// </summary>
        public const int HP_GENKA_RENDO1 = 102;
        public const int HP_GENKA_RENDO2 = 103;
        public const int HP_GENKA_RENDO3 = 104;
        public const int HP_GENKA_RENDO4 = 105;

        // プロパティ HPを使用したヘルプファイル行ナンバー定義
        public const int HP_TABLE_KKIHON = 180;
        /// <summary>
        /// Table values start at 180 with uneven steps: KKIHON 180 to KZKIHO 185 is 5, and KZKIHO
        /// to KZDAIA 187 is 2. Values declared at the end of the class (204, 209) fall inside these
        /// gaps, so check the whole class before reusing a number.
        /// </summary>
        public const int HP_TABLE_KZKIHO = 185;
        public const int HP_TABLE_KZDAIA = 187;
        public const int HP_TABLE_KZKSA1 = 190;
        public const int HP_TABLE_KZKSA2 = 198;
        public const int HP_TABLE_H01011 = 206;
        public const int HP_TABLE_H01012 = 211;
        public const int HP_TABLE_H02000 = 215;
        public const int HP_TABLE_H03010 = 220;
        public const int HP_TABLE_H03011 = 223;
        public const int HP_TABLE_H04000 = 226;
        public const int HP_TABLE_H05010 = 234;
        public const int HP_TABLE_H05020 = 239;
        public const int HP_TABLE_H06013 = 244;
        public const int HP_TABLE_H06020 = 248;
        public const int HP_TABLE_H06023 = 251;
        public const int HP_TABLE_H06024 = 254;
        public const int HP_TABLE_H06025 = 256;
        /// <summary>
        /// H06022 (261) is declared after H06025 (256), so declaration order does not follow suffix
        /// order. Find a constant by its name, not its position.
        /// </summary>
        public const int HP_TABLE_H06022 = 261;
        public const int HP_TABLE_H06030 = 263;
        public const int HP_TABLE_H06031 = 265;
        public const int HP_TABLE_H06040 = 267;
        public const int HP_TABLE_H06043 = 271;
        public const int HP_TABLE_H06042 = 274;
        public const int HP_TABLE_H06052 = 277;
        public const int HP_TABLE_H06580 = 281;
        public const int HP_TABLE_H06581 = 286;
        public const int HP_TABLE_H06290 = 288;
        public const int HP_TABLE_H06350 = 292;
        public const int HP_TABLE_H06370 = 296;
        public const int HP_TABLE_H06340 = 299;
        public const int HP_TABLE_H06510 = 301;
        public const int HP_TABLE_H06511 = 303;
        public const int HP_TABLE_H06390 = 305;
        public const int HP_TABLE_H06180 = 308;
        public const int HP_TABLE_H06261 = 311;
        public const int HP_TABLE_H06170 = 315;
        public const int HP_TABLE_H06520 = 318;
        public const int HP_TABLE_H06600 = 322;
        public const int HP_TABLE_H06601 = 326;
        public const int HP_TABLE_H06602 = 329;
        public const int HP_TABLE_H06270 = 332;
        public const int HP_TABLE_H07010 = 335;
        public const int HP_TABLE_H07015 = 338;
        public const int HP_TABLE_H07020 = 340;
        public const int HP_TABLE_H07030 = 343;
        public const int HP_TABLE_H08000 = 346;
        public const int HP_TABLE_H08020 = 352;
        public const int HP_TABLE_H10070 = 355;
        public const int HP_TABLE_H11010 = 358;
        public const int HP_TABLE_H11012 = 361;
        public const int HP_TABLE_H11020 = 366;
        public const int HP_TABLE_H14020 = 369;
        public const int HP_TABLE_H14040 = 374;
        public const int HP_TABLE_H15000 = 378;
        public const int HP_TABLE_H16010 = 380;
        public const int HP_TABLE_H16020 = 389;
        public const int HP_TABLE_H16040 = 399;
        public const int HP_TABLE_H16060 = 405;
        public const int HP_TABLE_H16070 = 410;
        public const int HP_TABLE_H16080 = 412;
        public const int HP_TABLE_H16090 = 414;
        public const int HP_TABLE_H16100 = 417;
        public const int HP_TABLE_HKANPU = 420;
        public const int HP_TABLE_HTEKIY = 423;
        public const int HP_TABLE_HSINS1 = 427;
        /// <summary>
        /// HSINS1 and HSINS2 share 427 and open the same help line.
        /// </summary>
        public const int HP_TABLE_HSINS2 = 427;
        public const int HP_TABLE_HKURIM = 430;
        public const int HP_TABLE_HSONSI = 432;
        public const int HP_TABLE_HSAIGA = 434;
        public const int HP_TABLE_HSAIEK = 437;
        public const int HP_TABLE_HT0034 = 440;
        /// <summary>
        /// From H05011 at 446 through HTKTEI at 500, each declaration is exactly one more than the
        /// one before: H05011 446, H06590 447, H06560 448, and so on. This is unlike the wider
        /// steps above, so giving a new name a value inside this run would duplicate an existing
        /// line.
        /// </summary>
        public const int HP_TABLE_H05011 = 446;
        public const int HP_TABLE_H06590 = 447;
        public const int HP_TABLE_H06560 = 448;
        public const int HP_TABLE_H06570 = 449;
        public const int HP_TABLE_H07011 = 450;
        public const int HP_TABLE_H08030 = 451;
        public const int HP_TABLE_H08031 = 452;
        public const int HP_TABLE_H09020 = 453;
        public const int HP_TABLE_H10050 = 454;
        public const int HP_TABLE_H10051 = 455;
        public const int HP_TABLE_H10060 = 456;
        public const int HP_TABLE_H10061 = 457;
        public const int HP_TABLE_H10110 = 458;
        public const int HP_TABLE_H10080 = 459;
        public const int HP_TABLE_H10081 = 460;
        public const int HP_TABLE_H12010 = 461;
        public const int HP_TABLE_H12020 = 462;
        public const int HP_TABLE_H12060 = 463;
        public const int HP_TABLE_H12130 = 464;
        public const int HP_TABLE_H13010 = 465;
        public const int HP_TABLE_H13020 = 466;
        public const int HP_TABLE_H13030 = 467;
        public const int HP_TABLE_H13040 = 468;
        public const int HP_TABLE_H13050 = 469;
        public const int HP_TABLE_H14030 = 470;
        public const int HP_TABLE_H14050 = 471;
        public const int HP_TABLE_H16110 = 472;
        public const int HP_TABLE_H17100 = 473;
        public const int HP_TABLE_H17101 = 474;
        public const int HP_TABLE_H17207 = 475;
        public const int HP_TABLE_H17208 = 476;
        public const int HP_TABLE_H17209 = 477;
        /// <summary>
        /// The H17 suffixes jump around (H17209 then H17203, H17321 then H17305) while the values
        /// keep rising by one, so the numbers follow declaration order, not suffix order.
        /// </summary>
        public const int HP_TABLE_H17203 = 478;
        public const int HP_TABLE_H17204 = 479;
        public const int HP_TABLE_H17205 = 480;
        public const int HP_TABLE_H17206 = 481;
        public const int HP_TABLE_H17310 = 482;
        public const int HP_TABLE_H17311 = 483;
        public const int HP_TABLE_H17312 = 484;
        public const int HP_TABLE_H17313 = 485;
        public const int HP_TABLE_H17315 = 486;
        public const int HP_TABLE_H17316 = 487;
        public const int HP_TABLE_H17317 = 488;
        public const int HP_TABLE_H17318 = 489;
        public const int HP_TABLE_H17319 = 490;
        public const int HP_TABLE_H17320 = 491;
        public const int HP_TABLE_H17321 = 492;
        public const int HP_TABLE_H17305 = 493;
        public const int HP_TABLE_H17306 = 494;
        public const int HP_TABLE_H17307 = 495;
        public const int HP_TABLE_H17308 = 496;
        public const int HP_TABLE_H17322 = 497;
        public const int HP_TABLE_H17040 = 498;
        public const int HP_TABLE_HSOSHI = 499;
        public const int HP_TABLE_HTKTEI = 500;
        public const int HP_TABLE_CKYOTU = 502;
        public const int HP_TABLE_CJIGYO = 508;
        public const int HP_TABLE_C06002 = 514;
        public const int HP_TABLE_C06004 = 528;
        public const int HP_TABLE_C06006 = 533;
        public const int HP_TABLE_C06230 = 539;
        public const int HP_TABLE_C06430 = 541;
        public const int HP_TABLE_C06500 = 545;
        /// <summary>
        /// C06500, C06501 and C06502 all take 545. This is the first of several sets in this block
        /// that share one value.
        /// </summary>
        public const int HP_TABLE_C06501 = 545;
        public const int HP_TABLE_C06502 = 545;
        public const int HP_TABLE_CIRYOU = 549;
        public const int HP_TABLE_C06520 = 552;
        public const int HP_TABLE_C06521 = 552;
        public const int HP_TABLE_C06526 = 552;
        /// <summary>
        /// C06520, C06521 and C06526 share 552, while C06522, C06525 and C06527 share 556. Sharing
        /// goes by value, not by consecutive suffix.
        /// </summary>
        public const int HP_TABLE_C06522 = 556;
        public const int HP_TABLE_C06525 = 556;
        public const int HP_TABLE_C06527 = 556;
        public const int HP_TABLE_C06523 = 559;
        public const int HP_TABLE_C06524 = 563;
        public const int HP_TABLE_C06530 = 566;
        public const int HP_TABLE_C06531 = 566;
        public const int HP_TABLE_C06534 = 566;
        public const int HP_TABLE_C06532 = 569;
        public const int HP_TABLE_C06533 = 569;
        public const int HP_TABLE_C06535 = 569;
        public const int HP_TABLE_C06540 = 571;
        public const int HP_TABLE_C06541 = 571;
        public const int HP_TABLE_C06542 = 571;
        public const int HP_TABLE_C06550 = 574;
        public const int HP_TABLE_C06551 = 574;
        public const int HP_TABLE_C06552 = 574;
        public const int HP_TABLE_C06565 = 577;
        /// <summary>
        /// Six constants with interleaved suffixes (65, 61, 66, 62, 67, 63) all equal 577.
        /// </summary>
        public const int HP_TABLE_C06561 = 577;
        public const int HP_TABLE_C06566 = 577;
        public const int HP_TABLE_C06562 = 577;
        public const int HP_TABLE_C06567 = 577;
        public const int HP_TABLE_C06563 = 577;
        public const int HP_TABLE_C06600 = 582;
        /// <summary>
        /// All six C0660x constants are 582, whatever their declaration order.
        /// </summary>
        public const int HP_TABLE_C06602 = 582;
        public const int HP_TABLE_C06604 = 582;
        public const int HP_TABLE_C06601 = 582;
        public const int HP_TABLE_C06603 = 582;
        public const int HP_TABLE_C06605 = 582;
        public const int HP_TABLE_C06900 = 584;
        public const int HP_TABLE_C06901 = 584;
        public const int HP_TABLE_C06902 = 587;
        public const int HP_TABLE_C06903 = 587;
        public const int HP_TABLE_C06100 = 589;
        public const int HP_TABLE_C06101 = 589;
        public const int HP_TABLE_C06102 = 589;
        public const int HP_TABLE_C06110 = 592;
        public const int HP_TABLE_C06111 = 592;
        public const int HP_TABLE_C06112 = 592;
        public const int HP_TABLE_C06120 = 595;
        public const int HP_TABLE_C06121 = 595;
        public const int HP_TABLE_C06140 = 598;
        public const int HP_TABLE_C07100 = 600;
        public const int HP_TABLE_C07101 = 603;
        public const int HP_TABLE_C07200 = 606;
        public const int HP_TABLE_C07201 = 609;
        public const int HP_TABLE_C07210 = 612;
        public const int HP_TABLE_C07220 = 615;
        public const int HP_TABLE_C07300 = 617;
        public const int HP_TABLE_C10000 = 624;
        /// <summary>
        /// The C1000x constants cycle through three values: suffixes 0, 3 and 6 give 624; 1, 4 and
        /// 7 give 621; 2, 5 and 8 give 627. C10001 is therefore lower than C10000, which breaks the
        /// rising run around it.
        /// </summary>
        public const int HP_TABLE_C10001 = 621;
        public const int HP_TABLE_C10002 = 627;
        public const int HP_TABLE_C10003 = 624;
        public const int HP_TABLE_C10004 = 621;
        public const int HP_TABLE_C10005 = 627;
        public const int HP_TABLE_C10006 = 624;
        public const int HP_TABLE_C10007 = 621;
        public const int HP_TABLE_C10008 = 627;
        public const int HP_TABLE_C20000 = 631;
        /// <summary>
        /// C20000 and C20001 are six apart (631 and 637), while C20230 and C20430 follow at
        /// two-line steps.
        /// </summary>
        public const int HP_TABLE_C20001 = 637;
        public const int HP_TABLE_C20230 = 639;
        public const int HP_TABLE_C20430 = 641;
        public const int HP_TABLE_C20320 = 643;
        public const int HP_TABLE_C20400 = 646;
        public const int HP_TABLE_C20410 = 649;
        public const int HP_TABLE_C20420 = 652;
        public const int HP_TABLE_C20500 = 654;
        public const int HP_TABLE_C22020 = 657;
        public const int HP_TABLE_C22021 = 657;
        public const int HP_TABLE_KYOTEI = 660;
        /// <summary>
        /// H18000 (665) is declared after KYOTEI and among C-series tables, not with the other H
        /// tables, so prefix families are not kept together.
        /// </summary>
        public const int HP_TABLE_H18000 = 665;
        public const int HP_TABLE_C07001 = 667;
        public const int HP_TABLE_C07002 = 673;
        public const int HP_TABLE_C07003 = 678;
        public const int HP_TABLE_C20300 = 682;
        /// <summary>
        /// The N-, L- and D-prefixed tables continue the rising run from 687 up to 716.
        /// </summary>
        public const int HP_TABLE_NKYOTU = 687;
        public const int HP_TABLE_NHOJIN = 689;
        public const int HP_TABLE_NFUKE1 = 691;
        public const int HP_TABLE_NSICHO = 694;
        public const int HP_TABLE_LITRAN = 696;
        public const int HP_TABLE_LFUKEN = 702;
        public const int HP_TABLE_LSICHO = 707;
        public const int HP_TABLE_LKURIC = 709;
        public const int HP_TABLE_DKIHON = 710;
        public const int HP_TABLE_DORGNZ = 712;
        public const int HP_TABLE_DSOUFU = 714;
        /// <summary>
        /// The five constants from DBSHYO to DCHUKI all equal 716, the largest value in the class.
        /// </summary>
        public const int HP_TABLE_DBSHYO = 716;
        public const int HP_TABLE_DPLSYO = 716;
        public const int HP_TABLE_DCRSYO = 716;
        public const int HP_TABLE_DSIHON = 716;
        public const int HP_TABLE_DCHUKI = 716;
        /// <summary>
        /// Although declared last, H01021 (204) and H01022 (209) fall back near the start of the
        /// table range. They lie between KZKSA2 198 and H01012 211, next to H01011 at 206.
        /// </summary>
        public const int HP_TABLE_H01021 = 204;
        public const int HP_TABLE_H01022 = 209;
        /// <summary>
        /// H12100 has the same value as HTEKIY (423), so these two distant declarations open the
        /// same help line.
        /// </summary>
        public const int HP_TABLE_H12100 = 423;
    }
}
