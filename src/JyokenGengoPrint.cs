/*
 * Registers one drawing class that links each C06900 field to a T_1_2 amount, converts twenty-one
 * date fields with Utility.GengoFromShort and decides whether T_3_1_1 prints.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
namespace Hand.Fendevio.Hojin37
{

	class JyokenGengoPrint : PrintClass
	{

		public JyokenGengoPrint(string id_, DataManager dm_) : base(id_, dm_)
		{
			drawClasses.Add(new JyokenGengoDraw(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		private class JyokenGengoDraw : HojinDrawClass
		{

			public JyokenGengoDraw(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
			{
				onJyokenZero += Zero;
				onJudgeJyoken += JyokenPrint;
			}

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Each field maps to a T_1_2 key built from its parsed 要素３; a non-numeric 要素３
				// makes int.Parse throw.
				if (fieldname_.ToString() == "C06900_T_1_4_12")
				{
					// This field alone looks two positions ahead instead of one.
					return dm_[string.Format("{0}_T_1_2_{1}", fieldname_.タグ名, int.Parse(fieldname_.要素３) + 2)].C != decimal.Zero;
				}
				// Example: タグ名 C06900 with 要素３ "7" reads C06900_T_1_2_8 and gives true if its C is
				// nonzero.
				return dm_[string.Format("{0}_T_1_2_{1}", fieldname_.タグ名, int.Parse(fieldname_.要素３) + 1)].C != decimal.Zero;
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString()) {
					//和暦
					case "C06900_T_1_1_101":
					case "C06900_T_1_1_105":
					case "C06900_T_1_1_109":
					case "C06900_T_1_1_113":
					case "C06900_T_1_1_117":
					case "C06900_T_1_1_121":
					case "C06900_T_1_1_125":
					case "C06900_T_1_1_129":
					case "C06900_T_1_1_133":
					case "C06900_T_1_1_137":
					case "C06900_T_1_1_141":
					case "C06900_T_1_1_145":
					case "C06900_T_1_1_149":
					case "C06900_T_1_1_153":
					case "C06900_T_1_1_157":
					case "C06900_T_1_1_161":
					case "C06900_T_1_1_165":
					case "C06900_T_1_1_169":
					case "C06900_T_1_1_173":
					case "C06900_T_1_1_177":
					case "C06900_T_2_2_101":

						outrec_.Text[0] = Utility.GengoFromShort(base.DataManager[outrec_.FieldName.ToString()].S);
						break;

					case "C06900_T_3_1_1":
						//基礎情報摘要欄0080
						outrec_.IsPrint = dm_["C06900_T_3_1_1"].I == 0 && dm_["C06900_T_1_2_" + outrec_.Jyoken.個別判定要素].C != decimal.Zero;
						break;
				}
			}
		}
	}
}
