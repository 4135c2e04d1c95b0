/*
 * Prints a form through PrintClassWithDgv from table H173131, and its draw class attaches Zero to
 * onJyokenZero. Zero reads row recno of the first DataRows group and ties fields C601 to C606,
 * C699 and C701 each to another column. It returns whether that column's value, passed through
 * HojinUtility.ConvDeci, is nonzero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 別表四　寄附金・交際費等の損金不算入額の計算に関する明細書
	/// </summary>
	public class PrintH17313 : PrintClassWithDgv
	{
		public PrintH17313(string id, DataManager dm)
			: base(id, dm, typeof(DrawH17313), "H173131", "")
		{
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス
		/// 別表五(二）の３
		/// </summary>
		private class DrawH17313 : DrawClassWithDgv
		{
			public DrawH17313(string id, string printDll, DataManager dm, string tableName)
				: base(id, printDll, dm, tableName)
			{
				// 条件付き出力有判定処理を登録する
				onJyokenZero += Zero;
			}

			private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
			{
                var dr = DataRows[0][recno];
                // The source column is in the 400s, one step past the field number: C601 reads
                // C402, C603 reads C404 and C606 reads C407.
                switch (fieldname + "") {
                    // ・通算前の金額欄に入力がない場合は通算前の金額欄を印刷しない　
                    case "H17313_D_1_C601":
                        return HojinUtility.ConvDeci(dr["C402"]) != 0;
                    // ・特定公益増進法人等に対する寄附金等に該当する寄附金等の金額がない（０）の場合は行を印刷しない
                    case "H17313_D_1_C602":
                        return HojinUtility.ConvDeci(dr["C403"]) != 0;
                    // ・特定公益増進法人等に対する寄附金等に該当する寄附金等の金額がない（０）の場合は行を印刷しない
                    case "H17313_D_1_C603":
                        return HojinUtility.ConvDeci(dr["C404"]) != 0;
                    // ・特定公益増進法人等に対する寄附金等に該当する寄附金等の金額がない（０）の場合は行を印刷しない
                    case "H17313_D_1_C604":
                        return HojinUtility.ConvDeci(dr["C405"]) != 0;
                    // ・特別な経済的・社会的効果に係る寄附金等の金額がない（０）の場合は行を印刷しない
                    case "H17313_D_1_C605":
                        return HojinUtility.ConvDeci(dr["C406"]) != 0;
                    // ・寄附金等の金額がない（０）の場合は行を印刷しない
                    case "H17313_D_1_C606":
                        return HojinUtility.ConvDeci(dr["C407"]) != 0;

                    // C699 and C701 share one test on C499, so both always get the same answer.
                    case "H17313_D_1_C699":
                    case "H17313_D_1_C701":
                        return HojinUtility.ConvDeci(dr["C499"]) != 0;

                    // Fields not listed return false.
                    default:
                        return false;
                }
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
