using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// そ　の　他　の　事　項　　様式2040  別表書式 -中小企業者等以外用- （３項目目の別表五（二））
	/// </summary>
	public class PrintH17306 : PrintClassWithDgv
	{
		/// <summary>
		/// The grid base class pages table H173061 with no row filter.
		/// </summary>
		public PrintH17306(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17306), "H173061", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス　別表５(２)の２
		/// </summary>
		private class DrawH17306 : DrawClassWithDgv
		{
			public DrawH17306(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
