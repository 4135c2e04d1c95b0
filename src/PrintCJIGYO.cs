/*
 * Prepares the print job for the CJIGYO1 table, one row per business. The constructor picks a
 * layout id from two data-manager flags and registers one draw object. That object sets the page
 * count from the row count, loads the rows ordered by VIEWIDX and hooks a callback. The callback
 * fills totals on the last page, converts era dates, numbers records and picks which line of a
 * two-line row prints.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda.Print;
using Lambda = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	class PrintCJIGYO : PrintClass
	{
		public PrintCJIGYO( string id_, Lambda.DataManager dm_ )
			: base( id_, dm_ )
		{
			// 判定区分により８種と通常
			string id = id_;

			// The suffix combines CKYOTU_T_3_1_2 (1 to 4, anything else falls to default) with
			// whether K01000_T_1_1_40 is zero. For example, 3 with a nonzero flag gives "_8", and
			// the default case with a zero flag leaves the id unchanged.
			switch ( dm_["CKYOTU_T_3_1_2"].I )
			{
				case 1:
					id += ( dm_["K01000_T_1_1_40"].I == 0 ? "_1" : "_4" );
					break;
				case 2:
					id += ( dm_["K01000_T_1_1_40"].I == 0 ? "_2" : "_5" );
					break;
				case 3:
					id += ( dm_["K01000_T_1_1_40"].I == 0 ? "_6" : "_8" );
					break;
				case 4:
					id += ( dm_["K01000_T_1_1_40"].I == 0 ? "_7" : "_9" );
					break;
				default:
					id += ( dm_["K01000_T_1_1_40"].I == 0 ? String.Empty : "_3" );
					break;
			}

			drawClasses.Add( new DrawBusinessReport( id, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		private class DrawBusinessReport : DrawClass
		{
			public DrawBusinessReport( string id_, string printdll_, Lambda.DataManager dm_ )
				: base( id_, printdll_, dm_ )
			{
				if ( dm_ != null )
				{
					int rc = Lambda.Print.PrintUtility.RecordCount( dm_.T.Tables["CJIGYO1"], string.Empty );
					if ( rc > 0 )
					{
						// Forty rows per page when the flag is zero, else thirty. For example, 41
						// rows at 40 per page gives (40 / 40) + 1 = 2 pages.
						int RCPERPAGE = ( dm_["K01000_T_1_1_40"].I == 0 ? 40 : 30 );
						MaxPageNo = ( ( rc - 1 ) / RCPERPAGE ) + 1;
					}
				}

				DataRows = new DataRow[1][];

				// The callback reads this single row set by recno_.
				DataRows[0] = dm_.T.Tables["CJIGYO1"].Select( string.Empty, "VIEWIDX" );

				onJudgeJyoken += new DrawClass.judgeJyoken( JyokenPrint );
			}

			private void JyokenPrint( ref OutRecClass outrec_, Lambda.DataManager dm_, int recno_ )
			{
				if ( outrec_.Jyoken.個別判定要素.Equals( "合計" ) )
				{
					// The total prints only on the last page, and Compute sums the column over the
					// whole table, not just this page.
					outrec_.IsPrint = ( CurPageNo == MaxPageNo );

					if ( outrec_.IsPrint )
					{
						object sum = dm_.T.Tables["CJIGYO1"].Compute( String.Format( "Sum({0})", outrec_.FieldName.Column ), string.Empty );

						// A DBNull sum leaves the field blank. Because of the "#,###" format, a
						// zero total also prints as an empty string.
						if ( sum == null || sum == DBNull.Value )
						{
							outrec_.Text[0] = string.Empty;
						}
						else if ( dm_.T.Tables["CJIGYO1"].Columns[outrec_.FieldName.Column].DataType.Equals( Type.GetType( "System.Decimal" ) ) )
						{
							outrec_.Text[0] = ( (decimal)sum ).ToString( "#,###" );
						}
						else
						{
							outrec_.Text[0] = ( (long)sum ).ToString( "#,###" );
						}
					}

					return;
				}

				switch ( outrec_.FieldName.ToString() )
				{
					case "K01000_T_1_1_60":
					case "K01000_T_1_1_61":
						outrec_.Text[0] = Lambda.Utility.GengoFromShort( DataManager[outrec_.FieldName.ToString()].S );
						break;

					case "PRINT_RecordNo":
						outrec_.Text[0] = ( recno_ + 1 ).ToString();
						break;

					case "CJIGYO_D_1_C1":
					    // C12 marks the line of a two-line record: fields tagged "2行" print when
					    // it is 1, the others when it is 0.
					    if ( outrec_.Jyoken.個別判定要素 == "2行" )
					    {
                            outrec_.IsPrint = (byte)DataRows[0][recno_]["C12"] == 1;  // 第２行
					    }
					    else
					    {
                            outrec_.IsPrint = (byte)DataRows[0][recno_]["C12"] == 0;  // 第１行
					    }
						break;

					case "CJIGYO_D_1_C15":
					case "CJIGYO_D_1_C18":
                        if ( outrec_.Jyoken.実体なし )
                        {
                            outrec_.IsPrint = (byte)DataRows[0][recno_]["C12"] == 1;  // 第２行
                        }
                        break;

                    case "CJIGYO_D_1_C6":
                        string ss = string.Empty;
                        // All text pieces are concatenated into one element so the field prints as
                        // a single string.
                        foreach ( string s in outrec_.Text )
                        {
                            ss += s;
                        }

                        outrec_.Text = new string[1];
                        outrec_.Text[0] = ss;
					    break;
				}
			}
		}
	}
}
