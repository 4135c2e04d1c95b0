/*
 * Recomputes the H12100 form in the DataManager. Twenty header fields are each converted with
 * Utility.GengoNo into the field just before them. Every row of table H121001 gets its derived
 * columns filled. Seventeen columns are summed across rows into H12100_T_2_1_1 to _17.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>課税標準額算定書</summary>
    public class CalculateH12100 : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "H12100"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                int[] jigyoNengoIntArray = new int[20];
                // Steps by five per entry: i = 0 reads _2 and writes _1, and i = 19 reads _97 and
                // writes _96.
                for (int i = 0; i < jigyoNengoIntArray.Length; i++)
                {
                    jigyoNengoIntArray[i] = Utility.GengoNo(D[
                        string.Format("H12100_T_1_1_{0}", (object)(2 + (i * 5)))].S);

                    D[
                        string.Format("H12100_T_1_1_{0}", (object)(1 + (i * 5)))].I = jigyoNengoIntArray[i];
                }


                decimal[] syukeiAry = new decimal[17];
                
                // Each (decimal) cast unboxes the cell, so every column read here must hold a
                // decimal; a DBNull or any other type throws.
                foreach (System.Data.DataRow dr in D.T.Tables["H121001"].Rows)
                {
                    // BeginEdit holds the row's change events and constraint checks until EndEdit,
                    // so the column writes land together.
                    dr.BeginEdit();
                    
                    dr["C5"] = (decimal)dr["C3"] + (decimal)dr["C4"];
                    dr["C6"] = (decimal)dr["C2"] - (decimal)dr["C5"];

                    // C11 is rewritten only when DataFieldInputCheck returns true; otherwise its
                    // stored value feeds C12.
                    if (Utility.DataFieldInputCheck(dr, "C11"))
					{
						dr["C11"] = Utility.RoundDown(((decimal)dr["C8"] * (decimal)dr["C10"]), 0);
					}

                    dr["C12"] = (decimal)dr["C7"] - (decimal)dr["C11"];
                    // Since C12 = C7 − C11, this equals C6 + C11, so C11 must be settled before
                    // both lines.
                    dr["C13"] = (decimal)dr["C6"] + (decimal)dr["C7"] - (decimal)dr["C12"];

                    if (Utility.DataFieldInputCheck(dr, "C25"))
					{
						// Example: C8 = 10000 with form field _201 = 5 gives 10000 × 5 / 100 = 500
						// before RoundDown.
						dr["C25"] = Utility.RoundDown(((decimal)dr["C8"] * (decimal)D["H12100_T_1_1_201"].I) / 100, 0);
					}

                    dr["C26"] = (decimal)dr["C13"] - (decimal)dr["C25"];
                    dr["C27"] = Math.Min((decimal)dr["C14"], (decimal)dr["C26"]);
                    dr["C28"] = (decimal)dr["C12"] + (decimal)dr["C27"];
                    dr["C29"] = ((decimal)dr["C6"] + (decimal)dr["C7"]) - (decimal)dr["C28"];
                    dr["C31"] = (decimal)dr["C30"] - (decimal)dr["C29"];
                    dr["C33"] = (decimal)dr["C12"] + (decimal)dr["C32"];

                    // Totals are taken after this row's derived columns are written; C24, C32 and
                    // C34 are summed as stored.
                    syukeiAry[0] += (decimal)dr["C2"];
                    syukeiAry[1] += (decimal)dr["C3"];
                    syukeiAry[2] += (decimal)dr["C4"];
                    syukeiAry[3] += (decimal)dr["C5"];
                    syukeiAry[4] += (decimal)dr["C6"];
                    syukeiAry[5] += (decimal)dr["C7"];
                    syukeiAry[6] += (decimal)dr["C12"];
                    syukeiAry[7] += (decimal)dr["C13"];
                    syukeiAry[8] += (decimal)dr["C24"];
                    syukeiAry[9] += (decimal)dr["C27"];
                    syukeiAry[10] += (decimal)dr["C28"];
                    syukeiAry[11] += (decimal)dr["C29"];
                    syukeiAry[12] += (decimal)dr["C30"];
                    syukeiAry[13] += (decimal)dr["C31"];
                    syukeiAry[14] += (decimal)dr["C32"];
                    syukeiAry[15] += (decimal)dr["C33"];
                    syukeiAry[16] += (decimal)dr["C34"];

                    dr.EndEdit();
                }


                // syukeiAry[i] goes to H12100_T_2_1_{i+1}: index 0 (C2) goes to _1 and index 8
                // (C24) goes to _9. With no rows, all seventeen totals are 0.
                for (int i = 0; i < syukeiAry.Length; i++)
                {
                    D[
                        string.Format("H12100_T_2_1_{0}", (object)(1 + (i)))].C = syukeiAry[i];
                }

            }
            catch (Exception e) { throw e; }
        }

        /// <summary>計算処理</summary>
        public CalculateH12100()
        {
        }
    }
}
