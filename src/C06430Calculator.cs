/*
 * Fills the C06430 form's computed fields from its entered fields and from fields of other forms
 * held in the same DataManager. Calculate runs one fixed sequence. It copies and defaults the
 * header fields and builds a running total. Then, for each of seven categories, it picks a base
 * amount from a bracket ladder and derives amounts of base × factor / 12. It ends with a grand
 * total and a half-year amount that stays 0 when X_SHINKOKUKBNkubunCD is 27. Later blocks read
 * fields written by earlier ones, so the block order must be kept.
 */
using System;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Common.Fukushi;
using Infragistics.Win.UltraWinEditors;
namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// ローカルな計算クラス
	/// </summary>
	public class C06430Calculator: Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// 表示フォーム名称
		/// </summary>
		public string FormName
		{
			// Fixed identifier C06430, which is also the prefix of every field key this class
			// writes.
			get
			{
				return "C06430";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
                // T_1_1_2 takes T_1_2_6 whenever that is non-zero. Only the fallback for a zero
                // T_1_2_6 differs: the constant 6 here, K01000_T_3_1_2 in the else branch.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    //法人税へ転記【Ｌ－９】※税理士法人記入欄
                    if (D["C06430_T_1_2_6"].C == 0)
                        D["C06430_T_1_1_2"].C = 6;
                    else
                        //法人税へ転記【Ｌ－９】※税理士法人記入欄
                        D["C06430_T_1_1_2"].C = D["C06430_T_1_2_6"].C;
                }
                else
                {
                    if (D["C06430_T_1_2_6"].C == 0)
                        //法人税へ転記【Ｌ－２】
                        D["C06430_T_1_1_2"].C = D["K01000_T_3_1_2"].C;
                    else
                        //法人税へ転記【Ｌ－９】※税理士法人記入欄
                        D["C06430_T_1_1_2"].C = D["C06430_T_1_2_6"].C;
                }

				//法人税へ転記【Ｌ－３】
				D["C06430_T_1_1_3"].C = D["C06430_T_1_2_1"].C;
				//法人税へ転記【Ｌ－４】
				D["C06430_T_2_8_12"].C = D["C06430_T_1_2_2"].C == 0 ? 0 : D["C06430_T_1_1_3"].C;
				// T_2_8_12 is seeded with T_1_1_3 (or 0 when T_1_2_2 is zero), so it must follow
				// the T_1_1_3 copy. The loop then adds T_2_4_1 to T_2_4_12 and T_2_8_1 to
				// T_2_8_11. The break after T_2_4_12 keeps the total from being added to itself,
				// which would double everything summed so far.
				for(int i=1;i <= 12;i++)
				{
					D["C06430_T_2_8_12"].C += D["C06430_T_2_4_" + Convert.ToString(i)].C;
					if(i == 12)break;
					D["C06430_T_2_8_12"].C += D["C06430_T_2_8_" + Convert.ToString(i)].C;
				}
				//法人税へ転記【Ｎ－１】
				D["C06430_T_3_1_1"].S = D["C06430_T_1_2_3"].S;
				//法人税へ転記【Ｎ－２】
				D["C06430_T_3_1_2"].S = D["C06430_T_1_2_4"].S;
				//法人税へ転記【Ｎ－３】
				D["C06430_T_3_1_3"].S = D["C06430_T_1_2_5"].S;
				//法人税へ転記【Ｑ】－１
				D["C06430_T_4_2_1"].C = Utility.GengoNo(D["C06430_T_4_2_101"].S);
				//法人税へ転記【Ｑ】－２
				D["C06430_T_4_2_5"].C = Utility.GengoNo(D["C06430_T_4_2_105"].S);
				//法人税へ転記【Ｑ】－３
				D["C06430_T_4_2_9"].C = Utility.GengoNo(D["C06430_T_4_2_109"].S);

                //課税標準
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    // Strict greater-than, so a boundary value falls to the lower tier:
                    // 5,000,000,001 gives 3800000, exactly 5,000,000,000 gives 2290000, and
                    // 10,000,000 or less gives 140000. For code 27 the tier comes from
                    // K01000_T_1_1_53. Otherwise K01000_T_1_1_19 equal to 1 gives a fixed amount
                    // before CKYOTU_T_8_1_6 is tested on the same tiers. Each ladder below has
                    // this shape with its own amounts.
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                        D["C06430_T_5_1_1"].C = 3800000;//課税標準（イ）食料品引取額合計
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                        D["C06430_T_5_1_1"].C = 2290000;
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                        D["C06430_T_5_1_1"].C = 530000;
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                        D["C06430_T_5_1_1"].C = 200000;
                    else
                        D["C06430_T_5_1_1"].C = 140000;
                }
                //新設法人の場合
                else if (D["K01000_T_1_1_19"].C == 1)
                    //課税標準（イ）食料品引取額合計
                    D["C06430_T_5_1_1"].C = 70000;
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                    D["C06430_T_5_1_1"].C = 3800000;//課税標準（イ）食料品引取額合計
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                    D["C06430_T_5_1_1"].C = 2290000;
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                    D["C06430_T_5_1_1"].C = 530000;
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                    D["C06430_T_5_1_1"].C = 200000;
                else
                    D["C06430_T_5_1_1"].C = 140000;

				//仕入税額の控除（イ）1
				D["C06430_T_5_4_1"].C = Utility.RoundDown(
					D["C06430_T_5_1_1"].C
					* D["C06430_T_5_2_1"].C
					/ new Decimal(12),2);
				//仕入税額の控除（イ）2
				D["C06430_T_5_4_2"].C = Utility.RoundDown(
					D["C06430_T_5_1_1"].C
					* D["C06430_T_5_2_2"].C
					/ new Decimal(12),2);

                // The (イ) amounts above are base × T_5_2_1 or T_5_2_2 / 12 passed to
                // Utility.RoundDown with 2. With base 140000 and factor 5, that is 140000 × 5 / 12
                // = 58333.333… before the call. This ladder sets the (ロ) base T_5_1_2; its fixed
                // amount 70000 equals its lowest tier.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                        D["C06430_T_5_1_2"].C = 1210000;//課税標準（口）一般引取額合計
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                        D["C06430_T_5_1_2"].C = 950000;
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                        D["C06430_T_5_1_2"].C = 290000;
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                        D["C06430_T_5_1_2"].C = 180000;
                    else
                        D["C06430_T_5_1_2"].C = 70000;
                }
                //新設法人の場合
                else if (D["K01000_T_1_1_19"].C == 1)
                    //課税標準（口）一般引取額合計
                    D["C06430_T_5_1_2"].C = 70000;
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                    D["C06430_T_5_1_2"].C = 1210000;//課税標準（口）一般引取額合計
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                    D["C06430_T_5_1_2"].C = 950000;
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                    D["C06430_T_5_1_2"].C = 290000;
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                    D["C06430_T_5_1_2"].C = 180000;
                else
                    D["C06430_T_5_1_2"].C = 70000;

				//仕入税額の控除（ロ）3
				D["C06430_T_5_4_3"].C = Utility.RoundDown(
					D["C06430_T_5_1_2"].C
					* D["C06430_T_5_2_3"].C
					/ new Decimal(12),2);
				//仕入税額の控除（ロ）4
				D["C06430_T_5_4_4"].C = Utility.RoundDown(
					D["C06430_T_5_1_2"].C
					* D["C06430_T_5_2_4"].C
					/ new Decimal(12),2);

                // The (ロ) amounts above use the same formula with T_5_2_3 and T_5_2_4. The (ハ)
                // base T_5_1_3 set here feeds amounts that are multiplied by T_5_3_1 or T_5_3_2
                // after rounding. For example, 120000 × 3 / 12 = 30000.00, times 2 gives 60000.00.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                        D["C06430_T_5_1_3"].C = 3000000;//課税標準（ハ）船舶引取額合計
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                        D["C06430_T_5_1_3"].C = 1750000;
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                        D["C06430_T_5_1_3"].C = 400000;
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                        D["C06430_T_5_1_3"].C = 150000;
                    else
                        D["C06430_T_5_1_3"].C = 120000;
                }
                //新設法人の場合
                else if (D["K01000_T_1_1_19"].C == 1)
                    D["C06430_T_5_1_3"].C = 50000;  //課税標準（ハ）船舶引取額合計
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                    D["C06430_T_5_1_3"].C = 3000000;//課税標準（ハ）船舶引取額合計
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                    D["C06430_T_5_1_3"].C = 1750000;
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                    D["C06430_T_5_1_3"].C = 400000;
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                    D["C06430_T_5_1_3"].C = 150000;
                else
                    D["C06430_T_5_1_3"].C = 120000;
				
				//仕入税額の控除（ハ）1
				D["C06430_T_5_4_5"].C = Utility.RoundDown(
					D["C06430_T_5_1_3"].C
					* D["C06430_T_5_2_5"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_3_1"].C;
				//仕入税額の控除（ハ）2
				D["C06430_T_5_4_6"].C = Utility.RoundDown(
					D["C06430_T_5_1_3"].C
					* D["C06430_T_5_2_6"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_3_2"].C;

                // (ニ) base T_5_1_4: the two top tiers both give 410000, so only the lower
                // thresholds change the result. It feeds T_5_4_7 and T_5_4_8 with factors T_5_2_7
                // and T_5_2_8 and multipliers T_5_3_3 and T_5_3_4.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                        D["C06430_T_5_1_4"].C = 410000;//課税標準課税（ニ）飛行機引取額合計
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                        D["C06430_T_5_1_4"].C = 410000;
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                        D["C06430_T_5_1_4"].C = 160000;
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                        D["C06430_T_5_1_4"].C = 130000;
                    else
                        D["C06430_T_5_1_4"].C = 50000;
                }
                //新設法人の場合
                else if (D["K01000_T_1_1_19"].C == 1)
                    //課税標準（ニ）飛行機引取額合計
                    D["C06430_T_5_1_4"].C = 50000;
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                    D["C06430_T_5_1_4"].C = 410000;//課税標準課税（ニ）飛行機引取額合計
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                    D["C06430_T_5_1_4"].C = 410000;
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                    D["C06430_T_5_1_4"].C = 160000;
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                    D["C06430_T_5_1_4"].C = 130000;
                else
                    D["C06430_T_5_1_4"].C = 50000;

				//仕入税額の控除（ニ）1
				D["C06430_T_5_4_7"].C = Utility.RoundDown(
					D["C06430_T_5_1_4"].C
					* D["C06430_T_5_2_7"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_3_3"].C;
				//仕入税額の控除（ニ）2
				D["C06430_T_5_4_8"].C = Utility.RoundDown(
					D["C06430_T_5_1_4"].C
					* D["C06430_T_5_2_8"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_3_4"].C;

                // (ホ) base T_5_5_1 feeds the single amount T_5_8_1, which, like (イ) and (ロ), has
                // no multiplier field.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                        D["C06430_T_5_5_1"].C = 800000;//課税標準（ホ）附則第12条第5項の表郵便等・信書便役務
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                        D["C06430_T_5_5_1"].C = 540000;
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                        D["C06430_T_5_5_1"].C = 130000;
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                        D["C06430_T_5_5_1"].C = 50000;
                    else
                        D["C06430_T_5_5_1"].C = 20000;
                }
                //新設法人の場合
                else if (D["K01000_T_1_1_19"].C == 1)
                    //課税標準（ホ）附則第12条第5項の表郵便等・信書便役務
                    D["C06430_T_5_5_1"].C = 20000;
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                    D["C06430_T_5_5_1"].C = 800000;//課税標準（ホ）附則第12条第5項の表郵便等・信書便役務
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                    D["C06430_T_5_5_1"].C = 540000;
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                    D["C06430_T_5_5_1"].C = 130000;
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                    D["C06430_T_5_5_1"].C = 50000;
                else
                    D["C06430_T_5_5_1"].C = 20000;

				//仕入税額の控除（ホ）1
				D["C06430_T_5_8_1"].C = Utility.RoundDown(
					D["C06430_T_5_5_1"].C
					* D["C06430_T_5_6_1"].C
					/ new Decimal(12),2);

                // (ヘ) base T_5_5_2 feeds T_5_8_2 and T_5_8_3, which are multiplied after rounding
                // by T_5_7_1 and T_5_7_2.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                        D["C06430_T_5_5_2"].C = 3000000;//課税標準（ヘ）附則第12条第5項の表上記以外
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                        D["C06430_T_5_5_2"].C = 1750000;
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                        D["C06430_T_5_5_2"].C = 400000;
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                        D["C06430_T_5_5_2"].C = 150000;
                    else
                        D["C06430_T_5_5_2"].C = 120000;
                }
                //新設法人の場合
                else if (D["K01000_T_1_1_19"].C == 1)
                    //課税標準（ヘ）附則第12条第5項の表上記以外
                    D["C06430_T_5_5_2"].C = 50000;
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                    D["C06430_T_5_5_2"].C = 3000000;
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                    D["C06430_T_5_5_2"].C = 1750000;
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                    D["C06430_T_5_5_2"].C = 400000;
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                    D["C06430_T_5_5_2"].C = 150000;
                else
                    D["C06430_T_5_5_2"].C = 120000;

				//仕入税額の控除（ヘ）2
				D["C06430_T_5_8_2"].C = Utility.RoundDown(
					D["C06430_T_5_5_2"].C
					* D["C06430_T_5_6_2"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_7_1"].C;
				//仕入税額の控除（ヘ）3
				D["C06430_T_5_8_3"].C = Utility.RoundDown(
					D["C06430_T_5_5_2"].C
					* D["C06430_T_5_6_3"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_7_2"].C;

                // (ト) base T_5_5_3 uses the same tier amounts as (ニ), including the repeated
                // 410000 and the fixed 50000. It feeds T_5_8_4 and T_5_8_5 with multipliers
                // T_5_7_3 and T_5_7_4.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)//税理士法人の場合
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                        D["C06430_T_5_5_3"].C = 410000;//課税標準（ト）附則第12条第6項の機械設備
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                        D["C06430_T_5_5_3"].C = 410000;
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                        D["C06430_T_5_5_3"].C = 160000;
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                        D["C06430_T_5_5_3"].C = 130000;
                    else
                        D["C06430_T_5_5_3"].C = 50000;
                }
                //新設法人の場合
                else if (D["K01000_T_1_1_19"].C == 1)
                    //課税標準（ト）附則第12条第6項の機械設備
                    D["C06430_T_5_5_3"].C = 50000;
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                    D["C06430_T_5_5_3"].C = 410000;
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                    D["C06430_T_5_5_3"].C = 410000;
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                    D["C06430_T_5_5_3"].C = 160000;
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                    D["C06430_T_5_5_3"].C = 130000;
                else
                    D["C06430_T_5_5_3"].C = 50000;

				//仕入税額の控除（ト）1
				D["C06430_T_5_8_4"].C = Utility.RoundDown(
					D["C06430_T_5_5_3"].C
					* D["C06430_T_5_6_4"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_7_3"].C;
				//仕入税額の控除（ト）2
				D["C06430_T_5_8_5"].C = Utility.RoundDown(
					D["C06430_T_5_5_3"].C
					* D["C06430_T_5_6_5"].C
					/ new Decimal(12),2)
					* D["C06430_T_5_7_4"].C;

				//仕入税額の控除（チ）
				D["C06430_T_5_8_6"].C = 0;
				// Total T_5_8_6 adds all eight T_5_4 amounts plus T_5_8_1 to T_5_8_5. The i <= 5
				// test stops before T_5_8_6 itself, which would add the running total into itself.
				for(int i=1;i <= 8;i++)
				{
					D["C06430_T_5_8_6"].C += D["C06430_T_5_4_" + Convert.ToString(i)].C;
					if(i <= 5)
						D["C06430_T_5_8_6"].C += D["C06430_T_5_8_" + Convert.ToString(i)].C;
				}

                // Reset so the additions below start from zero on every call. For code 27 no terms
                // are added and the field stays 0.
                D["C06430_T_5_10_1"].C = 0;
                if (D["X_SHINKOKUKBNkubunCD"].I != 27)//税理士法人以外の場合
                {
                    // Each term is half a year of a base, base × 6 / 12 through Utility.RoundDown;
                    // a base of 140000 gives 70000.00. A category without multipliers counts once
                    // when any of its factors is non-zero. So (イ) adds the same amount whether
                    // T_5_2_1 is 5 and T_5_2_2 is 0, or both are 12.
                    D["C06430_T_5_10_1"].C += (D["C06430_T_5_2_1"].C + D["C06430_T_5_2_2"].C) == 0 ? 0 :
                        Utility.RoundDown(D["C06430_T_5_1_1"].C * 6 / new Decimal(12), 2);
                    D["C06430_T_5_10_1"].C += (D["C06430_T_5_2_3"].C + D["C06430_T_5_2_4"].C) == 0 ? 0 :
                        Utility.RoundDown(D["C06430_T_5_1_2"].C * 6 / new Decimal(12), 2);
                    // Multiplier categories add the rounded half-year value times the sum of their
                    // two multiplier fields, so zero multipliers add nothing without a separate
                    // test. For example, base 120000 with T_5_3_1 = 1 and T_5_3_2 = 2 adds
                    // 60000.00 × 3 = 180000.00.
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(D["C06430_T_5_1_3"].C * 6 / new Decimal(12), 2) *
                        (D["C06430_T_5_3_1"].C + D["C06430_T_5_3_2"].C);
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(D["C06430_T_5_1_4"].C * 6 / new Decimal(12), 2) *
                        (D["C06430_T_5_3_3"].C + D["C06430_T_5_3_4"].C);
                    // (ホ) is gated on T_5_6_1 alone, its only factor.
                    D["C06430_T_5_10_1"].C += D["C06430_T_5_6_1"].C == 0 ? 0 :
                        Utility.RoundDown(D["C06430_T_5_5_1"].C * 6 / new Decimal(12), 2);
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(D["C06430_T_5_5_2"].C * 6 / new Decimal(12), 2) *
                        (D["C06430_T_5_7_1"].C + D["C06430_T_5_7_2"].C);
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(D["C06430_T_5_5_3"].C * 6 / new Decimal(12), 2) *
                        (D["C06430_T_5_7_3"].C + D["C06430_T_5_7_4"].C);
                }
			}
			catch(System.Exception ex)
			{
				// Any exception reaches the caller, and fields written before the failure keep
				// their new values.
				throw ex;
			}
		}
	}
}
