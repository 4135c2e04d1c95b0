/*
 * Prints a form through PrintClassWithDgv, handing the base the DrawH17311 type, the table H173111
 * and an empty fifth argument; the draw class only forwards its constructor arguments.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 　同族会社等の判定に関する明細書の付表（株主等の明細書）
	/// </summary>
	public class PrintH17311 : PrintClassWithDgv
	{
		public PrintH17311(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17311), "H173111", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス
		/// 　同族会社等の判定に関する明細書の付表（株主等の明細書）
		/// </summary>
		private class DrawH17311 : DrawClassWithDgv
		{
			public DrawH17311(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
