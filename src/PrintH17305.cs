/*
 * Prints a form through PrintClassWithDgv from table H173051, and its draw class attaches Zero to
 * onJyokenZero. Zero pairs each field H17305_D_1_C901 to C912 with a column of row recno in the
 * first DataRows group. It returns whether that column's value, passed through
 * HojinUtility.ConvDeci, is nonzero.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shared.Print;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// 大規模な災害の場合の欠損金の繰り戻しに係る還付請求書作成コーナー　別表書式 -中小企業者等以外用-
    /// </summary>
	public class PrintH17305 : PrintClassWithDgv
	{
		public PrintH17305(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17305), "H173051", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawH17305 : DrawClassWithDgv
		{
			public DrawH17305(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
				// 条件付き出力有判定処理を登録する
				onJyokenZero += Zero;
			}

			private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
			{
				// The column is offset by one from the field number: C901 reads C702, C905 reads
				// C706 and C912 reads C713. recno is used directly as an index into DataRows[0].
				switch (fieldname + "") {
				// 対応する列（C702～C713）が０でないならば印刷する。
				case "H17305_D_1_C901":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C702"]) != 0;
				case "H17305_D_1_C902":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C703"]) != 0;
				case "H17305_D_1_C903":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C704"]) != 0;
				case "H17305_D_1_C904":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C705"]) != 0;
				case "H17305_D_1_C905":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C706"]) != 0;
				case "H17305_D_1_C906":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C707"]) != 0;
				case "H17305_D_1_C907":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C708"]) != 0;
				case "H17305_D_1_C908":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C709"]) != 0;
				case "H17305_D_1_C909":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C710"]) != 0;
				case "H17305_D_1_C910":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C711"]) != 0;
				case "H17305_D_1_C911":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C712"]) != 0;
				case "H17305_D_1_C912":
					return HojinUtility.ConvDeci(base.DataRows[0][recno]["C713"]) != 0;
				// Any other field returns false without reading the row.
				default:
					return false;
				}
			}

		}
		#endregion 帳票描画クラスここまで
	}
}
