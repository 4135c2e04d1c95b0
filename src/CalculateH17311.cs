/*
 * Processes each row of table H173111. It converts date-style and 有/無 cells, then writes row
 * totals for two sets of three groups, keeping the decimal places of the inputs. GetDigits
 * measures the fractional width of each summed input string. ConvertToString then pads the
 * formatted total with zeros to the widest width found. Totals are written only where
 * Utility.DataFieldInputCheck passes for the target cell.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17311 : ICalculate
    {
        public string FormName { get { return "H17311"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (System.Data.DataRow dataRow_H17311 in D.T.Tables["H173111"].Rows)
                {
                    dataRow_H17311.BeginEdit();
                    // Utility.GengoNo of C3 goes to C2, and of C8 to C7.
                    for (int i = 0; i <= 1; i++)
                    {
                        dataRow_H17311[string.Format("C{0}", 2 + 5 * i)] = Utility.GengoNo(dataRow_H17311[string.Format("C{0}", 3 + 5 * i)].ToString());
                    }
                    // C13 and C15 hold 有/無 answers, coded 1 or 2, with 0 for anything else, into
                    // C12 and C14.
                    for (int i = 0; i <= 1; i++)
                    {
                        int outVal;
                        switch (dataRow_H17311[string.Format("C{0}", 13 + 2 * i)].ToString())
                        {
                            case "有":
                                outVal = 1;
                                break;
                            case "無":
                                outVal = 2;
                                break;
                            default:
                                outVal = 0;
                                break;
                        }
                        dataRow_H17311[string.Format("C{0}", 12 + 2 * i)] = outVal;
                    }
                    // For groups i = 0..2, C399, C499 and C599 each sum the eleven cells
                    // C301+100i..C311+100i plus C398+100i. For example, i = 1 gives C499 from
                    // C401..C411 and C498.
                    for (int i = 0; i <= 2; i++)
                    {
                        string cellName_1 = string.Format("C{0}", 399 + 100 * i);
                        if (Utility.DataFieldInputCheck(dataRow_H17311, cellName_1))
                        {
                            decimal value = 0;
                            int decimalSiteiketa = 0;
                            for (int j = 1; j <= 11; j++)
                            {
                                string valueStr = dataRow_H17311[string.Format("C{0}", 300 + j + 100 * i)].ToString();
                                value += HojinUtility.ConvDeci(valueStr);
                                decimalSiteiketa = Math.Max(decimalSiteiketa, GetDigits(valueStr));
                            }
                            {
                                string valueStr = dataRow_H17311[string.Format("C{0}", 398 + 100 * i)].ToString();
                                value += HojinUtility.ConvDeci(valueStr);
                                decimalSiteiketa = Math.Max(decimalSiteiketa, GetDigits(valueStr));
                            }
                            dataRow_H17311[cellName_1] = ConvertToString(value, decimalSiteiketa);
                        }
                    }
                    // Second set of groups: C899, C999 and C1099 each sum C801+100i..C811+100i,
                    // with no extra 98 cell.
                    for (int i = 0; i <= 2; i++)
                    {
                        string cellName_1 = string.Format("C{0}", 899 + 100 * i);
                        if (Utility.DataFieldInputCheck(dataRow_H17311, cellName_1))
                        {
                            decimal value = 0;
                            int decimalSiteiketa = 0;
                            for (int j = 1; j <= 11; j++)
                            {
                                string valueStr = dataRow_H17311[string.Format("C{0}", 800 + j + 100 * i)].ToString();
                                value += HojinUtility.ConvDeci(valueStr);
                                decimalSiteiketa = Math.Max(decimalSiteiketa, GetDigits(valueStr));
                            }
                            dataRow_H17311[cellName_1] = ConvertToString(value, decimalSiteiketa);
                        }
                    }
                    dataRow_H17311.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Counts the characters from the decimal point to the end, including the point: "1.25"
        /// gives 3 and "12" gives 0. ".5" also gives 0, because an index of 0 is rejected.
        /// </summary>
        private int GetDigits(string valueStr)
        {
            var pointIdx = valueStr.IndexOf(".");
            if (pointIdx <= 0)
            {
                return 0;
            }
            return valueStr.Length - pointIdx;
        }

        private string ConvertToString(decimal value, int digits)
        {
            // An empty result is returned unchanged, and no padding is done when no input had a
            // decimal point.
            string ret = HojinUtility.ConvertHoweverIfZeroBlank(value);
            //桁数の調整
            if (ret != "" && digits > 0)
            {
                string ints, decimals;
                //小数点のインデックスを取得
                var idx = ret.IndexOf(".");
                if (idx > 0)
                {
                    ints = ret.Substring(0, idx);
                    decimals = ret.Substring(idx);
                }
                else
                {
                    ints = ret;
                    // A whole-number result gets a bare point, so that the padding can add zeros
                    // after it.
                    decimals = ".";
                }
                //指定桁数まで0を挿入する
                decimals = decimals.PadRight(digits, '0');
                // The padded width counts the point, matching GetDigits: ret "3" with digits 3
                // becomes "3.00". A fractional part already longer than digits is left as it is.
                ret = ints + decimals;
            }
            return ret;
        }
    }
}
