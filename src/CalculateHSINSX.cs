/*
 * Fills one form's derived fields in the data manager from its own entries and from fixed fields
 * of other forms. Every key of the form is built from formID, so the same routine works for
 * whatever prefix the caller passes. Keys without the prefix (K01000, H07010, X_) are read but
 * never written. The steps run in a fixed order: field locking, period dates, era numbers,
 * amounts, then bank-account codes. Later steps read values written by earlier ones, so moving a
 * block can change the results.
 */
using System;
using Hand.Fendevio.GenkaData;

namespace Hand.Fendevio.Hojin37
{
	public class CalculateHSINSX
	{
		public void Calculate(Hand.Fendevio.Lambda.DataManager dm,string formID)
		{

			// Only the SS text of T_2_1_6 and T_2_1_9 is set here, from their C values passed
			// through RoundDown with 2 digits; this code does not assign their C values.
			dm[string.Format("{0}_T_2_1_6",formID)].SS = Convert.ToString(Lambda.Utility.RoundDown(dm[string.Format("{0}_T_2_1_6",formID)].C,2));

			dm[string.Format("{0}_T_2_1_9",formID)].SS = Convert.ToString(Lambda.Utility.RoundDown(dm[string.Format("{0}_T_2_1_9",formID)].C,2));

			// Zero in T_3_1_9 locks fields 10, 11, 13, 14, 16 and 18 and unlocks 19 to 21; any
			// other value does the reverse. The clearing steps further down follow the same split.
			if(dm[string.Format("{0}_T_3_1_9",formID)].I==0)
			{
			dm[string.Format("{0}_T_3_1_10",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_11",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_13",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_14",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_16",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_18",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_19",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_20",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_21",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			}
			else
			{
			dm[string.Format("{0}_T_3_1_10",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_11",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_13",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_14",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_16",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_18",formID)].A = Lambda.FieldAttribute.NO_CHECK;
			dm[string.Format("{0}_T_3_1_19",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_20",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			dm[string.Format("{0}_T_3_1_21",formID)].A = Lambda.FieldAttribute.ALL_PROTECT;
			}

			dm[string.Format("{0}_T_1_1_1",formID)].I = dm[string.Format("{0}_T_1_1_2",formID)].I != 0 ? 5 : 0;

			// Filing kind 2 takes the period text and dates from K01000 fields; any other kind
			// takes the dates from the X_JIGYONENDO from/to parts.
			if(dm["X_SHINKOKUKBNkubunCD"].I!=2)
			{

			dm[string.Format("{0}_T_1_1_22",formID)].S = dm["K01000_T_1_1_60"].S;
			dm[string.Format("{0}_T_1_1_6",formID)].I = dm["X_JIGYONENDOFROMyy"].I;
			dm[string.Format("{0}_T_1_1_7",formID)].I = dm["X_JIGYONENDOFROMmm"].I;
			dm[string.Format("{0}_T_1_1_8",formID)].I = dm["X_JIGYONENDOFROMdd"].I;

			dm[string.Format("{0}_T_1_1_23",formID)].S = dm["K01000_T_1_1_61"].S;
			dm[string.Format("{0}_T_1_1_10",formID)].I = dm["X_JIGYONENDOTOyy"].I;
			dm[string.Format("{0}_T_1_1_11",formID)].I = dm["X_JIGYONENDOTOmm"].I;
			dm[string.Format("{0}_T_1_1_12",formID)].I = dm["X_JIGYONENDOTOdd"].I;
			}
                        else
			{

			dm[string.Format("{0}_T_1_1_22",formID)].S = dm["K01000_T_1_1_62"].S;
			dm[string.Format("{0}_T_1_1_6",formID)].I = dm["K01000_T_1_1_4"].I;
			dm[string.Format("{0}_T_1_1_7",formID)].I = dm["K01000_T_1_1_5"].I;
			dm[string.Format("{0}_T_1_1_8",formID)].I = dm["K01000_T_1_1_6"].I;

			dm[string.Format("{0}_T_1_1_23",formID)].S = dm["K01000_T_1_1_63"].S;
			dm[string.Format("{0}_T_1_1_10",formID)].I = dm["K01000_T_1_1_8"].I;
			dm[string.Format("{0}_T_1_1_11",formID)].I = dm["K01000_T_1_1_9"].I;
			dm[string.Format("{0}_T_1_1_12",formID)].I = dm["K01000_T_1_1_10"].I;
			}
			 
			// This must stay after the branch above, because T_1_1_22 and T_1_1_23 are only
			// written there. T_1_1_24, T_1_1_25 and T_4_1_2 are read as they are.
			dm[string.Format("{0}_T_1_1_5",formID)].I =  Lambda.Utility.GengoNo(dm[string.Format("{0}_T_1_1_22",formID)].S);
			dm[string.Format("{0}_T_1_1_9",formID)].I =  Lambda.Utility.GengoNo(dm[string.Format("{0}_T_1_1_23",formID)].S);
			dm[string.Format("{0}_T_1_1_13",formID)].I = Lambda.Utility.GengoNo(dm[string.Format("{0}_T_1_1_24",formID)].S);
			dm[string.Format("{0}_T_1_1_17",formID)].I =  Lambda.Utility.GengoNo(dm[string.Format("{0}_T_1_1_25",formID)].S);
			dm[string.Format("{0}_T_4_1_1",formID)].I =  Lambda.Utility.GengoNo(dm[string.Format("{0}_T_4_1_2",formID)].S);
	

			
			// Example: T_2_1_3 = 100 and T_2_1_4 = 30 pass a difference of 70 to NegativeToZero.
			dm[string.Format("{0}_T_2_1_5",formID)].C = Lambda.Utility.NegativeToZero(dm[string.Format("{0}_T_2_1_3",formID)].C - dm[string.Format("{0}_T_2_1_4",formID)].C);

			// This reads T_2_1_5, so it must come after the line above. When T_2_1_5 is 0, T_2_1_1
			// becomes 0 and the H07010 value is not copied.
			dm[string.Format("{0}_T_2_1_1",formID)].C = dm[string.Format("{0}_T_2_1_5",formID)].C != 0 ? dm["H07010_T_3_3_21"].C : 0;

			dm[string.Format("{0}_T_2_1_12",formID)].C = Lambda.Utility.NegativeToZero(dm[string.Format("{0}_T_2_1_6",formID)].C + dm[string.Format("{0}_T_2_1_7",formID)].C + dm[string.Format("{0}_T_2_1_8",formID)].C - dm[string.Format("{0}_T_2_1_9",formID)].C - dm[string.Format("{0}_T_2_1_10",formID)].C - dm[string.Format("{0}_T_2_1_11",formID)].C);

			dm[string.Format("{0}_T_2_1_14",formID)].C = Lambda.Utility.NegativeToZero(dm[string.Format("{0}_T_2_1_12",formID)].C - dm[string.Format("{0}_T_2_1_13",formID)].C);

			// The T_2_1_5 test guards the division against zero. Example: T_2_1_14 = 1000, T_2_1_2
			// = 30 and T_2_1_5 = 70 give 30000 / 70 = 428.57…, which goes to RoundDown with 0
			// digits.
			dm[string.Format("{0}_T_2_1_15",formID)].C = dm[string.Format("{0}_T_2_1_5",formID)].C != 0 ? Lambda.Utility.RoundDown(dm[string.Format("{0}_T_2_1_14",formID)].C * dm[string.Format("{0}_T_2_1_2",formID)].C / dm[string.Format("{0}_T_2_1_5",formID)].C, 0) : 0;

			dm[string.Format("{0}_T_3_1_1",formID)].I = dm[string.Format("{0}_T_3_1_2",formID)].I != 0 ? 5 : 0;
			
			dm[string.Format("{0}_T_3_1_6",formID)].I = dm["X_TEISYUTSUDAYyy"].I;
			dm[string.Format("{0}_T_3_1_7",formID)].I = dm["X_TEISYUTSUDAYmm"].I;
			dm[string.Format("{0}_T_3_1_8",formID)].I = dm["X_TEISYUTSUDAYdd"].I;

			dm[string.Format("{0}_T_3_1_5",formID)].I = dm[string.Format("{0}_T_3_1_6",formID)].I != 0 ? 5 : 0;

			// The text is emptied only while the bank-account fields are locked, so the switch
			// below reads what the user entered when they are editable.
			if(dm[string.Format("{0}_T_3_1_9",formID)].I==0)
			{
			dm[string.Format("{0}_T_3_1_10",formID)].S = "";
			dm[string.Format("{0}_T_3_1_11",formID)].S = "";
			}

			// Text that matches no case, including text emptied just above, leaves code 0.
			// Matching is exact, so extra spaces also give 0.
			int i3_12 = 0;
			switch(dm[string.Format("{0}_T_3_1_11",formID)].S)
			{
			case "銀行": i3_12 = 1;
				break; 
			case "金庫": i3_12 = 2;
				break; 
			case "組合": i3_12 = 3;
				break; 
			case "農協": i3_12 = 4;
				break; 
			case "漁協": i3_12 = 5;
				break; 
			}

			dm[string.Format("{0}_T_3_1_12",formID)].I = i3_12;

			// The same order applies here: both fields are emptied first only while they are
			// locked.
			if(dm[string.Format("{0}_T_3_1_9",formID)].I==0)
			{
			dm[string.Format("{0}_T_3_1_13",formID)].S = "";
			dm[string.Format("{0}_T_3_1_14",formID)].S = "";
			}

			// Only codes 1 to 5 and 9 are produced; 9 is reached only by the exact catch-all
			// label.
			int i3_15 = 0;
			switch(dm[string.Format("{0}_T_3_1_14",formID)].S)
			{
			case "本店": i3_15 = 1;
				break; 
			case "支店": i3_15 = 2;
				break; 
			case "本所": i3_15 = 3;
				break; 
			case "支所": i3_15 = 4;
				break; 
			case "出張所": i3_15 = 5;
				break; 
			case "上記以外": i3_15 = 9;
				break; 
			}

			dm[string.Format("{0}_T_3_1_15",formID)].I = i3_15;

			// T_3_1_16 is emptied before its switch only while it is locked.
			if(dm[string.Format("{0}_T_3_1_9",formID)].I==0)
			dm[string.Format("{0}_T_3_1_16",formID)].S = "";

			// Unmatched or emptied text gives 0, and the last label gives 9.
			int i3_17 = 0;
			switch(dm[string.Format("{0}_T_3_1_16",formID)].S)
			{
			case "普通": i3_17 = 1;
				break; 
			case "当座": i3_17 = 2;
				break; 
			case "納税準備": i3_17 = 3;
				break; 
			case "通知": i3_17 = 4;
				break; 
			case "別段": i3_17 = 5;
				break; 
			case "貯蓄": i3_17 = 6;
				break; 
			case "その他": i3_17 = 9;
				break; 
			}

			dm[string.Format("{0}_T_3_1_17",formID)].I = i3_17;
			if(dm[string.Format("{0}_T_3_1_9",formID)].I==0)
			dm[string.Format("{0}_T_3_1_18",formID)].S = "";
			// 19 to 21 are locked the other way round, while T_3_1_9 is not zero.
			if(dm[string.Format("{0}_T_3_1_9",formID)].I!=0)
			{
			dm[string.Format("{0}_T_3_1_19",formID)].S = "";
			dm[string.Format("{0}_T_3_1_20",formID)].S = "";
			dm[string.Format("{0}_T_3_1_21",formID)].S = "";
			}

		}
	}

}
