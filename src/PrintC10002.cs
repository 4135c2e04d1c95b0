/*
 * Prints a form whose detail rows come from table C100021. It always adds a first-page drawer, and
 * adds a continuation drawer when there are more than seven rows. The row count goes into a static
 * field before either drawer is created, because both drawers read it. Each drawer fixes its rows
 * in its constructor and then registers two handlers: Zero decides whether a zero prints in a
 * numeric column, and JyokenPrint adjusts alignment, font, separators and visibility of each
 * output record.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.VisualBasic;

using Lambda = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// PrintC10002 の概要の説明です
	/// </summary>
	class PrintC10002 : Hand.Fendevio.Lambda.Print.PrintClass
	{
		private static readonly int _row = 7;
		private static readonly int _rowJiyo = 14;
		/// <summary>
		/// Static, so both drawers share it and each new PrintC10002 replaces it.
		/// </summary>
		static int _RowsCount;

		public PrintC10002(string id_, Hand.Fendevio.Lambda.DataManager dm_)
			: base(id_, dm_)
		{
			_RowsCount = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["C100021"], string.Empty);
			DrawClasses.Add(new DrawC10002(id_, PrintHojin.PRINTDATADLL, dm_));
			if (_RowsCount > _row)
			{
				// The "_1" suffix makes this id two characters longer than the first one, and the
				// drawer constructor uses id length to tell the two drawers apart.
				DrawClasses.Add(new DrawC10002(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
			}
		}

		private class DrawC10002 : HojinDrawClass
		{
			public DrawC10002(string id_, string printdll_, Lambda.DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.DataRows = new DataRow[1][];

                string tableName_ = "C100021";
				if (id_.Length <= 6)
				{
					//１ページ目の時、控除税額が７件を超える場合は別紙明細の１行のみにする
					if (_RowsCount <= _row)
					{
						DataRows[0] = dm_.T.Tables[tableName_].Select(string.Empty, "VIEWIDX");
					}
					else
					{
						DataTable work = new DataTable();
						work = dm_.T.Tables[tableName_].Clone();
						DataRow dr = work.NewRow();
						dr["C2"] = string.Empty;
						// A C4 of -1 marks this placeholder, and Zero uses it to keep zeros off
						// the line.
						dr["C4"] = -1;
						dr["C5"] = "＜ 別　紙　明　細 ＞";
						for (int ii = 6; ii <= 21; ii++)
						{
							dr[string.Format("C{0}", ii)] = decimal.Zero;
						}
						work.Rows.Add(dr);
						DataRows[0] = work.Select();
					}
				}
				else
				{
					//それ以降のページの場合はデータが表示される行から表示を行う
					DataRows[0] = dm_.T.Tables[tableName_].Select(string.Empty, "VIEWIDX");
					// Ceiling division, so 20 rows give (20 + 13) / 14 = 2 pages and 14 rows give
					// 1.
					MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;
				}

				onJyokenZero += Zero;
				onJudgeJyoken += JyokenPrint;
			}

			//ゼロ出力条件
			bool Zero(Lambda.Print.FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
			{
				if (fieldname_._データ種類 == Lambda.Print.DataKind.int型)
				{
					if (recno_ < _RowsCount)
					{
						//別紙明細の行はゼロ出力しない
						if (DataRows[0][recno_]["C4"].Equals(-1))
						{
							return false;
						}

						// A C4 of 2 marks a total row, which several columns below require.
						bool isGokei = DataRows[0][recno_]["C4"].Equals(2);
						int datano;
						// A non-numeric C3 yields -1, so demo is -1 and every test on demo fails;
						// a C3 of "1199" gives demo 199, and "2000" gives 0.
						datano = int.TryParse(DataRows[0][recno_]["C3"].ToString(), out datano) ? datano : -1;
						int demo = datano > 0 ? datano % 1000 : -1;

						// Returning true lets a zero print in that column, and unlisted columns
						// fall through to false. C10 to C21 also depend on form-wide values in
						// dm_, not only on the row.
						switch (fieldname_.Column)
						{
							case "C6": return true;
							case "C15": return dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4);

							case "C10": return (isGokei && demo.Equals(0)) && dm_["CKYOTU_T_14_1_1"].I == 1;

							case "C11":
							case "C12": return isGokei && demo.Equals(0) && dm_["CKYOTU_T_14_1_1"].I == 1 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());

							case "C19": return (isGokei && demo.Equals(0) && dm_["CKKISO_T_1_1_6"].S == "該当") && dm_["CKYOTU_T_14_1_1"].I == 1 && (dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4));
							case "C20":
							case "C21": return (isGokei && demo.Equals(0) && dm_["CKKISO_T_1_1_6"].S == "該当") && dm_["CKYOTU_T_14_1_1"].I == 1 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()) && (dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4));

							case "C13": return true;
							case "C14": return isGokei && (demo.Equals(0)||demo.Equals(199)||demo.Equals(999));


							default:
								break;
						}
					}
				}
				return false;
			}

			//条件出力
			void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
				// Only records already marked printable are touched, so nothing here can make a
				// hidden record visible.
				if (outrec_.IsPrint)
				{
					switch (outrec_.FieldName._データ種類)
					{
						case Lambda.Print.DataKind.int型:
							switch (outrec_.FieldName.Column)
							{
								case "C5":
									if (DataRows[0][recno_]["C4"].Equals(2))
									{
										outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
									}
									break;
								case "C6":
								case "C15":

									//署は個別判定要素で印字しわける
                                    if (dm_["CKYOTU_T_3_1_2"].I == 2)
                                    {
										// When CKYOTU_T_3_1_2 is 2, a 1.7 mm regular font replaces
										// the layout font; the two header fields below follow the
										// same rule.
										outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
									}
									break;
							}
							// Numeric fields on rows past the real record count are hidden.
							outrec_.IsPrint = (recno_ < _RowsCount);
							break;
						case Lambda.Print.DataKind.項目印刷:
							switch (outrec_.FieldName.ToString())
							{
                                case ("CKYOTU_T_3_1_2"):
                                    // The item prints only when its integer value, as text, equals
                                    // the record's condition text, so a layout can hold one item
                                    // per possible value.
                                    outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I.ToString().Equals(outrec_.Jyoken.個別判定要素);
                                    break;
								case "C10002_T_2_1_1":
								case "C10002_T_2_1_2":

									//署は個別判定要素で印字しわける
									if (dm_["CKYOTU_T_3_1_2"].I == 2)
									{
										outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
									}
									break;
							}

							//千円単位なら"，"を付ける
							if (outrec_.OutFormat.切捨単位.Equals(1000))
							{
								outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
							}
							//合計の合計出力制御
							else if (outrec_.Jyoken.個別判定要素.Equals("合計"))
							{
								// Because of the else-if, only fields not in thousand units reach
								// this test, and those marked 合計 print only on the last page.
								outrec_.IsPrint = (CurPageNo == MaxPageNo);
							}
							break;
					}
				}
			}
		}
	}
}
