/*
 * Marks one field and three attribute columns of every row in table HT00341 as output, and zeroes
 * C24 in each row, wrapping any failure in a LambdaException.
 */
using System;
using System.Data;

using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public partial class ConvertKurikoshi
    {
        public static void FuhyoProc(DataManager D) {

            try {
                // 異動額を計算の用設定
                D["HT0034_T_1_1_7"].A = FieldAttribute.OUT1;

                // 当期シートの繰越額をクリア
                foreach (DataRow Row in D.T.Tables["HT00341"].Rows)
                {
                    // BeginEdit defers the row's change events until EndEdit, so the four
                    // assignments apply as one edit.
                    Row.BeginEdit();
                    Row["A_C39"] = FieldAttribute.OUT1;
                    Row["A_C24"] = FieldAttribute.OUT2;
                    Row["A_C26"] = FieldAttribute.OUT1;
                    Row["C24"] = 0;
                    Row.EndEdit();
                }
            }
            catch (Exception e) {
                // A missing HT00341 table also ends up here, since Tables returns null for an
                // unknown name; the original exception is kept as the inner exception.
                throw new LambdaException("データ変換エラー <ConvertKurikoshi>", e);
            }
        }
    }
}
