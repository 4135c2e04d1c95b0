/*
 * Prints selected rows of the C060001 table. Either SetSelectedItems overload turns the caller's
 * choice into VIEWIDX values and passes them to a new DrawC06140, which is added to drawClasses.
 * DrawC06140 looks up the matching rows, sets the page count to the number of indexes, and
 * registers two handlers. One reformats numeric text fields and hides one field depending on
 * another value; the other reports the current page number as the data row number.
 */
using System;
using System.Data;
using jp.co.weltania.gyousei.MahoujinCommon;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	class PrintC06140 : PrintClass
	{
		#region PrintC06140 (コンストラクタ)

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">ＩＤ</param>
		/// <param name="dm_">データ管理クラスへの参照</param>
		public PrintC06140(string id_, DataManager dm_) : base(id_, dm_)
		{
		}
		#endregion

		#region SetSelectedItems　プリント対象の項目を設定
		/// <summary>
		/// プリント対象の項目を設定
		/// </summary>
		/// <param name="item_">プリント対象が記録された配列</param>
		public override void SetSelectedItems(int item_)
		{
			// The item is taken as a VIEWIDX value directly and is not looked up here.
			int[] vidx = new int[1];			// 設定行
				vidx[0] = item_;
			DrawC06140 dClass = new DrawC06140(ID, PrintHojin.PRINTDATADLL, DataManager);
			dClass.SetViewIndex(vidx);
			drawClasses.Add(dClass);			// プリント描画クラスのコレクションに追加
		}
		/// <summary>
		/// プリント対象の項目を設定
		/// </summary>
		/// <param name="items_">プリント対象が記録された配列</param>
		public override void SetSelectedItems(bool [] items_)
		{
			// Only rows with one of the four flags set are candidates, sorted by VIEWIDX, so
			// position i in items_ refers to the i-th row of this filtered list.
			DataRow[] rows = DataManager.T.Tables["C060001"].Select("(C150 = 1) OR (C808 = 1) OR (C1068 = 1) OR (C1553 = 1)", "VIEWIDX");
			int count = 0;
			foreach (bool data in items_)
				if (data)
					count++;
			// The array is sized by the number of true entries, so an all-false or empty array
			// gives an empty selection.
			int[] vidx = new int[count];			// 設定行
			if (items_.Length > 0)
			{
				count = 0;
				for (int i = 0; i < items_.Length; i++)
					if (items_[i])
						vidx[count++] = (int) rows[i]["VIEWIDX"];
			}
			DrawC06140 dClass = new DrawC06140 (ID, PrintHojin.PRINTDATADLL, DataManager);
			dClass.SetViewIndex(vidx);
			drawClasses.Add(dClass);			// プリント描画クラスのコレクションに追加
		}
		#endregion

		#region DrawC06140　描画クラス
		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawC06140 : HojinDrawClass
		{
			#region DrawC06140　(コンストラクタ)
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_">ＩＤ</param>
			/// <param name="printdll_">プリント機構情報を持つdllのファイル名</param>
			/// <param name="dm_">データ管理クラスへの参照</param>
			public DrawC06140(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
			{
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
				onDataRowNo += new DataRowNo(GetDataRowNo);
			}
			#endregion

			#region SetViewIndex　プリント対象の行を設定する
			/// <summary>
			/// プリント対象の行を設定する
			/// </summary>
			/// <param name="value_">プリント対象の行番号の配列</param>
			public void SetViewIndex(int [] value_)
			{
				// All selected rows are kept in a single group at DataRows[0].
				DataRows = new DataRow[1][];
				DataRows[0] = new DataRow[value_.Length];
				if (value_.Length > 0)
				{
					for (int i = 0; i < value_.Length; i++)
					{
						DataRow[] row = DataManager.T.Tables["C060001"].Select(String.Format("VIEWIDX={0}", value_[i]), String.Empty);
						// A VIEWIDX with no matching row leaves a null entry in its slot.
						if (row.Length > 0)
							DataRows[0][i] = row[0];
					}
					// For an empty selection this is skipped and MaxPageNo keeps its earlier
					// value.
					MaxPageNo = value_.Length;
				}
			}
			#endregion

			#region JyokenPrint　プリント条件を判定をするデリゲートメソッド定義
			/// <summary>
			/// プリント条件を判定をするデリゲートメソッド定義
			/// </summary>
			/// <param name="outrec_">出力項目の情報</param>
			/// <param name="recno_">dataManager.Tに設定されているデータ行</param>
			/// <param name="dm_">データ管理クラスへの参照</param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "C06000_D_1_C151" :
					case "C06000_D_1_C152" :
					case "C06000_D_1_C153" :
					case "C06000_D_1_C154" :
						// Padding to seven characters keeps the string long enough that the three
						// trailing-zero checks never index an empty string.
						outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
						// Removes up to three trailing '0' characters, stopping at the first other
						// character; for example "1000" is padded to "   1000" and ends as "   1",
						// while "1200" becomes "   12".
						if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
						{
							outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
							if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
							{
								outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
								if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
									outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
							}
						}
						break;
					case "C06000_D_1_C814" :
					case "C06000_D_1_C1049" :
					case "C06000_D_1_C1537" :
						// Same as above but removes at most two trailing zeros, so "1000" ends as
						// "   10".
						outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
						if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
						{
							outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
							if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
								outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
						}
						break;
					case "K01000_T_1_1_54" :
						// This field prints only when K01000_T_4_1_1 is zero.
						outrec_.IsPrint = (dm_["K01000_T_4_1_1"].I == 0);
						break;
				}
			}
			#endregion

			#region GetDataRowNo　全てのBINDSプリントで使用されていたデータ行数を返却
			/// <summary>
			/// 全てのBINDSプリントで使用されていたデータ行数を返却
			/// </summary>
			private int GetDataRowNo()
			{
				// The current page number is returned as the data row number.
				return CurPageNo;
			}
			#endregion
		}
		#endregion
	}
}
