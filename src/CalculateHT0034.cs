/*
 * Recomputes the HT0034 form. For each HT00341 row it clamps a negative C25 to 0 and, when
 * DataFieldInputCheck allows, fills C39 with wrapped text for the C38 code. It also converts era
 * texts through GengoNo, computes C26 from the method label in C44, and codes the C42 and C27
 * labels. After the rows, it sets header field T_1_1_11 as a difference and derives two ratios
 * from it, each guarded against division by zero.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Hand.Fendevio.GenkaData;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateHT0034 : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName { get { return "HT0034"; } }
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {

            try
            {
                ClearFields(D);

                for (int i = 0; i < D.T.Tables["HT00341"].Rows.Count; i++)
                {

                    DataRow drow = D.T.Tables["HT00341"].Rows[i];

                    drow.BeginEdit();

                    // The (int) unboxing requires C25 to hold an int. Clamping it here keeps the
                    // rates used for C26 below from being negative.
                    if((int)drow["C25"]<0)
                    {
                    	drow["C25"] = 0;
                    }


                    // C8
                    if (Lambda.Utility.DataFieldInputCheck(drow, "C39"))
                    {
                        // 文字列関連
                        {
						// Codes without text give an empty string, so C39 becomes empty.
						string s1 = GetTextBasedOnC38(drow["C38"].ToString());
						
						drow["C39"] = FormatC39(s1);
					}
                    }

                    //C12
                    drow["C13"] = Lambda.Utility.GengoNo(drow["C36"].ToString());

                    //C16
                    drow["C17"] = Lambda.Utility.GengoNo(drow["C37"].ToString());

                    // C24
                    if (Lambda.Utility.DataFieldInputCheck(drow, "C26"))
                    {
                        // Example: "特別償却" with C22 = 1,000,000 and C25 = 30 gives 1,000,000 × 30 /
                        // 100 = 300,000, passed to RoundDown with 0 digits. "即時償却" takes a plain
                        // difference with no rounding.
                        switch (drow["C44"].ToString())
                        {
                            case "特別償却":
                                drow["C26"] = Lambda.Utility.RoundDown((decimal)drow["C22"] * Convert.ToInt32(drow["C25"]) / 100,0);
                                break;
                            case "割増償却":
                                drow["C26"] = Lambda.Utility.RoundDown((decimal)drow["C24"] * Convert.ToInt32(drow["C25"]) / 100,0);
                                break;
                            case "即時償却":
                                drow["C26"] = (decimal)drow["C22"] - (decimal)drow["C24"];
                                break;
                            default:
                                drow["C26"] = 0;
                                break;
                        }
                    }
                    // C36
                    drow["C46"] = Lambda.Utility.GengoNo(drow["C47"].ToString());

                    // C42
                    drow["C52"] = Lambda.Utility.GengoNo(drow["C53"].ToString());

                    // C48
                    drow["C59"] = Lambda.Utility.GengoNo(drow["C60"].ToString());

                   

                    {
						int i1 = 0;
						
						switch (drow["C42"].ToString())
						{
							case "措置法": i1 = 1;
								break;
							case "震災特例法": i1 = 2;
								break;
							default:  i1 = 0;
								break;
						}
						
						drow["C41"] = i1;
					}

                     {
						int i1 = 0;
						
						// The first label contains a full-width space and must match exactly.
						switch (drow["C27"].ToString())
						{
							case "償　却": i1 = 1;
								break;
							case "準備金": i1 = 2;
								break;
							default:  i1 = 0;
								break;
						}
						
						drow["C35"] = i1;
					}

                    drow.EndEdit();
                }

                //表19
                D["HT0034_T_1_1_11"].C = D["HT0034_T_1_1_1"].C - D["HT0034_T_1_1_10"].C;

                //表20
                D["HT0034_T_1_1_4"].C = D["HT0034_T_1_4_1"].C;
                {
					decimal i1 = D["HT0034_T_1_1_11"].C;
					
					// Example: T_1_1_4 = 500 and T_1_1_11 = 2000 give 25, passed to RoundDown with
					// -3 as its digit argument. T_1_1_11 = 0 gives 0.
					D["HT0034_T_1_1_6"].C = i1 != 0 ? Lambda.Utility.RoundDown((D["HT0034_T_1_1_4"].C / i1)*100,-3) : 0;
				}

                //表21
                D["HT0034_T_1_4_5"].C =   D["HT0034_T_1_4_1"].C 
														+ D["HT0034_T_1_4_2"].C 
														+ D["HT0034_T_1_4_3"].C 
														+ D["HT0034_T_1_4_4"].C 
														+ D["HT0034_T_1_4_6"].C 
														+ D["HT0034_T_1_4_7"].C 
														+ D["HT0034_T_1_4_8"].C;

                // T_1_4_5 is left out of its own sum above, so it is copied here only after the
                // sum is complete.
                D["HT0034_T_1_1_7"].C = D["HT0034_T_1_4_5"].C;

                {
					decimal i1 = D["HT0034_T_1_1_11"].C;
					
					D["HT0034_T_1_1_9"].C = i1 != 0 ? Lambda.Utility.RoundDown((D["HT0034_T_1_1_7"].C / i1)*100,-3) : 0;
				}


            }
            catch (Exception ex_)
            { throw ex_; }
        }

        // C38相当のコードはCalculate内では実装っぽいが帳票ごとにそれっぽい値になるはずなのでメソッドにしてみた
        private string GetTextBasedOnC38(string value)
        {
        	// The order of the cases does not matter. Codes 1, 20, 21 and 24, and any unknown
        	// code, return an empty string.
        	switch(value)
        	{
        		case "2": return "中小企業者等が取得した機械等の特別償却";
        		case "3": return "国家戦略特別区域における機械等の特別償却";
        		case "4": return "国際戦略総合特別区域における機械等の特別償却";
        		case "5": return "地域経済牽引事業の促進区域内における特定事業用機械等の特別償却";
        		case "6": return "地方活力向上地域等における特定建物等の特別償却";
        		case "7": return "中小企業者等が取得した特定経営力向上設備等の特別償却";
        		case "8": return "認定特定高度情報通信技術活用設備の特別償却";
        		case "9": return "情報技術事業適応設備、事業適応繰延資産又は生産工程効率化等設備の特別償却";
        		case "10": return "特定船舶の特別償却";
        		case "11": return "港湾隣接地域における技術基準適合施設の特別償却";
        		case "12": return "被災代替資産等の特別償却";
        		case "13": return "関西文化学術研究都市の文化学術研究地区における文化学術研究施設の特別償却";
        		case "14": return "特定事業継続力強化設備等の特別償却";
        		case "15": return "共同利用施設の特別償却";
        		case "16": return "環境負荷低減事業活動用資産等の特別償却";
        		case "35": return "生産方式革新事業活動用資産等の特別償却";
        		case "17": return "特定地域における工業用機械等の特別償却";
        		case "18": return "特定地域における産業振興機械等の割増償却";
        		case "19": return "医療用機器等の特別償却";
        		case "22": return "事業再編計画の認定を受けた場合の事業再編促進機械等の割増償却";
        		case "23": return "輸出事業用資産の割増償却";
        		case "25": return "特定都市再生建築物の割増償却";
        		case "26": return "倉庫用建物等の割増償却";
        		case "27": return "特定復興産業集積区域における機械等の特別償却";
        		case "28": return "企業立地促進区域等における機械等の特別償却";
        		case "29": return "避難解除区域等における機械等の特別償却";
        		case "30": return "特定復興産業集積区域における開発研究用資産の特別償却";
        		case "31": return "新産業創出等推進事業促進区域における開発研究用資産の特別償却";
        		case "32": return "被災代替船舶又は被災代替資産等の特別償却";
        		case "33": return "被災者向け優良賃貸住宅の割増償却";
        		case "34": return "新たに創設された特別償却又は割増償却の名称";
                default: return "";
        	}
        }

        // C39への文字列の出力
        private string FormatC39(string text)
	    {
	        // Widths are counted in units: characters matching the regex (printable ASCII and the
	        // half-width katakana range) count 1, and all others count 2. Each line holds at most
	        // 40 units.
	        int maxCharsPerLine = 40;
	        Regex halfWidthRegex = new Regex(@"^[\u0020-\u007E\uFF61-\uFF9F]+$");
	        StringBuilder formattedText = new StringBuilder();
	        int currentLineLength = 0;
	
	        foreach (char c in text)
	        {
	            int charWidth = halfWidthRegex.IsMatch(c.ToString()) ? 1 : 2;
	            // Example: after 19 full-width characters (38 units), a full-width character
	            // reaches exactly 40 and is followed by a line break. After 39 units, a full-width
	            // character would reach 41, so it starts the next line instead.
	            if (currentLineLength + charWidth < maxCharsPerLine)
	            {
	                formattedText.Append(c);
	                currentLineLength += charWidth;
	            }
	            else if (currentLineLength + charWidth == maxCharsPerLine)
	            {
	                formattedText.Append(c);
	                formattedText.Append(Environment.NewLine);
	                currentLineLength = 0;
	            }
	            else
	            {
	                formattedText.Append(Environment.NewLine);
	                formattedText.Append(c);
	                currentLineLength = charWidth;
	            }
	        }
	
	        // The trim removes the break left when the text ends exactly at 40 units. An empty
	        // input returns an empty string.
	        return formattedText.ToString().TrimEnd('\r', '\n');
	    }

		private void ClearFields(Lambda.DataManager D_)
		{
		}
    }
}
