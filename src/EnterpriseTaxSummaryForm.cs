/*
 * Fills the C06430 summary fields from rows of table CJIGYO1 whose C3 code is 48 or 49, read in
 * VIEWIDX order. Every field is reset first. A three-state scan then takes the first matching row
 * as the main business and the next code-49 row as the second named item. It counts any code-49
 * rows after those two.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
  /// <summary>
  /// C06430_1 の計算
  /// </summary>
  public class EnterpriseTaxSummaryForm : ICalculate {
    /// <summary>
    /// 帳票名
    /// </summary>
    public string FormName {
      get {
        return "C06430";
      }
    }

    /// <summary>
    /// 算式を実装
    /// </summary>
    /// <param name="D">データ操作</param>
    /// <param name="eventArgs_">イベントの引数</param>
    public void Calculate(DataManager D, EventArgs eventArgs_) {
      try {
        #region ◆１業種と値の設定◆

        // Resetting before the scan means an empty selection leaves blank text and zero values.
        D["C06430_T_1_1_1"].S = "";

        //▼２商品（製品）名
        D["C06430_T_1_2_1"].C = 0;

        //▼３軽減税率対象品
        D["C06430_T_1_2_2"].C = 0;

        //▼４商品（製品）名
        D["C06430_T_1_2_3"].SS = "";

        //▼５軽減税率対象品
        D["C06430_T_1_2_4"].C = 0;

        //▼６商品（製品）名
        D["C06430_T_1_2_5"].SS = "";

        D["C06430_T_1_2_6"].C = 0;


        DataRow[] imgrows;
        int iIGYOs = 0;
        int iTARGET = 0;
        //▼「48」「49」を基に例示用の情報を収集
        imgrows = D.T.Tables["CJIGYO1"].Select("(C3 = '48') or (C3 = '49')", "VIEWIDX");

        // Example with codes 48, 49, 49, 49: row 1 fills the main fields and sets the 48 flag, row
        // 2 fills the second item, and rows 3 and 4 make iTARGET 2.
        for (int i = 0; i < imgrows.Length; i++)
        {
          switch (iIGYOs)
          {
            // The first row is taken whatever its code. The unboxing casts need C8 to hold an int
            // and C26 a decimal; any other stored type, or DBNull, throws InvalidCastException.
            case 0: //別表六(二)に反映されている事業かどうか
              D["C06430_T_1_1_1"].S = imgrows[i]["C6"].ToString().Replace("\r", "").Replace("\n", "");
              D["C06430_T_1_2_1"].C = (int)imgrows[i]["C8"];
              if ((imgrows[i]["C3"].ToString() == "48")) //「48」軽減税率 有
              {
                D["C06430_T_1_2_2"].C = 1;
              }

              D["C06430_T_1_2_6"].C = (decimal)imgrows[i]["C26"];

              iIGYOs = 1;
              break;

            // Code-48 rows are skipped here, so the state stays 1 until a code-49 row appears.
            case 1: //１で設定した事業 以外の事業を検索
              if ((imgrows[i]["C3"].ToString() == "49"))//索引「49」別表六(二)に反映されているかどうか
              {
                D["C06430_T_1_2_3"].S = imgrows[i]["C1"].ToString();
                D["C06430_T_1_2_5"].S = imgrows[i]["C6"].ToString().Replace("\r", "").Replace("\n", "");
                iIGYOs = 2;

              }
              break;

            case 2://残りの索引「49」の事業を数える
              if ((imgrows[i]["C3"].ToString() == "49"))
              {
                iTARGET += 1;
              }
              break;
            default:
              break;
          }
        }

        //▼7 商品（製品）名の事業数
        D["C06430_T_1_2_4"].C = iTARGET;

        #endregion
        }
      catch (Exception E) {
        throw E;
      }
    }
  }
}
