/*
 * Prints a form through PrintClassWithDgv, handing the base the DrawH16110 type, the table name
 * H161101 and an empty fifth argument; the nested draw class adds nothing beyond forwarding its
 * constructor arguments.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 寄付金の額の損金不算入額の明細書 39条の寄付金の分　様式3101
	/// (39条 税額から_控除される寄附金額　R01.10.1以降終了事業年度用）
	/// </summary>
	public class PrintH16110 : PrintClassWithDgv
	{
		public PrintH16110(string id, DataManager dm)
			: base(id, dm, typeof(DrawH16110), "H161101", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス　寄附金の損金不算入額計算
		/// </summary>
		private class DrawH16110 : DrawClassWithDgv
		{
			public DrawH16110(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
			
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
