/*
 * Prints a single-page depreciation statement through one drawing class with two hooks that decide
 * field visibility. One hook pairs fixed fields with the values they depend on. The other picks
 * which of two layout variants of field T_1_2_7 appears.
 */
using Hand.Fendevio;
using Lambda = Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sql;
using Hand.Fendevio.Misc.Enum;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 報告書8：定率法（200％定率法）による償却限度額の明細書
	/// </summary>
	class PrintH11020 :Lambda.Print.PrintClass
	{
		public PrintH11020(string id_, Lambda.DataManager dm_) 
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawH11020(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		class DrawH11020 : HojinDrawClass
		{
			public DrawH11020(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
			{
                //組合せ判定用ゼロ取り用のデリゲート登録
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

			/// <summary>
			/// Returns true for T_1_1_6 when T_1_1_4 is nonzero and for T_1_2_6 when T_1_2_1 is
			/// nonzero; returns false otherwise.
			/// </summary>
			bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					case "H11020_T_1_1_6":
						return dm_["H11020_T_1_1_4"].C != 0;
					case "H11020_T_1_2_6":
						return dm_["H11020_T_1_2_1"].C != 0;
					default:
						return false;
				}
			}
            void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
				if (outrec_.FieldName.ToString() == "H11020_T_1_2_7")
				{
					// ''個別判定した値が初期償却額の計算を含むか含まないか'
					// '「10」（定額法）が印刷テーブルに存在するか調べる '
					if (outrec_.Jyoken.個別判定要素 == "10")
					{
						outrec_.IsPrint = dm_["H11020_T_1_2_7"].C == 10;
					}
					else
					{
						outrec_.IsPrint = dm_["H11020_T_1_2_7"].C != 10;
					}
				}
			}
		}
	}
}
