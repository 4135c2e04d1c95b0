using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// その他の事項　様式2060  別表書式 -中小企業者等以外用- 連結別表二（四）（五）
	/// </summary>
	public class PrintH17308 : PrintClassWithDgv
	{
		/// <summary>
		/// The grid base class pages table H173081 with no filter, for both the schedule and its
		/// supplement.
		/// </summary>
		public PrintH17308(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17308), "H173081", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス
		/// （別表五(二）の３ 連結グループ内の特例適用法人間における寄附金額、
		/// 別表五(二）の３の付表 連結グループ内の特例適用法人間における寄附金額(繰越を含む。)の取崩し等もある場合の寄附金の損金不算入額の計算）
		/// </summary>
		private class DrawH17308 : DrawClassWithDgv
		{
			public DrawH17308(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
