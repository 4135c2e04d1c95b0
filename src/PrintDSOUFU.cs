/*
 * Prints one form through a single drawer whose JokenPrint decides, field by field, which of two
 * alternative layout fields is printed.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 法人の総所得金額の計算書（課税標準の臨時措置法拡張適用の場合）の印刷クラスです。
	/// </summary>
	class PrintDSOUFU : PrintClass
	{
		/// <summary>
		/// 法人の総所得金額の計算書（課税標準の臨時措置法拡張適用の場合）の印刷クラスの初期化を行います。
		/// </summary>
		/// <param name="id_">識別ID</param>
		/// <param name="dm_">データマネージャー</param>
		public PrintDSOUFU(string id_, Lambda.DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawDSOUFU(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		private class DrawDSOUFU : DrawClass
		{
			public DrawDSOUFU(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				onJudgeJyoken += new DrawClass.judgeJyoken(JokenPrint);
			}

			void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "X_ZEIRISHINM":
					case "X_ZEIRISHITYOKUSETUZYUNIN":
						string answer;
						// A non-empty X_ZEIRISHIJIMUSYONM or X_ZEIRISHIKATAGAKI selects "入力あり",
						// otherwise "入力なし"; only the layout variant whose 個別判定要素 equals that
						// answer is printed.
						answer = (dm_["X_ZEIRISHIJIMUSYONM"].S != "" || dm_["X_ZEIRISHIKATAGAKI"].S != "") ? "入力あり" : "入力なし";
						outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == answer;
						break;
					case "DSOUFU_T_1_1_6":
						// The "入力有" variant prints only when DSOUFU_T_1_1_8 has text, and any
						// other variant prints only when it is empty.
						if (outrec_.Jyoken.個別判定要素 == "入力有")
						{
							outrec_.IsPrint = (dm_["DSOUFU_T_1_1_8"].S != "");
						}
						else
						{
							outrec_.IsPrint = (dm_["DSOUFU_T_1_1_8"].S == "");
						}
						break;
				}
			}
		}

	}
}
