/*
 * For every row of HSOSHI1, turns label text in C2, C4, C11, C152, C168 and C340 to C342 into
 * numeric codes. The codes go into companion columns C1, C3, C10, C151, C167 and C360 to C362. It
 * also sets C5 from the era text in C6 through GengoNo, and C400 to the sum of C320 to C322.
 * Labels are compared exactly, and any unmatched text, including empty, gives code 0.
 */
using System;
using System.Data;
using Hand.Fendevio.GenkaData;

namespace Hand.Fendevio.Hojin37
{
	public class CalculateHSOSHI : Lambda.ICalculate
	{
		public string FormName {
			get { return "HSOSHI"; }
		}
		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				foreach (DataRow drow in D.T.Tables["HSOSHI1"].Rows)
				{
					drow.BeginEdit();
					//C1
					int i1;
					string val;

					val = drow["C2"].ToString();

					// C2 labels map to codes 1 to 13. The same labels appear in the C11 switch
					// below with other codes, so these tables must not be merged.
					switch (val)
					{
						case "被合併法人":
							i1 = 1;
							break;
						case "合併法人":
							i1 = 2;
							break;
						case "分割法人":
							i1 = 3;
							break;
						case "分割承継法人":
							i1 = 4;
							break;
						case "現物出資法人（株式交付以外）":
							i1 = 5;
							break;
						case "被現物出資法人（株式交付以外）":
							i1 = 6;
							break;
						case "株式交付親会社":
							i1 = 7;
							break;
						case "現物分配法人":
							i1 = 8;
							break;
						case "被現物分配法人（適格現物分配）":
							i1 = 9;
							break;
						case "株式交換完全親法人":
							i1 = 10;
							break;
						case "株式交換完全子法人":
							i1 = 11;
							break;
						case "株式移転完全親法人":
							i1 = 12;
							break;
						case "株式移転完全子法人":
							i1 = 13;
							break;
						default:
							i1 = 0;
							break;
					}

					drow["C1"] = i1;

					// C3
					int i2;

					val = drow["C4"].ToString();

					// C4 labels map to codes 1 to 11.
					switch (val)
					{
						case "合併":
							i2 = 1;
							break;
						case "分割型分割（単独新設分割型分割以外）":
							i2 = 2;
							break;
						case "単独新設分割型分割":
							i2 = 3;
							break;
						case "分社型分割":
							i2 = 4;
							break;
						case "中間型分割":
							i2 = 5;
							break;
						case "現物出資（株式交付以外）":
							i2 = 6;
							break;
						case "株式交付":
							i2 = 7;
							break;
						case "現物分配（株式分配以外）":
							i2 = 8;
							break;
						case "株式分配":
							i2 = 9;
							break;
						case "株式交換":
							i2 = 10;
							break;
						case "株式移転":
							i2 = 11;
							break;
						default:
							i2 = 0; 
							break;
					}

					drow["C3"] = i2;

					// C5
					drow["C5"] = Lambda.Utility.GengoNo(drow["C6"].ToString());

					// C10
					int i3;

					val = drow["C11"].ToString();

					// The order differs from the C2 table: "合併法人" is 1 here but 2 in C1, and
					// "被合併法人" is 2 here but 1 in C1.
					switch (val)
					{
						case "合併法人":
							i3 = 1;
							break;
						case "被合併法人":
							i3 = 2;
							break;
						case "分割承継法人":
							i3 = 3;
							break;
						case "分割法人":
							i3 = 4;
							break;
						case "被現物出資法人":
							i3 = 5;
							break;
						case "現物出資法人（株式交付以外）":
							i3 = 6;
							break;
						case "株式交付子会社":
							i3 = 7;
							break;
						case "被現物分配法人":
							i3 = 8;
							break;
						case "現物分配法人":
							i3 = 9;
							break;
						case "株式交換完全子法人":
							i3 = 10;
							break;
						case "株式交換完全親法人":
							i3 = 11;
							break;
						case "株式移転完全子法人":
							i3 = 12;
							break;
						case "株式移転完全親法人":
							i3 = 13;
							break;
						default:
							i3 = 0;
							break;
					}

					drow["C10"] = i3;


					int i4;

					val = drow["C152"].ToString();

					// Only two labels are recognized; anything else gives 0 in C151.
					switch (val)
					{
						case "適格":
							i4 = 1;
							break;
						case "その他":
							i4 = 2;
							break;
						default:
							i4 = 0;
							break;
					}

					drow["C151"] = i4;

					int i5;

					val = drow["C168"].ToString();

					switch (val)
					{
						case "売上金額":
							i5 = 1;
							break;
						case "資本金の額又は出資金の額":
							i5 = 2;
							break;
						case "従業者の数":
							i5 = 3;
							break;
						case "その他":
							i5 = 4;
							break;
						default:
							i5 = 0;
							break;
					}

					drow["C167"] = i5;

					// For i from 0 to 2, C340 goes to C360, C341 to C361 and C342 to C362, each as
					// 1, 2 or 0.
					for (int i = 0; i <= 2; i++)
					{
						val = drow["C" + (340 + i)].ToString();

						int setVal;

						switch (val)
						{
							case "有":
								setVal = 1;
								break;
							case "無":
								setVal = 2;
								break;
							default:
								setVal = 0;
								break;
						}

						drow["C" + (360 + i)] = setVal;
					}

					// The cells must hold decimals; DBNull makes the cast throw.
					drow["C400"] = (decimal)drow["C320"] + (decimal)drow["C321"] + (decimal)drow["C322"];
				
					drow.EndEdit();
				}
			}
			catch (Exception ex_)
			{ throw ex_; }
		}
	}
}
