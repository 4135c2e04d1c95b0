/*
 * Holds the field-level print rules for form C06110. One draw class is registered, and it hooks a
 * zero-condition callback and a conditional-print callback into the base drawing events. The zero
 * rules cover two T_3_3 fields and ten T_4_4 fields. Twenty T_4_1 fields have their first text
 * rewritten with Utility.GengoFromShort.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	internal class  PrintC06110:PrintClass
	{
		public PrintC06110(string id_,DataManager dm_):base(id_,dm_)
		{
			// Adds one draw class sharing this print class's id and DataManager.
			drawClasses.Add(new  DrawC06110( id_, PrintHojin.PRINTDATADLL, dm_ ));
		}

		#region 描画クラス

		private class  DrawC06110:HojinDrawClass
		{

			public	DrawC06110(string id_,string printdll_,DataManager dm_):base(id_,printdll_,dm_)
			{
				// Handlers are chained with += onto the base events.
				onJyokenZero  +=	new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(		Zero		);
				onJudgeJyoken +=	new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(	JyokenPrint	);
			}

			#region フィールド・条件式０の判定

			private		bool		Zero(				FieldNameClass			fieldname_	,
														DataManager				dm_			,
														int						recno_		)
			{
				// Returns whether the linked field's C in dm_ is nonzero, and false for unlisted
				// names.
				switch( fieldname_.ToString() )
				{
					// Both fields depend on the same source, C06110_T_3_3_3.
					case "C06110_T_3_3_4":
					case "C06110_T_3_3_5":
						return	dm_["C06110_T_3_3_3"].C != 0 ;

					case "C06110_T_4_4_1"	:
					case "C06110_T_4_4_2"	:
					case "C06110_T_4_4_3"	:
					case "C06110_T_4_4_4"	:
					case "C06110_T_4_4_5"	:
					case "C06110_T_4_4_6"	:
					case "C06110_T_4_4_7"	:
					case "C06110_T_4_4_8"	:
					case "C06110_T_4_4_9"	:
					case "C06110_T_4_4_10"	:
						// Key is C06110_T_4_2_ plus the field name's 要素３ text.
						return	dm_["C06110_T_4_2_"+fieldname_.要素３].C != 0 ;

					default:
						return false;

				}
			}

			#endregion

			#region フィールドの条件印字

			private		void		JyokenPrint(	ref OutRecClass			outrec_		,
														DataManager				dm_			,
														int						recno_		)
			{
				// Applies to twenty T_4_1 fields, 101 through 177 in steps of four; all others are
				// left untouched.
				switch( outrec_.FieldName.ToString() )
				{
					case "C06110_T_4_1_101"	:
					case "C06110_T_4_1_105"	:
					case "C06110_T_4_1_109"	:
					case "C06110_T_4_1_113"	:
					case "C06110_T_4_1_117"	:
					case "C06110_T_4_1_121"	:
					case "C06110_T_4_1_125"	:
					case "C06110_T_4_1_129"	:
					case "C06110_T_4_1_133"	:
					case "C06110_T_4_1_137"	:
					case "C06110_T_4_1_141"	:
					case "C06110_T_4_1_145"	:
					case "C06110_T_4_1_149"	:
					case "C06110_T_4_1_153"	:
					case "C06110_T_4_1_157"	:
					case "C06110_T_4_1_161"	:
					case "C06110_T_4_1_165"	:
					case "C06110_T_4_1_169"	:
					case "C06110_T_4_1_173"	:
					case "C06110_T_4_1_177"	:
						// Only Text[0] changes, taken from base.DataManager's S for this field.
						outrec_.Text[0]	=	Utility.GengoFromShort( base.DataManager[outrec_.FieldName.ToString()].S );
						break;
				}
			}

			#endregion

		}

		#endregion

	}
}
