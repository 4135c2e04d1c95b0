/*
 * Fills the derived columns of each row in the H090201 table in place. Per row it converts three
 * text columns through Utility.GengoNo and builds four subtotals. It then works three parallel
 * grids (the 400s, 600s and 800s columns) of row balances and column totals, and chains C17
 * through C30 and the C656–C699 block into the closing C1001 and C1061 figures. Every step reads
 * columns written earlier in the same row, so statements must keep their order. A gated column
 * keeps its stored value when Utility.DataFieldInputCheck fails, and that value is then used
 * downstream.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{

    public class CalculateH09020 : ICalculate
    {
        public string FormName => "H09020";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow R in D.T.Tables["H090201"].Rows)
                {
                    R.BeginEdit();
                    // There are two passes: i = 0 writes C2 from C3 and i = 1 writes C7 from C8.
                    // C12 falls outside the stride of 5, so it is set separately.
                    for (int i = 0; i < 2; i++)
                    {
                        R[string.Format("C{0}", 2 + 5 * i)] = Utility.GengoNo(R[string.Format("C{0}", 3 + 5 * i)].ToString());
                    }
                    R["C12"] = Utility.GengoNo(R["C13"].ToString());
                    if (Utility.DataFieldInputCheck(R, "C139")) R["C139"] = (decimal)R["C122"] + (decimal)R["C123"] + (decimal)R["C124"] + (decimal)R["C125"] + (decimal)R["C126"] + (decimal)R["C127"];
                    if (Utility.DataFieldInputCheck(R, "C159")) R["C159"] = (decimal)R["C142"] + (decimal)R["C143"] + (decimal)R["C144"] + (decimal)R["C145"] + (decimal)R["C146"];
                    if (Utility.DataFieldInputCheck(R, "C239")) R["C239"] = (decimal)R["C221"] + (decimal)R["C222"] + (decimal)R["C223"] + (decimal)R["C224"] + (decimal)R["C225"];
                    if (Utility.DataFieldInputCheck(R, "C259")) R["C259"] = (decimal)R["C241"] + (decimal)R["C242"] + (decimal)R["C243"] + (decimal)R["C244"];
                    // C261 and C281 use the subtotals C139, C159, C239 and C259 just above,
                    // whether those were recomputed or kept from input.
                    R["C261"] = (decimal)R["C121"] + (decimal)R["C139"] - (decimal)R["C239"];
                    R["C281"] = (decimal)R["C141"] + (decimal)R["C159"] - (decimal)R["C259"];
                    R["C404"] = (decimal)R["C401"] - (decimal)R["C402"] - (decimal)R["C403"];
                    R["C424"] = (decimal)R["C421"] - (decimal)R["C422"] - (decimal)R["C423"];
                    R["C444"] = (decimal)R["C441"] - (decimal)R["C442"] - (decimal)R["C443"];
                    // These are the column totals of the row blocks 401–403, 421–423 and 441–443.
                    // C464 then applies the row-balance formula to those totals, so it equals C404
                    // + C424 + C444.
                    R["C461"] = (decimal)R["C401"] + (decimal)R["C421"] + (decimal)R["C441"];
                    R["C462"] = (decimal)R["C402"] + (decimal)R["C422"] + (decimal)R["C442"];
                    R["C463"] = (decimal)R["C403"] + (decimal)R["C423"] + (decimal)R["C443"];
                    R["C464"] = (decimal)R["C461"] - (decimal)R["C462"] - (decimal)R["C463"];
                    if (Utility.DataFieldInputCheck(R, "C638")) R["C638"] = (decimal)R["C621"] + (decimal)R["C622"] + (decimal)R["C623"] + (decimal)R["C624"] + (decimal)R["C636"] + (decimal)R["C637"];
                    R["C804"] = (decimal)R["C801"] - (decimal)R["C802"] - (decimal)R["C803"];
                    R["C824"] = (decimal)R["C821"] - (decimal)R["C822"] - (decimal)R["C823"];
                    R["C844"] = (decimal)R["C841"] - (decimal)R["C842"] - (decimal)R["C843"];
                    R["C861"] = (decimal)R["C801"] + (decimal)R["C821"] + (decimal)R["C841"];
                    R["C862"] = (decimal)R["C802"] + (decimal)R["C822"] + (decimal)R["C842"];
                    R["C863"] = (decimal)R["C803"] + (decimal)R["C823"] + (decimal)R["C843"];
                    R["C864"] = (decimal)R["C861"] - (decimal)R["C862"] - (decimal)R["C863"];
                    if (Utility.DataFieldInputCheck(R, "C17"))
                        R["C17"] = Utility.NegativeToZero((decimal)R["C239"] - (decimal)R["C121"] - (decimal)R["C139"]);
                    if (Utility.DataFieldInputCheck(R, "C18"))
                        R["C18"] = (decimal)R["C404"] + (decimal)R["C424"] + (decimal)R["C638"] - (decimal)R["C804"] - (decimal)R["C824"];
                    if (Utility.DataFieldInputCheck(R, "C19"))
                        R["C19"] = (decimal)R["C18"] < 0 ? (decimal)R["C17"] : Utility.NegativeToZero((decimal)R["C17"] - (decimal)R["C18"]);
                    R["C26"] = (decimal)R["C24"] + (decimal)R["C25"];
                    if (Utility.DataFieldInputCheck(R, "C20"))
                        R["C20"] = Utility.NegativeToZero((decimal)R["C121"] + (decimal)R["C139"] - (decimal)R["C239"]);
                    if (Utility.DataFieldInputCheck(R, "C21"))
                        R["C21"] = (decimal)R["C26"];
                    // C22 is the smaller of C20 and C21. C23 is C19 less C22 with no clamp, so it
                    // can go negative: C19 = 40 and C22 = 70 gives -30.
                    R["C22"] = Math.Min((decimal)R["C20"], (decimal)R["C21"]);
                    R["C23"] = (decimal)R["C19"] - (decimal)R["C22"];
                    R["C27"] = (decimal)R["C19"];
                    R["C28"] = (decimal)R["C22"];
                    R["C30"] = (decimal)R["C26"] + (decimal)R["C27"] - (decimal)R["C28"] + (decimal)R["C29"];
                    // C262 and C282 both copy C23, and C263 and C283 add them to C261 and C281, so
                    // C23 must be final before these lines.
                    R["C262"] = (decimal)R["C23"];
                    R["C282"] = (decimal)R["C23"];
                    R["C263"] = (decimal)R["C261"] + (decimal)R["C262"];
                    R["C283"] = (decimal)R["C281"] + (decimal)R["C282"];
                    // C656, C676 and C677 carry C22, C19 and C141 into the 600s grid. They must be
                    // set before the C658 and C678 sums that include them.
                    if (Utility.DataFieldInputCheck(R, "C656"))
                        R["C656"] = (decimal)R["C22"];
                    if (Utility.DataFieldInputCheck(R, "C676"))
                        R["C676"] = (decimal)R["C19"];
                    if (Utility.DataFieldInputCheck(R, "C677"))
                        R["C677"] = (decimal)R["C141"];
                    if (Utility.DataFieldInputCheck(R, "C658"))
                        R["C658"] = (decimal)R["C641"] + (decimal)R["C642"] + (decimal)R["C643"] + (decimal)R["C644"] + (decimal)R["C656"];
                    if (Utility.DataFieldInputCheck(R, "C678"))
                        R["C678"] = (decimal)R["C661"] + (decimal)R["C662"] + (decimal)R["C663"] + (decimal)R["C664"] + (decimal)R["C676"] + (decimal)R["C677"];
                    R["C681"] = (decimal)R["C621"] - (decimal)R["C641"] + (decimal)R["C661"];
                    R["C682"] = (decimal)R["C622"] - (decimal)R["C642"] + (decimal)R["C662"];
                    R["C683"] = (decimal)R["C623"] - (decimal)R["C643"] + (decimal)R["C663"];
                    R["C684"] = (decimal)R["C624"] - (decimal)R["C644"] + (decimal)R["C664"];
                    R["C696"] = (decimal)R["C636"] - (decimal)R["C656"] + (decimal)R["C676"];
                    R["C697"] = (decimal)R["C637"] + (decimal)R["C677"];
                    R["C698"] = (decimal)R["C638"] - (decimal)R["C658"] + (decimal)R["C678"];
                    // C639, C659 and C679 are read but not written in this method, so their values
                    // come from the row as loaded.
                    R["C699"] = (decimal)R["C639"] - (decimal)R["C659"] + (decimal)R["C679"];
                    // C1001 and C1061 combine the first-block balances, the 600s totals and C639
                    // or C699, less the 800s balances; both need every earlier step done.
                    R["C1001"] = (decimal)R["C404"] + (decimal)R["C638"] + (decimal)R["C639"] - (decimal)R["C804"];
                    R["C1061"] = (decimal)R["C464"] + (decimal)R["C698"] + (decimal)R["C699"] - (decimal)R["C864"];
                    R.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
