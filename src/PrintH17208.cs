/*
 * Prints one form whose draw class attaches Zero to onJyokenZero. Zero keys four wording fields to
 * other fields in the data manager: two depend on a nonzero C value and two on an S value equal to
 * exactly "有". Any other field yields false.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shared.Print;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// 別表十七(四)の五(一)の三 災害等による罹災に係る欠損金から生ずる控除不足額の計算
    /// </summary>
	public class PrintH17208 : PrintClass
	{
		public PrintH17208(string id, DataManager dm)
			: base(id, dm) 
		{
			this.DrawClasses.Add(new DrawH17208(this.ID, PrintHojin.PRINTDATADLL, dm));
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス：DrawH17208
		/// </summary>
		private class DrawH17208 : HojinDrawClass
		{
			public DrawH17208(string id, string printDll, DataManager dm)
				: base(id, printDll, dm) 
			{
				// 条件付き出力有判定処理を登録する
				onJyokenZero += Zero;
			}

			private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
			{
                // Each case tests a different field from the one named, so a label field follows
                // whether its source field was filled.
                switch (fieldname + "") {
                    // ２-１-６の文言
                    case "H17208_T_1_1_19":
                        // H17208_T_1_1_4 の入力があったときのみ表示する。
                        return (dm["H17208_T_1_1_4"].C != 0);
                    // ・２-１-３の文言
                    case "H17208_T_1_2_2":
                        // ２-１-３金額欄入力がない場合は印刷しない
                        return (dm["H17208_T_1_1_3"].C != 0);
                    // ・２-２-１-１の第六号の要素チェック
                    case "H17208_T_1_2_8":
                        // The string match is exact, so a blank or any other text returns false.
                        return (dm["H17208_T_1_2_6"].S == "有");
                    // ２-２-２-１の第七号の要素チェック
                    case "H17208_T_1_2_13":
                        return (dm["H17208_T_1_2_12"].S == "有");

                    default:
                        return false;
                }
			}

		}
		#endregion 帳票描画クラスここまで
	}
}
