/*
 * Recomputes the derived fields of every row of the CJIGYO1 table from header values held in a
 * DataManager and from the row's own flags and dates. Calculate first reads the header period
 * start and end and works out its month count and whether the end date is a month's last day. It
 * then walks each row inside one BeginEdit/EndEdit pair. Only the row matching the column that
 * raised a DataColumnChangeEventArgs on CJIGYO1 gets its C3/C21 code and lookup fields
 * synchronised; every row gets its dates, amounts, month counts, label and address codes
 * recomputed. Two static helpers query the same table for rows with filled codes.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// «J-I.GYO.»
	/// </summary>
	public class CalculateCJIGYO : ICalculate
	{
		public const int TOKYO_TOKU = 48;
		public const int TOKYO_GAI = 49;

		#region ICalculate ÌÀo

		public string FormName
		{
			get { return "CJIGYO"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try	//ãOðrãµ
			{
				// A category code of 2 switches the end date to the K01000_T_1_1_8/9/10 fields,
				// here and in the row branches below; a code of 27 is checked separately per row.
				bool isHontoku = (D["X_SHINKOKUKBNkubunCD"].I == 2);
				string jigyounendofrom = D["K01000_T_1_1_60"].S;
				int jigyonendofromyy = D["X_JIGYONENDOFROMyy"].I;
				int jigyonendofrommm = D["X_JIGYONENDOFROMmm"].I;
				int jigyonendofromdd = D["X_JIGYONENDOFROMdd"].I;

				string jigyonendoto = D["K01000_T_1_1_61"].S;
				int jigyonendotoyy = (isHontoku ? D["K01000_T_1_1_8"].I : D["X_JIGYONENDOTOyy"].I);
				int jigyonendotomm = (isHontoku ? D["K01000_T_1_1_9"].I : D["X_JIGYONENDOTOmm"].I);
				int jigyonendotodd = (isHontoku ? D["K01000_T_1_1_10"].I : D["X_JIGYONENDOTOdd"].I);

				// Both header dates pass through HojinUtility.ConvertToDateTime with their text
				// part and numeric year, month and day, so the month difference and last-day check
				// below share one period.
				DateTime fromDateTime = HojinUtility.ConvertToDateTime(jigyounendofrom, jigyonendofromyy, jigyonendofrommm, jigyonendofromdd);
				DateTime toDateTime = HojinUtility.ConvertToDateTime(jigyonendoto, jigyonendotoyy, jigyonendotomm, jigyonendotodd);
				//Ì»èµÄK01000 T_1_1_60(ìÆ·WN.Ú®R).ÆK01000 T_1_1_61(I¹·WN.ÚIa)ðtransferµA[ðïßé
				
				int haedDifferenceOfMonth = HojinUtility.CalculateDifferenceOfMonths(fromDateTime, toDateTime);
				//JIGYO1e[uÅÌïðàßé½ßÌ´
				//C10XV
				//C21XV

				//	XV
				bool jigyonendotoIsLastDay = Utility.IsYMLastDay_Wareki(jigyonendoto, jigyonendotoyy, jigyonendotomm, jigyonendotodd);
				//÷ÝA·WN(K01000@T1 1@40)ðæ¾
				bool ShingiBangouIsTokuyou = (D["K01000_T_1_1_40"].I == 1);
				//HeaderÌVs¬ôNú(CJIGYO1@C5)
				FieldAttribute shinkoufieldAttribute = (ShingiBangouIsTokuyou ? FieldAttribute.Required : FieldAttribute.Input);
				// With these defaults a call that is not a column change on CJIGYO1 leaves every
				// row out of the code-sync branch, so only the recalculations run.
				bool eventIsJigyo1 = false;
				string keyColumnValue = "";
				string keyColumnName = "";
				if (eventArgs_ is DataColumnChangeEventArgs && "CJIGYO1" == (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName)
				{
					keyColumnName = (eventArgs_ as DataColumnChangeEventArgs).Column.ColumnName;
					eventIsJigyo1 = true;
					// The changed row is identified by the string form of its first column, and
					// rows are matched on that alone, so every row sharing that value takes the
					// sync branch.
					keyColumnValue = (eventArgs_ as DataColumnChangeEventArgs).Row.ItemArray[0].ToString();
				}
				for (int i = 0; i < D.T.Tables["CJIGYO1"].Rows.Count; i++)
				{
					DataRow jigyo1Row = D.T.Tables["CJIGYO1"].Rows[i];
					// All assignments for the row form one edit that EndEdit commits at the end of
					// this iteration; an exception before then leaves the row in edit mode.
					jigyo1Row.BeginEdit();
					if (eventIsJigyo1 && keyColumnValue == jigyo1Row[0].ToString())
					{
						// Changing either code invalidates the city text and codes in C22 to C24,
						// plus C5 when K01000_T_1_1_40 is 1, because they belong to the old code.
						if (keyColumnName == "C3" || keyColumnName == "C21")
						{
							if (ShingiBangouIsTokuyou)
							{
                                jigyo1Row["C5"] = string.Empty;
                                jigyo1Row["C22"] = string.Empty;
                                jigyo1Row["C23"] = string.Empty;
                                jigyo1Row["C24"] = string.Empty;
                            }
							else
							{
								jigyo1Row["C22"] = string.Empty;
								jigyo1Row["C23"] = string.Empty;
								jigyo1Row["C24"] = string.Empty;
							}
						}
						if (keyColumnName == "C3")
						{
							
							// C3 and C21 are kept equal, then C4 is looked up through
							// CJIGYO_D_1_C21's LV for this row; an empty lookup result rejects the
							// entry by clearing C3.
							jigyo1Row["C21"] = jigyo1Row["C3"];
							jigyo1Row["C4"] = D["CJIGYO_D_1_C21"].LV[jigyo1Row];
							if ((string)jigyo1Row["C4"] == string.Empty)
							{
								jigyo1Row["C3"] = string.Empty;
							}
						}
						else if (keyColumnName == "C21")
						{
							jigyo1Row["C3"] = jigyo1Row["C21"];
							jigyo1Row["C4"] = D["CJIGYO_D_1_C21"].LV[jigyo1Row];
						}
					}

					// A C13 of 1 leaves the start date (C32, C15 to C17) as entered; otherwise it
					// is copied in only when C12 is 1 and C13 is 0, and zeroed for any other
					// combination.
					if ((byte)jigyo1Row["C13"] != 1)
					{
						// For code 27 the start comes from the K01000_T_1_1_62 and 4 to 6 fields
						// instead of the header start read above.
						if (D["X_SHINKOKUKBNkubunCD"].I == 27)
						{
							if ((byte)jigyo1Row["C12"] == 1 && (byte)jigyo1Row["C13"] == 0)
							{
								jigyo1Row["C32"] = D["K01000_T_1_1_62"].S;	//\
								jigyo1Row["C15"] = D["K01000_T_1_1_4"].I;	//NxìÆ·WNJnúÌq
								jigyo1Row["C16"] = D["K01000_T_1_1_5"].I;	//NxìÆ·WNJnúÌs
								jigyo1Row["C17"] = D["K01000_T_1_1_6"].I;	//NxìÆ·WNJnúÌú
							}
							else
							{
								jigyo1Row["C32"] = "";	//\
								jigyo1Row["C15"] = 0;	//NxìÆ·WNJnúÌq
								jigyo1Row["C16"] = 0;	//NxìÆ·WNJnúÌs
								jigyo1Row["C17"] = 0;	//NxìÆ·WNJnúÌú
							}
						}
						else if ((byte)jigyo1Row["C12"] == 1 && (byte)jigyo1Row["C13"] == 0)
						{
							jigyo1Row["C32"] = D["K01000_T_1_1_60"].S;	//\
							jigyo1Row["C15"] = jigyonendofromyy;	//NxìÆ·WNJnúÌq
							jigyo1Row["C16"] = jigyonendofrommm;	//NxìÆ·WNJnúÌs
							jigyo1Row["C17"] = jigyonendofromdd;	//NxìÆ·WNJnúÌú
						}
						else
						{
							jigyo1Row["C32"] = "";	//\
							jigyo1Row["C15"] = 0;	//NxìÆ·WNJnúÌq
							jigyo1Row["C16"] = 0;	//NxìÆ·WNJnúÌs
							jigyo1Row["C17"] = 0;	//NxìÆ·WNJnúÌú
						}
					}

					// The end date (C33, C18 to C20) follows the same pattern with C14, taking the
					// K01000_T_1_1_63 and 8 to 10 fields for code 27 or code 2 and the header end
					// otherwise.
					if ((byte)jigyo1Row["C14"] != 1)
					{
						if (D["X_SHINKOKUKBNkubunCD"].I == 27)
						{
							if ((byte)jigyo1Row["C12"] == 1 && (byte)jigyo1Row["C14"] == 0)
							{
								jigyo1Row["C33"] = D["K01000_T_1_1_63"].S;//\
								jigyo1Row["C18"] = D["K01000_T_1_1_8"].I;//NxìÆ·WNI¹úÌq
								jigyo1Row["C19"] = D["K01000_T_1_1_9"].I;//NxìÆ·WNI¹úÌs
								jigyo1Row["C20"] = D["K01000_T_1_1_10"].I;//NxìÆ·WNI¹úÌú
							}
							else
							{
								jigyo1Row["C33"] = "";//\
								jigyo1Row["C18"] = 0;//NxìÆ·WNI¹úÌq
								jigyo1Row["C19"] = 0;//NxìÆ·WNI¹úÌs
								jigyo1Row["C20"] = 0;//NxìÆ·WNI¹úÌú
							}
						}
						else if ((byte)jigyo1Row["C12"] == 1 && (byte)jigyo1Row["C14"] == 0)
						{
							if (!isHontoku)
							{
								jigyo1Row["C33"] = D["K01000_T_1_1_61"].S;//\
								jigyo1Row["C18"] = jigyonendotoyy;//NxìÆ·WNI¹úÌq
								jigyo1Row["C19"] = jigyonendotomm;//NxìÆ·WNI¹úÌs
								jigyo1Row["C20"] = jigyonendotodd;//NxìÆ·WNI¹úÌú
							}
							else
							{
								jigyo1Row["C33"] = D["K01000_T_1_1_63"].S;//\
								jigyo1Row["C18"] = D["K01000_T_1_1_8"].I;//NxìÆ·WNI¹úÌq
								jigyo1Row["C19"] = D["K01000_T_1_1_9"].I;//NxìÆ·WNI¹úÌs
								jigyo1Row["C20"] = D["K01000_T_1_1_10"].I;//NxìÆ·WNI¹úÌú
							}
						}
						else
						{
							jigyo1Row["C33"] = "";//\
							jigyo1Row["C18"] = 0;//NxìÆ·WNI¹úÌq
							jigyo1Row["C19"] = 0;//NxìÆ·WNI¹úÌs
							jigyo1Row["C20"] = 0;//NxìÆ·WNI¹úÌú
						}
					}

					// A C28 of 0 forces C29 to 0, so the C9 calculation below never sees a stale
					// C29.
					if ((byte)jigyo1Row["C28"] == 0)
					{
						jigyo1Row["C29"] = 0;
					}
					// When C12 and C14 are both 1, C8 keeps C7 only if the row's end date exactly
					// equals the end date that the same branch would have copied; any manual
					// change to that date makes C8 0. Every other combination copies C7.
					if (Utility.DataFieldInputCheck(jigyo1Row, "C8"))
					{
						if (D["X_SHINKOKUKBNkubunCD"].I == 27)
						{
							if ((byte)jigyo1Row["C12"] == 1 && (byte)jigyo1Row["C14"] == 1)
							{
								if (jigyo1Row["C33"].ToString() == D["K01000_T_1_1_63"].S && (int)jigyo1Row["C18"] == D["K01000_T_1_1_8"].I && (int)jigyo1Row["C19"] == D["K01000_T_1_1_9"].I && (int)jigyo1Row["C20"] == D["K01000_T_1_1_10"].I)
								{
									jigyo1Row["C8"] = (int)jigyo1Row["C7"];
								}
								else
								{
									jigyo1Row["C8"] = 0;
								}
							}
							else
							{
								jigyo1Row["C8"] = (int)jigyo1Row["C7"];
							}
						}
						else if ((byte)jigyo1Row["C12"] == 1 && (byte)jigyo1Row["C14"] == 1)
						{
							if (!isHontoku)
							{
								if (jigyo1Row["C33"].ToString() == D["K01000_T_1_1_61"].S && (int)jigyo1Row["C18"] == D["X_JIGYONENDOTOyy"].I && (int)jigyo1Row["C19"] == D["X_JIGYONENDOTOmm"].I && (int)jigyo1Row["C20"] == D["X_JIGYONENDOTOdd"].I)
								{
									jigyo1Row["C8"] = (int)jigyo1Row["C7"];
								}
								else
								{
									jigyo1Row["C8"] = 0;
								}
							}
							else
							{
								if (jigyo1Row["C33"].ToString() == D["K01000_T_1_1_63"].S && (int)jigyo1Row["C18"] == D["K01000_T_1_1_8"].I && (int)jigyo1Row["C19"] == D["K01000_T_1_1_9"].I && (int)jigyo1Row["C20"] == D["K01000_T_1_1_10"].I)
								{
									jigyo1Row["C8"] = (int)jigyo1Row["C7"];
								}
								else
								{
									jigyo1Row["C8"] = 0;
								}
							}
						}
						else
						{
							jigyo1Row["C8"] = (int)jigyo1Row["C7"];
						}
					}

					if (Utility.DataFieldInputCheck(jigyo1Row, "C9"))
					{
						if ((byte)jigyo1Row["C28"] == 0)
						{
							jigyo1Row["C9"] = (int)jigyo1Row["C7"];
						}
						else
						{
							// An odd C29 is raised to the next even number before halving, so the
							// sum is a whole number: C29 = 3 gives 3 + 4 × 0.5 = 5, and C29 = 4
							// gives 4 + 2 = 6.
							int tempValue = (int)jigyo1Row["C29"];
							int roundingDivision = (tempValue % 2) == 1 ? tempValue + 1 : tempValue;
							jigyo1Row["C9"] = Convert.ToInt32((decimal)tempValue + (decimal)roundingDivision * 0.5m);
						}
					}

					if (Utility.DataFieldInputCheck(jigyo1Row, "C10"))
					{
						// A zero C9 forces a month count of 0. Otherwise C12 = 0 uses the header
						// period: its month difference, plus 1 when the end is a month's last day,
						// at least 1, or a fixed 6 for code 2. C12 = 1 uses the row's own dates,
						// plus 1 on a last-day end, capped at 12.
						if ((int)jigyo1Row["C9"] != 0)
						{//`ÌxÖsÈ	[0xj]
							if ((byte)jigyo1Row["C12"] == 0)
							{
								if (!isHontoku)
								{
									jigyo1Row["C10"] = haedDifferenceOfMonth; //ÌZbgðr
									if (jigyonendotoIsLastDay)
									{
										jigyo1Row["C10"] = (int)jigyo1Row["C10"] + 1;
									}
									if ((int)jigyo1Row["C10"] < 1)
									{
										jigyo1Row["C10"] = 1;
									}
								}
								else
								{
									jigyo1Row["C10"] = 6;
								}
							}
							else
							{
								jigyo1Row["C10"] = HojinUtility.CalculateDifferenceOfMonths(
									HojinUtility.ConvertToDateTime(jigyo1Row["C32"].ToString(), (int)jigyo1Row["C15"], (int)jigyo1Row["C16"], (int)jigyo1Row["C17"]),
									HojinUtility.ConvertToDateTime(jigyo1Row["C33"].ToString(), (int)jigyo1Row["C18"], (int)jigyo1Row["C19"], (int)jigyo1Row["C20"]));
								if (Utility.IsYMLastDay_Wareki(jigyo1Row["C33"].ToString(), (int)jigyo1Row["C18"], (int)jigyo1Row["C19"], (int)jigyo1Row["C20"]))
								{
									jigyo1Row["C10"] = (int)jigyo1Row["C10"] + 1;
								}
								if ((int)jigyo1Row["C10"] > 12)
								{
									jigyo1Row["C10"] = 12;
								}
							}
						}
						else
						{//0x
							jigyo1Row["C10"] = 0;
						}
					}

					//V­ÜÙMÇµ¶¬
					string c2 = "";
					// The label becomes "新設", "廃止" or both joined with "・", depending on which of
					// C13 and C14 equal 1, and stays empty when neither does.
					if ((byte)jigyo1Row["C13"] == 1)
					{
						c2 = "新設";
					}
					if ((byte)jigyo1Row["C14"] == 1)
					{
						c2 += (c2 != "" ? "・" + "廃止" : "廃止");
					}
					jigyo1Row["C2"] = c2;

					//ueEX^µ¶¬(s§{­Å]¨XZpp)
					string[] arrycode = jigyo1Row["C22"].ToString().Split('：');
					jigyo1Row["A_C5"] = shinkoufieldAttribute;
					if (shinkoufieldAttribute == FieldAttribute.Required && arrycode.Length > 1)
					{
						MasterFileLibrary mfl = new MasterFileLibrary();
						if (!mfl.IsExistCityCode(arrycode[0]))
						{
							//sTÌê¢ÆºÙàðζ
							jigyo1Row["C22"] = "";	//­CJIGYO1@22ÚGpfog
							jigyo1Row["C23"] = "";	//­CJIGYO1@23ÚGpfog
							D["X_eLTAX"].I = 0;
						}
						else
						{
							jigyo1Row["C5"] = mfl.GetSyukeiyouCityName(arrycode[0]);
						}
						
					}
					if (jigyo1Row["C22"].ToString() != string.Empty)
					{
						// arrycode was split before any clearing above, so C23 is only refreshed
						// when C22 still has text.
						jigyo1Row["C23"] = arrycode.Length > 0 ? arrycode[0] : "";
					}
					//~æÏSÊDK-WE
					if (arrycode.Length > 0)
					{
						MasterFileLibrary mfl = new MasterFileLibrary();
						MasterDB.TM_ADDR_NRow addr = mfl.GetTM_ADDR_NRow(arrycode[0]);
						if (addr != null)
						{
							// C24 joins a leading code, ADDR_KBN and ADDR_CD. The leading code is
							// SUM_ADDR_CD1 unless that is empty or "13999", in which case ADDR_CD
							// is used twice. C27 keeps SUM_ADDR_CD1 as is.
							jigyo1Row["C24"] = (addr.SUM_ADDR_CD1 != "" ? (addr.SUM_ADDR_CD1 == "13999" ? addr.ADDR_CD + addr.ADDR_KBN + addr.ADDR_CD : addr.SUM_ADDR_CD1 + addr.ADDR_KBN + addr.ADDR_CD) : addr.ADDR_CD + addr.ADDR_KBN + addr.ADDR_CD);
							jigyo1Row["C27"] = addr.SUM_ADDR_CD1;
						}
						else
						{
							jigyo1Row["C24"] = "";
							jigyo1Row["C27"] = "";
						}
					}
					else
					{
						jigyo1Row["C24"] = "";
						jigyo1Row["C27"] = "";
					}
					//«S[hæ¾
					jigyo1Row["C25"] = (jigyo1Row["C23"].ToString() != string.Empty ? 1 : 0);

					//VK^VKAIKAÌêÉSÊNxÌèú©ç¨yTzAIÚÌê ªúóÌêß¤
					int tempKikan = 0;
					// For C12 = 1 the row period's month difference is adjusted. It gets +1 when
					// the start day is 1 and the end is a month's last day, for example 11 becomes
					// 12. It gets −1 when the start day is not 1, the end is not a last day, and
					// the start day exceeds the end day by more than 1.
					if ((byte)jigyo1Row["C12"] == 1)
					{
						tempKikan = HojinUtility.CalculateDifferenceOfMonths(
							HojinUtility.ConvertToDateTime(jigyo1Row["C32"].ToString(), (int)jigyo1Row["C15"], (int)jigyo1Row["C16"], (int)jigyo1Row["C17"]),
							HojinUtility.ConvertToDateTime(jigyo1Row["C33"].ToString(), (int)jigyo1Row["C18"], (int)jigyo1Row["C19"], (int)jigyo1Row["C20"]));

						bool isLastDay;
						isLastDay = Utility.IsYMLastDay_Wareki(jigyo1Row["C33"].ToString(), 
							(int)jigyo1Row["C18"], (int)jigyo1Row["C19"], (int)jigyo1Row["C20"]);
						if (((int)jigyo1Row["C17"] == 1)
							& isLastDay)
						{
							//U¨U
							tempKikan += 1;
						}
						else if (((int)jigyo1Row["C17"]) != 1
							&& isLastDay == false
							&& ((int)jigyo1Row["C17"] > ((int)jigyo1Row["C20"] + 1)))
						{
							//U©ê¤U
							tempKikan -= 1;
						}

						// After adjustment a result of 0 counts as one month and a negative result
						// becomes 0; rows with C12 other than 1 store 0 in C26.
						if (tempKikan == 0)
						{
							tempKikan++;
						}
						else if (tempKikan < 0)
						{
							tempKikan = 0;
						}
					}
					jigyo1Row["C26"] = tempKikan;
					jigyo1Row.EndEdit();
				}
			}
			catch (Exception ex)	//ãOðsÁ
			{
                throw ex;
			}
		}

		#endregion

		/// <summary>
		/// s§{¬æ¾`FbN
		/// </summary>
		public static bool IsExistPrefecture(DataManager d_)
		{
			try
			{
				// True when any CJIGYO1 row has a non-empty C3; a failed lookup or filter, such as
				// a missing table, yields false.
				return (d_.T.Tables["CJIGYO1"].Select("C3 <> ''").Length > 0);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// s§{¬æ¾`FbN
		/// </summary>
		public static bool IsExistCity(DataManager d_)
		{
			try
			{
				// Stricter than IsExistPrefecture: C3 must also be neither '0' nor '48', the same
				// value as TOKYO_TOKU, and C5 must be non-empty; any exception again yields false.
				return (d_.T.Tables["CJIGYO1"].Select("C3 <> '' AND C3 <> '0' AND C3 <> '48' AND C5 <> ''").Length > 0);
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
