/*
 * Prints a form through PrintClassWithDgv, naming DrawH17315 as the draw type and H173151 as the
 * table, with an empty fifth argument; the draw class only forwards its constructor arguments.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 大規模な災害の場合の繰り戻しの還付金請求書作成コーナー　付表一
	/// </summary>
	public class PrintH17315 : PrintClassWithDgv
	{
		public PrintH17315(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17315), "H173151", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス　付表一
		/// </summary>
		private class DrawH17315 : DrawClassWithDgv
		{
			public DrawH17315(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
