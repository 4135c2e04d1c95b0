/*
 * Prints a form through PrintClassWithDgv, giving the base the DrawH17307 type, the table H173071
 * and an empty fifth argument; the draw class only forwards its constructor arguments.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// その他の事項　様式2050  別表書式 -中小企業者等以外用- 連結別表一(別表五（二））
	/// </summary>
	public class PrintH17307 : PrintClassWithDgv
	{
		public PrintH17307(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17307), "H173071", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス
		/// 連結別表一(別表五（二））
		/// </summary>
		private class DrawH17307 : DrawClassWithDgv
		{
			public DrawH17307(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
