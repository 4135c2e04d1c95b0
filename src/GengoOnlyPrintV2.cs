/*
 * Attaches a single drawing class that adds a zero-check rule for four C06903 T_4 fields and
 * rewrites four C06903_T_4_1 fields with Utility.GengoFromShort before they are printed.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
namespace Hand.Fendevio.Hojin37
{

	class GengoOnlyPrintV2 : PrintClass
	{

		public GengoOnlyPrintV2(string id, DataManager dm) : base(id, dm)
		{
			DrawClasses.Add(new GengoOnlyDrawV2(id, PrintHojin.PRINTDATADLL, dm));
		}

		private class GengoOnlyDrawV2 : HojinDrawClass
		{

			public GengoOnlyDrawV2(string id, string printdll, DataManager dm) : base(id, printdll, dm)
			{
				onJyokenZero += Zero;
				onJudgeJyoken += JyokenPrint;
			}

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString()) {
					case "C06903_T_4_3_1":
					case "C06903_T_4_4_1":
						return dm_["C06903_T_4_2_1"].C != decimal.Zero;

					case "C06903_T_4_3_2":
					case "C06903_T_4_4_2":
						// Column 2 mirrors column 1: T_4_3_2 and T_4_4_2 pass only when T_4_2_2
						// has a nonzero C.
						return dm_["C06903_T_4_2_2"].C != decimal.Zero;

					default:
						// Any other field returns false.
						return false;
				}
			}

			private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
			{
				string fieldname = outrec.FieldName.ToString();

				// Matching fields get Text[0] replaced from the stored string; the rest pass
				// through.
				if (fieldname == "C06903_T_4_1_201" || fieldname == "C06903_T_4_1_202" || fieldname == "C06903_T_4_1_203" || fieldname == "C06903_T_4_1_204") {
					//和暦
					outrec.Text[0] = Utility.GengoFromShort(base.DataManager[outrec.FieldName.ToString()].S);
				}
			}
		}
	}
}
