/*
 * Prints one form that loads no row tables of its own; its draw class only attaches Zero to
 * onJyokenZero. Zero returns true for field H17207_T_1_1_3 when the C value of H17207_T_1_1_1 is
 * nonzero, and false in every other case.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shared.Print;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// 別表十七(四)の五(一)の二 通算グループ内の繰越欠損金額及び通算法人の通算対象欠損金額
    /// </summary>
	public class PrintH17207 : PrintClass
	{
		public PrintH17207(string id, DataManager dm)
			: base(id, dm) 
		{
			this.DrawClasses.Add(new DrawH17207(this.ID, PrintHojin.PRINTDATADLL, dm));
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス：DrawH17207
		/// </summary>
		private class DrawH17207 : HojinDrawClass
		{
			public DrawH17207(string id, string printDll, DataManager dm)
				: base(id, printDll, dm) 
			{
				// 条件付き出力有判定処理を登録する
				onJyokenZero += Zero;
			}

			private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
			{
                // Adding "" makes a null field name compare as "" and land in default.
                switch (fieldname + "") {
                    // ・当期控除未済欠損金額欄に「1」の金額がある場合は「3」に不足額　当期控除未済欠損金額を印刷する。
                    case "H17207_T_1_1_3":
                        return (dm["H17207_T_1_1_1"].C != 0);

                    default:
                        return false;
                }
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
