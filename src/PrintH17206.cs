/*
 * Prints a form through PrintClassWithDgv using the DrawH17206 type, the table H172061 and an
 * empty fifth argument; the draw class only passes its arguments on to DrawClassWithDgv.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 別表十七(四)の五（一） 清算中に修正申告等について繰越欠損金額などが変更となった場合の法人税の計算
	/// </summary>
	public class PrintH17206 : PrintClassWithDgv
	{
		public PrintH17206(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17206), "H172061", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawH17206 : DrawClassWithDgv
		{
			public DrawH17206(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
