/*
 * Locks the attached schedule's fields: one scalar field becomes non-editable, then every row of
 * table HT00341 gets attributes on three columns and its C24 value reset to zero.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hojin37
{
    public partial class ConvertChukan
    {
        public static void FuhyoProc(Lambda.DataManager D)
        {
            try
            {
                D["HT0034_T_1_1_7"].A = FieldAttribute.NonEdit;

                foreach (DataRow r in D.T.Tables["HT00341"].Rows)
                {
                    // BeginEdit and EndEdit batch the four assignments so the row's changes are
                    // committed together.
                    r.BeginEdit();
                    r["A_C39"] = Lambda.FieldAttribute.NonEdit;
                    r["A_C24"] = Lambda.FieldAttribute.Shou;
                    r["A_C26"] = Lambda.FieldAttribute.NonEdit;
                    // C24 is zeroed in the same edit that sets its attribute to Shou.
                    r["C24"] = 0;
                    r.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
