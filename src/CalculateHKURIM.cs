/*
 * Assembles form HKURIM by copying values already held in D for H07010, HSINS1 and HSINS2, then
 * deriving four codes and one total. The text fields 101–104 must be copied before the loop turns
 * them into codes in fields 1, 5, 9 and 13. The results reflect whatever HSINS1 and HSINS2 contain
 * when this runs.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 欠損金の繰戻し
    /// </summary>
    public class CalculateHKURIM : ICalculate
    {
        #region プロパティ
        public string FormName
        {
            get
            {
                return "HKURIM";
            }
        }
        #endregion


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {

                D["HKURIM_T_1_1_1"].C = D["H07010_T_3_3_21"].C;

                // HSINS1 fills 101, 2–4, 102 and 6–8, and HSINS2 fills 103, 10–12, 104 and 14–16.
                D["HKURIM_T_1_2_101"].S = D["HSINS1_T_1_1_24"].S;
                D["HKURIM_T_1_2_2"].I = D["HSINS1_T_1_1_14"].I;
                D["HKURIM_T_1_2_3"].I = D["HSINS1_T_1_1_15"].I;
                D["HKURIM_T_1_2_4"].I = D["HSINS1_T_1_1_16"].I;
                D["HKURIM_T_1_2_102"].S = D["HSINS1_T_1_1_25"].S;
                D["HKURIM_T_1_2_6"].I = D["HSINS1_T_1_1_18"].I;
                D["HKURIM_T_1_2_7"].I = D["HSINS1_T_1_1_19"].I;
                D["HKURIM_T_1_2_8"].I = D["HSINS1_T_1_1_20"].I;
                D["HKURIM_T_1_2_103"].S = D["HSINS2_T_1_1_24"].S;
                D["HKURIM_T_1_2_10"].I = D["HSINS2_T_1_1_14"].I;
                D["HKURIM_T_1_2_11"].I = D["HSINS2_T_1_1_15"].I;
                D["HKURIM_T_1_2_12"].I = D["HSINS2_T_1_1_16"].I;
                D["HKURIM_T_1_2_104"].S = D["HSINS2_T_1_1_25"].S;
                D["HKURIM_T_1_2_14"].I = D["HSINS2_T_1_1_18"].I;
                D["HKURIM_T_1_2_15"].I = D["HSINS2_T_1_1_19"].I;
                D["HKURIM_T_1_2_16"].I = D["HSINS2_T_1_1_20"].I;

                for (int i = 0; i <= 3; i++)
                {
                    // i = 0 writes field 1 from 101, and i = 3 writes field 13 from 104.
                    D[string.Format("HKURIM_T_1_2_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[string.Format("HKURIM_T_1_2_{0}", 101 + i)].S);
                }

                D["HKURIM_T_1_3_1"].C = D["HSINS1_T_2_1_2"].C;
                D["HKURIM_T_1_3_2"].C = D["HSINS2_T_2_1_2"].C;

                // Sum of the two T_2_1_2 amounts just copied from HSINS1 and HSINS2.
                D["HKURIM_T_1_1_2"].C = D["HKURIM_T_1_3_1"].C + D["HKURIM_T_1_3_2"].C;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
