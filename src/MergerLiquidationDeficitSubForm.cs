/*
 * Derives code and total columns for every row of table C061211, inside a BeginEdit and EndEdit
 * pair per row. Text columns go through Utility.GengoNo into the column one number below. Fixed
 * label strings become integer codes, and amount columns are totalled or combined position by
 * position. Each position-wise result is stored only when Utility.DataFieldInputCheck accepts its
 * target column; otherwise the prior value is kept and summed. Differences are computed before the
 * minimums and totals that read them.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
  /// <summary>
  /// C06121 の計算
  /// </summary>
  public class MergerLiquidationDeficitSubForm : ICalculate {
    /// <summary>
    /// 帳票名
    /// </summary>
    public string FormName {
      get {
        return "C06121";
      }
    }

    /// <summary>
    /// 算式を実装
    /// </summary>
    /// <param name="D">データ操作</param>
    /// <param name="eventArgs_">イベントの引数</param>
    public void Calculate(DataManager D, EventArgs eventArgs_) {
      try {
        foreach (DataRow DR in D.T.Tables["C061211"].Rows) {
          DR.BeginEdit();

          // 営業年度開始
          DR["C3"] = Utility.GengoNo(DR["C4"].ToString());

          // 事業年度
          for (int i = 0; i <= 19; i++) {
            // Each five-column block gets its first column from its second. For example, i = 0
            // writes C101 from C102 and C301 from C302; i = 19 reaches C196 and C396.
            DR[string.Format("C{0}", 101 + (i * 5))] = Utility.GengoNo(DR[string.Format("C{0}", 102 + (i * 5))].ToString());
            DR[string.Format("C{0}", 301 + (i * 5))] = Utility.GengoNo(DR[string.Format("C{0}", 302 + (i * 5))].ToString());
          }
          // 特定資産に係る〜
          for (int i = 0; i <= 1; i++) {
            for (int j = 0; j <= 9; j++) {
              // The offset i * 200 selects label set C221 to C230 or C421 to C430, and each code
              // goes 1000 higher. For example, C228 writes C1228. Unmatched or empty text becomes
              // 0.
              switch (DR[string.Format("C{0}", 221 + (i * 200) + j)].ToString()) {
                  case "欠損金額等":
                    DR[string.Format("C{0}", 1221 + (i * 200) + j)] = 1;
                    break;
                  case "災害損失欠損金額":
                    DR[string.Format("C{0}", 1221 + (i * 200) + j)] = 2;
                    break;
                  default:
                    DR[string.Format("C{0}", 1221 + (i * 200) + j)] = 0;
                    break;
              }
            }
          }

          // 閉鎖年度
          DR["C14"] = Utility.GengoNo(DR["C15"].ToString());
          DR["C19"] = Utility.GengoNo(DR["C20"].ToString());

          // 閉鎖開始日から翌期の〜
          for (int i = 0; i <= 19; i++) {
            // Twenty blocks again, filling C501 to C596.
            DR[string.Format("C{0}", 501 + (i * 5))] = Utility.GengoNo(DR[string.Format("C{0}", 502 + (i * 5))].ToString());
          }
          for (int i = 0; i <= 9; i++) {
            // Reads C621 to C630 and writes C1621 to C1630 with the 1, 2 or 0 coding.
            switch (DR[string.Format("C{0}", 621 + i)].ToString()) {
                case "欠損金額等":
                  DR[string.Format("C{0}", 1621 + i)] = 1;
                  break;
                case "災害損失欠損金額":
                  DR[string.Format("C{0}", 1621 + i)] = 2;
                  break;
                default:
                  DR[string.Format("C{0}", 1621 + i)] = 0;
                  break;
            }
          }

          // 翌期の情報
          for (int i = 0; i <= 9; i++) {
            // Ten blocks, filling C801 to C846 from C802 to C847.
            DR[string.Format("C{0}", 801 + (i * 5))] = Utility.GengoNo(DR[string.Format("C{0}", 802 + (i * 5))].ToString());
          }

          // 【１】
          switch (DR["C2"].ToString()) {
              // Any text other than these two labels, including empty, sets C1 to 0.
              case "適格合併":
                DR["C1"] = 1;
                break;
              case "残余財産の確定":
                DR["C1"] = 2;
                break;
              default:
                DR["C1"] = 0;
                break;
          }

          // 【２】
          switch (DR["C10"].ToString()) {
              case "合併(適格)":
                DR["C9"] = 1;
                break;
              case "合併(非適格)":
                DR["C9"] = 2;
                break;
              case "残余財産の確定":
                DR["C9"] = 3;
                break;
              case "適格分割":
                DR["C9"] = 4;
                break;
              case "適格現物出資":
                DR["C9"] = 5;
                break;
              case "適格現物分配":
                DR["C9"] = 6;
                break;
              default:
                DR["C9"] = 0;
                break;
          }

          // 【３】
          switch (DR["C12"].ToString()) {
              case "被合併法人等":
                DR["C11"] = 1;
                break;
              case "当該法人":
                DR["C11"] = 2;
                break;
              default:
                DR["C11"] = 0;
                break;
          }

          // 【７の７の２⑦】
          DR["C869"] = (decimal)DR["C861"] + (decimal)DR["C862"] + (decimal)DR["C863"] + (decimal)DR["C864"] + (decimal)DR["C865"];
          // Each cast here needs a stored decimal; DBNull throws, ending the calculation for all
          // rows.
          DR["C889"] = (decimal)DR["C881"] + (decimal)DR["C882"] + (decimal)DR["C883"] + (decimal)DR["C884"] + (decimal)DR["C885"];
          DR["C909"] = (decimal)DR["C901"] + (decimal)DR["C902"] + (decimal)DR["C903"] + (decimal)DR["C904"] + (decimal)DR["C905"];
          // Each C921+i is C881+i less C901+i. For example, 80 and 120 give −40, since no floor is
          // applied.
          for (int i = 0; i <= 4; i++) {
            var col = string.Format("C{0}", 921 + i);
            if (Utility.DataFieldInputCheck(DR, col)) {
              DR[col] = (decimal)DR[string.Format("C{0}", 881 + i)] - (decimal)DR[string.Format("C{0}", 901 + i)];
            }
          }
          DR["C929"] = (decimal)DR["C921"] + (decimal)DR["C922"] + (decimal)DR["C923"] + (decimal)DR["C924"] + (decimal)DR["C925"];
          // Must follow the difference loop, since each C941+i is the smaller of C861+i and
          // C921+i. For example, 50 and −40 give −40.
          for (int i = 0; i <= 4; i++) {
            var col = string.Format("C{0}", 941 + i);
            if (Utility.DataFieldInputCheck(DR, col)) {
              DR[col] = Math.Min((decimal)DR[string.Format("C{0}", 861 + i)], (decimal)DR[string.Format("C{0}", 921 + i)]);
            }
          }
          // Totals the five minimums after they are written.
          DR["C949"] = (decimal)DR["C941"] + (decimal)DR["C942"] + (decimal)DR["C943"] + (decimal)DR["C944"] + (decimal)DR["C945"];

          // 【４の３⑦】
          DR["C659"] = (decimal)DR["C641"] + (decimal)DR["C642"] + (decimal)DR["C643"] + (decimal)DR["C644"] + (decimal)DR["C645"] + (decimal)DR["C646"] + (decimal)DR["C649"] + (decimal)DR["C648"] + (decimal)DR["C647"] + (decimal)DR["C650"];
          // Terms are listed out of order, yet all ten of C661 to C670 are included.
          DR["C679"] = (decimal)DR["C661"] + (decimal)DR["C662"] + (decimal)DR["C663"] + (decimal)DR["C664"] + (decimal)DR["C665"] + (decimal)DR["C666"] + (decimal)DR["C669"] + (decimal)DR["C668"] + (decimal)DR["C667"] + (decimal)DR["C670"];
          DR["C699"] = (decimal)DR["C681"] + (decimal)DR["C682"] + (decimal)DR["C683"] + (decimal)DR["C684"] + (decimal)DR["C685"] + (decimal)DR["C686"] + (decimal)DR["C689"] + (decimal)DR["C688"] + (decimal)DR["C687"] + (decimal)DR["C690"];
          // Each C701+i is the smaller of the paired C661+i and C681+i.
          for (int i = 0; i <= 9; i++) {
            var col = string.Format("C{0}", 701 + i);
            if (Utility.DataFieldInputCheck(DR, col)) {
              DR[col] = Math.Min((decimal)DR[string.Format("C{0}", 661 + i)], (decimal)DR[string.Format("C{0}", 681 + i)]);
            }
          }
          DR["C719"] = (decimal)DR["C701"] + (decimal)DR["C702"] + (decimal)DR["C703"] + (decimal)DR["C704"] + (decimal)DR["C705"] + (decimal)DR["C706"] + (decimal)DR["C709"] + (decimal)DR["C708"] + (decimal)DR["C707"] + (decimal)DR["C710"];
          DR["C259"] = (decimal)DR["C241"] + (decimal)DR["C242"] + (decimal)DR["C243"] + (decimal)DR["C244"] + (decimal)DR["C245"] + (decimal)DR["C246"] + (decimal)DR["C249"] + (decimal)DR["C248"] + (decimal)DR["C247"] + (decimal)DR["C250"];
          DR["C459"] = (decimal)DR["C441"] + (decimal)DR["C442"] + (decimal)DR["C443"] + (decimal)DR["C444"] + (decimal)DR["C445"] + (decimal)DR["C446"] + (decimal)DR["C449"] + (decimal)DR["C448"] + (decimal)DR["C447"] + (decimal)DR["C450"];
          // Each C461+i is the plain sum of C241+i and C441+i.
          for (int i = 0; i <= 9; i++) {
            var col = string.Format("C{0}", 461 + i);
            if (Utility.DataFieldInputCheck(DR, col)) {
              DR[col] = (decimal)DR[string.Format("C{0}", 241 + i)] + (decimal)DR[string.Format("C{0}", 441 + i)];
            }
          }
          // C479 totals the ten per-position sums just written or kept.
          DR["C479"] = (decimal)DR["C461"] + (decimal)DR["C462"] + (decimal)DR["C463"] + (decimal)DR["C464"] + (decimal)DR["C465"] + (decimal)DR["C466"] + (decimal)DR["C469"] + (decimal)DR["C468"] + (decimal)DR["C467"] + (decimal)DR["C470"];

          DR.EndEdit();
        }
      }
      catch (Exception E) {
        throw E;
      }
    }
  }
}
