/*
 * Prints a form through PrintClassWithDgv, naming DrawH17101 as the draw type and H171001 as the
 * table, with an empty fifth argument; the draw class only forwards its constructor arguments.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 通算個別帰属額の計算の付表　様式4100　[別表十七(四)の二の付表]
	/// </summary>
	public class PrintH17101 : PrintClassWithDgv
	{
		public PrintH17101(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17101), "H171001", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawH17101 : DrawClassWithDgv
		{
			public DrawH17101(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
