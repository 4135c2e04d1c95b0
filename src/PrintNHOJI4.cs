/*
 * Same scheme as the NHOJI3 form, except the amount field is NHOJIN_T_1_1_15. The two ID fields
 * are narrowed and left-aligned, and the amount is prefixed and right-aligned.
 */
using Microsoft.VisualBasic;
using GenkaData37;
using MahoujinShared37;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	public class PrintNHOJI4 : PrintClass
	{
		public PrintNHOJI4(string id, DataManager dm)
		: base(id, dm)
		{
			drawClasses.Add(new DrawNHOJI4(id, PrintHojin.PRINTDATADLL, dm));
		}

		class DrawNHOJI4 : DrawClass
		{
			public DrawNHOJI4(string id, string printDll, DataManager dm)
			: base(id, printDll, dm)
			{
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}

			private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
			{
				string fieldname = outrec.FieldName.ToString();
				switch (fieldname)
				{
					case "NHOJIN_T_1_1_1":
					case "X_SEIRIBANGO":
						// Text is converted to half-width, then space-padded on the right to the
						// field's fixed width. Over-long text keeps its full length.
						outrec.Text[0] = Strings.StrConv(dm[fieldname].S, VbStrConv.Narrow, 0).PadRight(outrec.OutFormat.固定桁数);
						break;
					case "NHOJIN_T_1_1_15":
						// The amount is written after a literal backslash and padded on the left;
						// 0 is written too, as "\0".
						outrec.Text[0] = string.Format(@"\{0}", dm[fieldname].C).PadLeft(outrec.OutFormat.固定桁数);
						break;
				}

			}
		}
	}
}
