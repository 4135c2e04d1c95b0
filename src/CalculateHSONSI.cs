using System;
using System.Data;
using Hand.Fendevio.GenkaData;

namespace Hand.Fendevio.Hojin37
{
	public class CalculateHSONSI : Lambda.ICalculate
	{
		public string FormName {
			get { return "HSONSI"; }
		}
		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// 中間であるか、更正の請求であるかの表示
				if (D["X_SHINKOKUKBNkubunCD"].I != 2)
				{
					D["HSONSI_T_1_1_2"].A = Lambda.FieldAttribute.ALL_PROTECT;
				}
				else
				{
				D["HSONSI_T_1_1_2"].A = Lambda.FieldAttribute.NO_CHECK;

				}


				// Running totals of the HSONSI1 columns. They stay 0 when the table has no rows.
				decimal C3 = 0, C4 = 0, C5 = 0, C6 = 0, C7 = 0;

				foreach (DataRow drow in D.T.Tables["HSONSI1"].Rows)
				{
					drow.BeginEdit();
					// C6 must be written before it is added to the C6 total below. The (decimal)
					// casts throw if a cell holds DBNull or another type.
					drow["C6"] = (decimal)drow["C3"]
								+ (decimal)drow["C4"]
								+ (decimal)drow["C5"];

					C3 += (decimal)drow["C3"];
					C4 += (decimal)drow["C4"];
					C5 += (decimal)drow["C5"];
					C6 += (decimal)drow["C6"];
					C7 += (decimal)drow["C7"];
					drow.EndEdit();

				}

				D["HSONSI_T_1_1_1"].C = D["HSAIGA_T_1_2_4"].C; 
				// Line 2 is reset to 0 here unless it is editable.
				if (D["X_SHINKOKUKBNkubunCD"].I != 2)
				{
					// With kind 2 the field is editable and the user's value is kept.
					D["HSONSI_T_1_1_2"].C = 0;
				}
				D["HSONSI_T_1_1_3"].C = D["HSONSI_T_1_1_1"].C;
				D["HSONSI_T_1_1_4"].C = D["HSONSI_T_1_1_2"].C;

				D["HSONSI_T_1_1_5"].C = C3;

				D["HSONSI_T_1_1_6"].C = C4 + D["HSONSI_T_1_1_1"].C + D["HSONSI_T_1_1_2"].C;
				D["HSONSI_T_1_1_7"].C = C5;
				D["HSONSI_T_1_1_8"].C = C6 + D["HSONSI_T_1_1_3"].C + D["HSONSI_T_1_1_4"].C;
				D["HSONSI_T_1_1_9"].C = C7;

			}
			catch(Exception ex_)
			{throw ex_;}
		}
	}
}
