/*
 * Prints a form fed by table C100061. DrawC10006 draws the main sheet, and DrawC10006_1 is added
 * when the row count passes seven and spreads every row over continuation sheets. The constructor
 * sets a static row count that both drawers read. Per-column zero rules live in ZeroKyotsu and
 * per-record formatting and visibility rules in JyokenPrintKyotsu. Each drawer wires these helpers
 * through its own Zero and JyokenPrint handlers, and the continuation drawer adds page-based
 * hiding.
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
	class PrintC10006 : Hand.Fendevio.Lambda.Print.PrintClass
	{
		/// <summary>
		/// Rows the main sheet can hold before it switches to a single placeholder line.
		/// </summary>
		private static readonly int _row = 7;
		/// <summary>
		/// Rows per continuation sheet, used only to derive MaxPageNo.
		/// </summary>
		private static readonly int _rowJiyo = 14;
		/// <summary>
		/// Static, so a later PrintC10006 replaces the value both drawers read.
		/// </summary>
		static int _RowsCount;
		public PrintC10006(string id_, Hand.Fendevio.Lambda.DataManager dm_)
			: base(id_, dm_)
		{
			_RowsCount = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["C100061"], string.Empty);
			DrawClasses.Add(new DrawC10006("C10006", PrintHojin.PRINTDATADLL, dm_));
			if (_RowsCount > _row)
			{
				DrawClasses.Add(new DrawC10006_1("C10006_1", PrintHojin.PRINTDATADLL, dm_));
			}
		}

		#region ゼロ出力条件
		/// <summary>
		/// Returns true when a zero in column_ should print, with isGokei_ marking a total row. C3,
		/// C4 and C6 always print zero, C19 to C24 print it only on total rows, and C25 needs
		/// CKYOTU_T_14_1_1, CKYOTU_T_14_1_2 and CKYOTU_T_14_1_3 all to be 0.
		/// </summary>
		private static bool ZeroKyotsu(string column_, Lambda.DataManager dm_, bool isGokei_)
		{
			bool isShotoku;

			isShotoku = dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4;
			switch (column_)
			{
				case "C3": //事業年度開始
				case "C4": //終了
				case "C6": //税額
					return true;

				//課税標準額（⑭欄の金額を記載します。）
				case "C19":
				case "C21":
				case "C22":
				case "C24":
					return isGokei_;

				case "C20":
				case "C23":
					// On a total row with CKYOTU_T_3_1_2 of 3, a zero prints only if
					// CKKISO_T_1_1_6 is 該当; with a value of 1 it prints regardless.
					if (isGokei_)
					{
						if (!isShotoku) { return true; }
						else { return dm_["CKKISO_T_1_1_6"].S == "該当"; } //非基準法人以外で基礎控除額がが該当なら
					}
					return false;

				//（⑮欄の金額を記載します。）
				case "C25":
                    return dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0
						&& dm_["CKYOTU_T_14_1_3"].I == 0;

				case "C26":
					// The same three-flag test as C25, restricted to total rows.
					return (dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0
						&& dm_["CKYOTU_T_14_1_3"].I == 0) & isGokei_;

				default:
					return false;
			}
		}

                #endregion

        #region 条件出力Kyotsu

        private static void JyokenPrintKyotsu(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
		{
			switch (outrec_.FieldName.ToString())
			{
				case "C10006_D_1_C1"://業種
				case "C10006_D_1_C2"://項目
					// Centres the label of a total row, which is recognised by "計》" in the already
					// formatted text.
					if (outrec_.Text[0].IndexOf("計》") > -1)
					{
						outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;//合計Xcenter
					}
					break;

                case "C10006_D_1_C6"://税額
                case "C10006_T_2_1_1"://合計欄
                    //様式７～１０ 16.12 署だけ５文字でないとダメ
                    if (dm_["CKYOTU_T_3_1_2"].I == 2)
                    {
						// When CKYOTU_T_3_1_2 is 2, a 1.7 mm regular font replaces the layout font
						// for the tax and total fields.
						outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
					}
					break;

				default:
					//千円単位なら"，"を付ける
					if (outrec_.OutFormat.切捨単位.Equals(1000))
					{
						outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
					}
					break;
			}

			// Assigns IsPrint outright after the switch, so these two condition texts pick
			// opposite items by the same 0, 3, 4 versus 1, 2 split.
			if (outrec_.Jyoken.個別判定要素.Equals("非製造業"))
			{   //納付等(①法人は通常１）
				outrec_.IsPrint = dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4;
			}
			else if (outrec_.Jyoken.個別判定要素.Equals("製造業"))
			{   //納付等(②製造業)
				outrec_.IsPrint = dm_["CKYOTU_T_3_1_2"].I == 1 || dm_["CKYOTU_T_3_1_2"].I == 2;
			}
		}
		#endregion

		#region 本票　定義
		private class DrawC10006 : HojinDrawClass
		{
			public DrawC10006(string id_, string printdll_, Lambda.DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.DataRows = new DataRow[1][];

                string tableName_ = "C100061";
				//１ページ目の時、控除税額が７件を超える場合は別紙転写の為、別紙明細の１行のみにする
				if (_RowsCount <= _row)
				{
					// Seven rows or fewer print here directly, sorted by VIEWIDX.
					DataRows[0] = dm_.T.Tables[tableName_].Select(string.Empty, "VIEWIDX");
				}
				else
				{
					DataTable work = new DataTable();
					work = dm_.T.Tables[tableName_].Clone();
					DataRow dr = work.NewRow();
					dr["C1"] = string.Empty;
					dr["C2"] = "《 別　紙　明　細 》";
					// C5 is set to an empty string and the other columns to zero, so the cloned
					// schema must hold C3 to C26.
					for (int ii = 3; ii <= 26; ii++)
					{
                        if (ii == 5)
                        {
                            dr[string.Format("C{0}", ii)] = string.Empty;
                        }
                        else
                        {
                            dr[string.Format("C{0}", ii)] = decimal.Zero;
                        }
					}
					work.Rows.Add(dr);
					DataRows[0] = work.Select();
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
						//納付等(①法人は通常１）
						string intro = dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4) ? "C1" : "C2";

						//「計》」の文字が含まれている行データで判定
						bool gokei = (this.DataRows[0][recno_][intro].ToString().IndexOf("計》") != -1);

						// The label column for the "計》" test follows the same 0, 3, 4 rule. When
						// rows overflow, only the placeholder shows, so no zero prints on it.
						return _RowsCount <= _row ? ZeroKyotsu(fieldname_.Column, dm_, gokei) : false;
					}
				}
				// Only C10006_T_1_2_2 can print a zero here, and only when all three CKYOTU_T_14_1
				// flags are 0.
				return (fieldname_.ToString() == "C10006_T_1_2_2") ? 
					dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0
						&& dm_["CKYOTU_T_14_1_3"].I == 0
					: false;
			}

			//条件出力
			void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
				JyokenPrintKyotsu(ref outrec_, dm_, recno_);
			}
		}
        #endregion

        #region 別紙　定義
		private class DrawC10006_1 : HojinDrawClass
		{
			public DrawC10006_1(string id_, string printdll_, Lambda.DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.DataRows = new DataRow[1][];

                //２ページ目以降
                this.DataRows[0] = dm_.T.Tables["C100061"].Select(string.Empty, "VIEWIDX");

				// Ceiling division, so 29 rows give (29 + 13) / 14 = 3 pages.
				MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;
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
						//納付等(①法人は通常１）
						string intro = dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4) ? "C1" : "C2";

						//「計》」の文字が含まれている行データで判定
						bool gokei = (this.DataRows[0][recno_][intro].ToString().IndexOf("計》") != -1);

						// This drawer holds every real row, so the column rules apply to all of
						// them.
						return ZeroKyotsu(fieldname_.Column, dm_, gokei);
					}
				}
				return false;
			}

			//条件出力
			void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
				JyokenPrintKyotsu(ref outrec_, dm_, recno_);
				// Runs after the shared rules and only narrows records they left printable.
				if (outrec_.IsPrint)
				{
					switch (outrec_.FieldName._データ種類)
					{
						case Lambda.Print.DataKind.int型:
							outrec_.IsPrint = (_row < _RowsCount);
							break;
						case Lambda.Print.DataKind.項目印刷:
							switch (outrec_.FieldName.ToString())
							{
								case "K01000_T_1_1_60":
								case "K01000_T_1_1_61":
								case "C10006_T_1_3_2":
								case "C10006_T_1_3_3":
									break;
								default:
									// Item fields other than the four above print only when
									// CurPageNo equals MaxPageNo.
									outrec_.IsPrint = CurPageNo == MaxPageNo;
									break;
							}
							break;
					}
				}
			}
        }
        #endregion
    }
}
