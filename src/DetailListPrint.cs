/*
 * Defines a detail-list print job whose nested drawer adjusts per-field output for rows of a
 * grid-backed table. The outer class only passes the drawer's type and fixed arguments to its
 * base. The drawer attaches two handlers to base-class events: one answers, for certain fields,
 * whether a record's linked amount is nonzero, and the other rewrites certain fields' printed text
 * by converting the raw cell value with a utility call.
 */
namespace Hand.Fendevio.Hojin37 {

	internal class DetailListPrint :PrintClassWithDgv {
		/// <summary>
		/// Passes the nested drawer's type rather than an instance, with the fixed id C061201 and
		/// an empty string.
		/// </summary>
		public DetailListPrint(string id_,Lambda.DataManager dm_) 
			: base(id_,dm_,typeof(DetailDrawer),"C061201","") {}

		private class DetailDrawer : DrawClassWithDgv {
			public DetailDrawer(string id_,string printdll_,Lambda.DataManager dm_,string tableName)
				:base(id_,printdll_,dm_,tableName){
				// Both handlers are attached once per drawer instance, in the constructor.
				onJyokenZero +=Zero;
				onJudgeJyoken += JyokenPrint;
			}

			/// <summary>
			/// Returns true only for the listed fields when the cell read from the first data set
			/// at record recno is not zero; every other field gives false.
			/// </summary>
			private bool Zero(Lambda.Print.FieldNameClass fieldname,Lambda.DataManager dm, int recno) {
				int dgvCol;
				switch(fieldname.ToString()) {
					case "C06120_D_1_C701":
					case "C06120_D_1_C702":
					case "C06120_D_1_C703":
					case "C06120_D_1_C704":
					case "C06120_D_1_C705":
					case "C06120_D_1_C706":
					case "C06120_D_1_C707":
					case "C06120_D_1_C708":
					case "C06120_D_1_C709":
					case "C06120_D_1_C710":
					case "C06120_D_1_C719":	
						// The column is offset by 40 from the field's third element: if 要素３ is
						// "701", the cell read is C661. int.Parse throws if that element is not
						// numeric.
						dgvCol = int.Parse(fieldname.要素３) - 40;
						// The cell is unboxed as decimal, so it must hold a decimal; any other
						// boxed type, DBNull included, throws.
						return (decimal)this.DataRows[0][recno][string.Format("C{0}", dgvCol)] != 0;
				}
				return false;
			}

			/// <summary>
			/// Only the listed fields are rewritten. Text of all other fields is left as the base
			/// produced it.
			/// </summary>
			private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_) {
				switch(outrec_.FieldName.ToString()) {
					case "C06120_D_1_C4":
					case "C06120_D_1_C102":
					case "C06120_D_1_C107":
					case "C06120_D_1_C112":
					case "C06120_D_1_C117":
					case "C06120_D_1_C122":
					case "C06120_D_1_C127":
					case "C06120_D_1_C132":
					case "C06120_D_1_C137":
					case "C06120_D_1_C142":
					case "C06120_D_1_C147":
					case "C06120_D_1_C152":
					case "C06120_D_1_C157":
					case "C06120_D_1_C162":
					case "C06120_D_1_C167":
					case "C06120_D_1_C172":
					case "C06120_D_1_C177":
					case "C06120_D_1_C182":
					case "C06120_D_1_C187":
					case "C06120_D_1_C192":
					case "C06120_D_1_C197":
					case "C06120_D_1_C302":
					case "C06120_D_1_C307":
					case "C06120_D_1_C312":
					case "C06120_D_1_C317":
					case "C06120_D_1_C322":
					case "C06120_D_1_C327":
					case "C06120_D_1_C332":
					case "C06120_D_1_C337":
					case "C06120_D_1_C342":
					case "C06120_D_1_C347":
					case "C06120_D_1_C352":
					case "C06120_D_1_C357":
					case "C06120_D_1_C362":
					case "C06120_D_1_C367":
					case "C06120_D_1_C372":
					case "C06120_D_1_C377":
					case "C06120_D_1_C382":
					case "C06120_D_1_C387":
					case "C06120_D_1_C392":
					case "C06120_D_1_C397":
					case "C06120_D_1_C15":
					case "C06120_D_1_C20":
					case "C06120_D_1_C502":
					case "C06120_D_1_C507":
					case "C06120_D_1_C512":
					case "C06120_D_1_C517":
					case "C06120_D_1_C522":
					case "C06120_D_1_C527":
					case "C06120_D_1_C532":
					case "C06120_D_1_C537":
					case "C06120_D_1_C542":
					case "C06120_D_1_C547":
					case "C06120_D_1_C552":
					case "C06120_D_1_C557":
					case "C06120_D_1_C562":
					case "C06120_D_1_C567":
					case "C06120_D_1_C572":
					case "C06120_D_1_C577":
					case "C06120_D_1_C582":
					case "C06120_D_1_C587":
					case "C06120_D_1_C592":
					case "C06120_D_1_C597":
					case "C06120_D_1_C802":
					case "C06120_D_1_C807":
					case "C06120_D_1_C812":
					case "C06120_D_1_C817":
					case "C06120_D_1_C822":
					case "C06120_D_1_C827":
					case "C06120_D_1_C832":
					case "C06120_D_1_C837":
					case "C06120_D_1_C842":
					case "C06120_D_1_C847":
					case "C06120_D_1_C852":
					case "C06120_D_1_C857":
					case "C06120_D_1_C862":
					case "C06120_D_1_C867":
					case "C06120_D_1_C872":
					case "C06120_D_1_C877":
					case "C06120_D_1_C882":
					case "C06120_D_1_C887":
					case "C06120_D_1_C892":
					case "C06120_D_1_C897":	
							// Reads the cell whose column name is C followed by the field's third
							// element, converts its string form, and stores the result as the
							// first text line.
							outrec_.Text[0] = Lambda.Utility.GengoFromShort(this.DataRows[0][recno_]["C" + outrec_.FieldName.要素３].ToString());
						break;
				}
			}
		}
	}
}
