/*
 * Drives a basic-information input form inside an MDI parent. It reacts to changes of particular
 * data fields before and after calculation, enables or disables radio buttons, closes or refreshes
 * dependent child forms and shows messages. Two fiscal-period date groups, from and to, each made
 * of an era field plus year, month and day, are registered in the constructor. They are checked
 * when focus leaves a group, when the window is minimised, during validation and when the form
 * closes. _currentDateGroupNo records which group the cursor is in, and all field access goes
 * through the data manager D, indexed by field number.
 */
using System;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.MyNumberInput;

namespace Hand.Fendevio.Hojin37
{
  public class Table_K01000 : FormMDIBase, IDateValidating
  {
    /// <summary>
    /// Set by KeyDown when Space is pressed and cleared by any other key; BeforeCalculate reads and
    /// clears it for field K01000_T_1_1_40.
    /// </summary>
    bool CheckSpaceFlg;
    int  KaishiYokenFlg;
    /// <summary>
    /// Set when K01000_T_1_1_54 fails the check-digit test; the next EnterCell clears it and moves
    /// focus back to that field, and while it is set the test is not repeated.
    /// </summary>
    bool HojinNumberErrFlg; //公法人マイナンバー入力チェック
    /// <summary>
    /// Guards DateValidating against re-entry while a date-group check is running; a nested call is
    /// simply cancelled.
    /// </summary>
    bool validating;
    private System.Windows.Forms.FormWindowState windowState;
    /// <summary>
    /// The Win32 system-command message and its minimise code, matched in WndProc to intercept
    /// minimising.
    /// </summary>
    private const int WM_SYSCOMMAND = 0x112;
    private const int SC_MINIMIZE = 0xF020;
    /// <summary>
    /// Result of the last check made in EnterCell; while true, _currentDateGroupNo is not advanced,
    /// so the group in error stays current.
    /// </summary>
    bool _dateError;

    private System.ComponentModel.IContainer components = null;

    #region フォーム項目

    private Row row1;
    private laCheckBox laCheckBox2;
    private laCheckBox laCheckBox1;
    private laRadioGroup laRadioGroup3;
    private laRadioButton laRadioButton5;
    private laRadioButton laRadioButton6;
    private laRadioButton laRadioButton7;
    private laRadioGroup laRadioGroup2;
    private laRadioButton laRadioButton3;
    private laRadioButton laRadioButton4;
    private laRadioGroup laRadioGroup1;
    private laRadioButton laRadioButton1;
    private laRadioButton laRadioButton2;
    private laTextBox laTextBox1;
    private laRadioButton laRadioButton8;
    private laCheckBox laCheckBox3;
    private laCheckBox laCheckBox5;
    private laCheckBox laCheckBox4;
    private laCheckBox laCheckBox7;
    private laCheckBox laCheckBox6;
    private laCheckBox laCheckBox8;
    private laComboBox laComboBox1;
    #endregion

    public Table_K01000()
    {
      InitializeComponent();
    }

    #region 期間の入力で使用するオブジェクト
    /// <summary>期間の入力規制を行うオブジェクトのリストです。</summary>
    System.Collections.Generic.List<DateGroup> _dateGroups = new System.Collections.Generic.List<DateGroup>();
    /// <summary>フィールド名が期間群の何番目にいるかを示す変数です。-1の場合は何れかに該当しない。</summary>
    int _currentDateGroupNo = -1;
    #endregion

    /// <summary>
    /// Group index 0 is the from-period and 1 the to-period; GetDateGroupNo returns these indices,
    /// so the order of the Add calls matters.
    /// </summary>
    public Table_K01000(DataManager dataManager_) : this()
    {
      this.D = dataManager_;

      DateGroup dateGroup1 = new DateGroup("K01000_T_1_1_60", "X_JIGYONENDOFROMera", "X_JIGYONENDOFROMyy", "X_JIGYONENDOFROMmm", "X_JIGYONENDOFROMdd");
      _dateGroups.Add(dateGroup1);
      _dateGroups.Add(new DateGroup("K01000_T_1_1_61", "X_JIGYONENDOTOera", "X_JIGYONENDOTOyy", "X_JIGYONENDOTOmm", "X_JIGYONENDOTOdd"));
    }

    #region 計算
    /// <summary>
    /// Each branch compares the value still stored in D with the incoming e.Value to detect a
    /// transition, for example 0 to 1, and acts only on that change.
    /// </summary>
    public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
    {
      var parent = this.MdiParentForm;
      // Without an MDI parent nothing is done, since several branches close or search child forms
      // through it.
      if (parent == null)
        return;

      KaishiYokenFlg = D["K01000_T_2_1_7"].I;

      FormMDIBase childForm = null;

      // Any exception in the branches, such as int.Parse on a value that is not an integer, is
      // caught and ignored, so a branch can stop with its earlier steps already applied.
      try
      {
        if (e.FNo == "K01000_T_1_1_19")
        {
          // A new value of "0" re-enables laRadioButton4 only while K01000_T_1_1_2 is 0. For any
          // other value, when the stored value is 0 or 1, K01000_T_1_1_2 is reset from 1 to 0 and
          // the button is disabled, the same rule Load applies.
          if (e.Value == "0")
          {
            if (D["K01000_T_1_1_2"].C == 0m)
            {
              laRadioButton4.Enabled = true;
            }
          }
          else
          {
            if ((D["K01000_T_1_1_19"].C == 0m) || (D["K01000_T_1_1_19"].C == 1m))
            {
              if (D["K01000_T_1_1_2"].C == 1)
              {
                D["K01000_T_1_1_2"].SS = "0";
              }
              laRadioButton4.Enabled = false;
            }
          }
        }
        else if (e.FNo == "K01000_T_1_1_2")
        {
          // Values 0 to 3 each map to a ShinkokuKubunCD code and anything else falls back to the
          // same code as 0; for example "2" stores the number for shinkokuKbnTsuuka.
          int i = int.Parse(e.Value);
          switch (i)
          {
            case 0:
              D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.shinkokuKbnKihon);
              break;
            case 1:
              D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.shinkokuKbnKakutei);
              break;
            case 2:
              D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.shinkokuKbnTsuuka);
              break;
            case 3:
              D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.shinkokuKbnTyukanSyusei);
              break;
            default:
              D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.shinkokuKbnKihon);
              break;
          }

          // A change from 0 to 1 sets NKYOTU_T_1_1_1 to "0", clears NKYOTU_T_1_1_2 and closes
          // HTEKIY_HOJIN. A change from 1 to 0 sets it to "3" instead, and other transitions leave
          // both fields alone.
          if (D["K01000_T_1_1_2"].I == 0 && int.Parse(e.Value) == 1)
          {
            D["NKYOTU_T_1_1_1"].SS = "0";
            D["NKYOTU_T_1_1_2"].SS = "";

            parent.ChildFormClose("HTEKIY_HOJIN");
          }
          else if (D["K01000_T_1_1_2"].I == 1 && int.Parse(e.Value) == 0)
          {
            D["NKYOTU_T_1_1_1"].SS = "3";
            D["NKYOTU_T_1_1_2"].SS = "";
          }
          // After any change of this field, an open NKYOTU_NOFU form of type Table_NKYOTU is told
          // to refresh through KubunSet.
          childForm = parent.SearchChildForm("NKYOTU_NOFU");
          if (childForm != null && childForm is Table_NKYOTU)
            (childForm as Table_NKYOTU).KubunSet();
        }
        else if (e.FNo == "K01000_T_1_1_40")
        {
          // A change from 0 to 1 asks HOJIN015. Confirming closes the listed child forms, stores
          // "1" and opens CJIGYO_TIHOU, while declining sets e.Handled and redraws. When
          // CheckSpaceFlg is set, the message is shown once before the confirming call and the
          // flag is cleared.
          if (D["K01000_T_1_1_40"].I == 0 && int.Parse(e.Value) == 1)
          {
            if (CheckSpaceFlg)
            {
              CheckSpaceFlg = false;
              MessageMan.MessageShow("HOJIN015");
            }
            if (MessageMan.MessageShow("HOJIN015") == "HOJIN015OK")
            {
              parent.ChildFormClose("CJIGYO_TIHOU");
              parent.ChildFormClose("C10000_TIHOU");
              parent.ChildFormClose("C10001_TIHOU");
              parent.ChildFormClose("C10003_TIHOU");
              parent.ChildFormClose("C10004_TIHOU");
              parent.ChildFormClose("C10006_TIHOU");
              parent.ChildFormClose("C10007_TIHOU");
              parent.ChildFormClose("C22020_TIHOU");
              D["K01000_T_1_1_40"].SC = "1";
              parent.ChildFormChange("CJIGYO_TIHOU", "CJIGYO_TIHOU");
            }
            else
            {
              e.Handled = true;
              this.ReDraw();
            }
          }
          else if (D["K01000_T_1_1_40"].I == 1 && int.Parse(e.Value) == 0)
          {
            D["K01000_T_1_1_40"].SC = "0";
            parent.ChildFormClose("CJIGYO_TIHOU");
            parent.ChildFormClose("C10000_TIHOU");
            parent.ChildFormClose("C10001_TIHOU");
            parent.ChildFormClose("C10003_TIHOU");
            parent.ChildFormClose("C10004_TIHOU");
            parent.ChildFormClose("C10006_TIHOU");
            parent.ChildFormClose("C10007_TIHOU");
            parent.ChildFormClose("C22020_TIHOU");
          }
          // Recomputed after every change of this field, including a declined one.
          D["X_TihozeiCheck"].SS = HojinUtility.IsTihozeiCheck(D);
        }
        else if (e.FNo == "K01000_T_1_1_54")
        {
          // Read-only data skips the check-digit test.
          if (D.IsReadOnly)
            return;

          // Skipped for an empty value or while an error is already pending, so the message is not
          // repeated before EnterCell resets the flag.
          if (!string.IsNullOrEmpty(e.Value) && !HojinNumberErrFlg)
          {
            int checkDigit = 0;
            // Any result other than the enum's default value counts as an error.
            if (CheckDigit.CheckNumber(e.Value, true, ref checkDigit) != default(CheckDigit.CheckNumResult))
            {
              MessageMan.MessageShow("HOJIN083");
              HojinNumberErrFlg = true;
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }
    #endregion

    #region パブリック プロシージャ

    /// <summary>
    /// フォーカスが移動した時に実行される
    /// </summary>
    /// <param name="sender"></param>
    public override void FormMDIBase_EnterCell(object sender)
    {
      // A pending check-digit error sends focus back to K01000_T_1_1_54 before the base handling
      // runs.
      if (this.HojinNumberErrFlg == true)
      {
        this.HojinNumberErrFlg = false;
        this.MoveFieldNo("K01000_T_1_1_54");
      }

      base.FormMDIBase_EnterCell(sender);

      if (D.IsReadOnly)
        return;

      // When the cursor moves to a different group index, the group it left is checked, with
      // messages shown only when IsFormValidating is false. On failure, focus returns to that
      // group's era field and the old index is kept. On success, the new index is stored, which
      // may be -1.
      int i = GetDateGroupNo(this.GetActiveFldNo());
      if (_currentDateGroupNo != -1 && _currentDateGroupNo != i)
      {
        //以前いた期間がエラーならエラーに戻す
        _dateError = !_dateGroups[_currentDateGroupNo].Check(D, MessageMan, this.Text, !IsFormValidating);
        if (_dateError)
        {
          this.MoveFieldNo(_dateGroups[_currentDateGroupNo].EraFieldName);
        }
      }

      if (!_dateError)
      {
        _currentDateGroupNo = i;
      }
    }

    /// <summary>
    /// 計算が実行された時に実行される
    /// </summary>
    /// <param name="fno_"></param>
    public override void FormMDIBase_CalculatedCell(string fno_)
    {
      base.FormMDIBase_CalculatedCell(fno_);

      // The form two parents up; all menu work below runs only when this cast succeeds.
      var menu = (this.Parent.Parent) as FormMain;
      if (menu != null)
      {
        if (fno_ == "K01000_T_1_1_60" || fno_ == "X_JIGYONENDOFROMyy" || fno_ == "X_JIGYONENDOFROMmm" || fno_ == "X_JIGYONENDOFROMdd")
        {
          // Three forms are closed when the from-date in era code 5 is year 8 month 4 day 2 or
          // later. For example yy 8, mm 4, dd 1 fails all three tests, so nothing closes, while dd
          // 2 matches the third.
          if (D["X_JIGYONENDOFROMera"].I == 5)
          {
            if ((D["X_JIGYONENDOFROMyy"].I > 8) ||
                (D["X_JIGYONENDOFROMyy"].I == 8 && D["X_JIGYONENDOFROMmm"].I >= 5) ||
                (D["X_JIGYONENDOFROMyy"].I == 8 && D["X_JIGYONENDOFROMmm"].I == 4 && D["X_JIGYONENDOFROMdd"].I >= 2))
            {
              menu.ChildFormClose("H07015_HOJIN");
              menu.ChildFormClose("C06902_TIHOU");
              menu.ChildFormClose("C06903_TIHOU");
            }
          }
        }
        // K01000_T_2_1_7 chooses which trio of forms is closed: 1 closes C06565 to C06567 and any
        // other value closes C06561 to C06563. The menu is then reloaded.
        if (D["K01000_T_2_1_7"].I == 1)
        {
          menu.ChildFormClose("C06565_TIHOU");
          menu.ChildFormClose("C06566_TIHOU");
          menu.ChildFormClose("C06567_TIHOU");
        }
        else
        {
          menu.ChildFormClose("C06561_TIHOU");
          menu.ChildFormClose("C06562_TIHOU");
          menu.ChildFormClose("C06563_TIHOU");
        }

        menu.LoadMenuEx(true, false, true, true, false);
      }

      // Checks the to-date against the fixed window s to t and skips the check when the era is
      // empty or the year is 0; the day is not consulted. With month 0, the year is tested as
      // month 4 against s and month 3 against t. Otherwise the first of the given month is used,
      // and HOJIN004 is shown when the date falls outside the window in either direction.
      if (fno_ == "K01000_T_1_1_61" || fno_ == "X_JIGYONENDOTOyy" || fno_ == "X_JIGYONENDOTOmm")
      {
        string toera = D["K01000_T_1_1_61"].S;
        int toyy = D["X_JIGYONENDOTOyy"].I;
        int tomm = D["X_JIGYONENDOTOmm"].I;

        DateTime s = new DateTime(2025, 4, 1);
        DateTime t = new DateTime(2026, 3, 31);

        if (toera != "" && toyy != 0)
        {
          if (tomm == 0)
          {
            if (HojinUtility.ConvertToDateTime(toera, toyy, 4, 1).CompareTo(s) < 0)
            {
              MessageMan.MessageShow("HOJIN004");
            }
            else if (HojinUtility.ConvertToDateTime(toera, toyy, 3, 1).CompareTo(t) > 0)
            {
              MessageMan.MessageShow("HOJIN004");
            }
          }
          else
          {
            DateTime a = HojinUtility.ConvertToDateTime(toera, toyy, tomm, 1);
            if (a.CompareTo(s) < 0)
            {
              MessageMan.MessageShow("HOJIN004");
            }
            else if (a.CompareTo(t) > 0)
            {
              MessageMan.MessageShow("HOJIN004");
            }
          }
        }
      }
      else if (fno_ == "K01000_T_1_1_40")
      {
        // menu may be null on this path; the null-conditional call then yields null and nothing is
        // updated.
        var form = menu?.SearchChildForm("C20001_TIHOU") as Table_C20001;
        if (form != null)
        {
          form.UpdateImportTaxRateButtonEnabled();
        }
      }
      else if (fno_ == "K01000_T_1_1_2" && D[fno_].I == 1)
      {
        // This runs when K01000_T_1_1_2 now holds 1 and collects screens that have a value of 7 or
        // more. The eight C06430_T_5_2 fields are checked, then the five C06430_T_5_6 fields only
        // when the first loop found none, and finally two column ranges of table C200001.
        var verificationFlag = false;

        // 輸入以外の繰戻還付を入力しているとき
        for (var i = 1; i <= 8; i++)
        {
          if (D[string.Format("C06430_T_5_2_{0}", i)].I >= 7)
          {
            verificationFlag = true;
            break;
          }
        }
        if (!verificationFlag)
        {
          // 輸入時
          for (var i = 1; i <= 5; i++)
          {
            if (D[string.Format("C06430_T_5_6_{0}", i)].I >= 7)
            {
              verificationFlag = true;
              break;
            }
          }
        }

        var sb = new StringBuilder();
        // Builds a DataTable filter such as "7 <= C65 OR ... OR 7 <= C72" with eight terms; the
        // trailing " OR " is four characters, which the Remove call drops.
        for (var i = 65; i <= 72; i++)
        {
          sb.Append($"7 <= C{i} OR ");
        }

        // 末尾のORを取り除く
        sb.Remove(sb.Length - 4, 4);
        // DataTable.Select returns the rows matching the filter, so any row means the screen has
        // data; the second filter covers the 24 columns C749 to C772.
        var c10HasData = D.T.Tables["C200001"].Select(sb.ToString()).Length > 0;

        sb.Length = 0;
        for (var i = 749; i <= 772; i++)
        {
          sb.Append($"7 <= C{i} OR ");
        }

        // 末尾のORを取り除く
        sb.Remove(sb.Length - 4, 4);
        var c14HasData = D.T.Tables["C200001"].Select(sb.ToString()).Length > 0;

        if (verificationFlag || c10HasData || c14HasData)
        {
          var message = new System.Collections.Generic.List<string>();
          if (verificationFlag)
          {
            message.Add("C06430_TIHOU");
          }

          if (c10HasData)
          {
            message.Add("C20000_TIHOU");
          }

          if (c14HasData)
          {
            message.Add("C20430_TIHOU");
          }

          var sb2 = new StringBuilder();
          foreach (var item in message)
          {
            // Each entry is split at '_' into an ID and KUBUN for the MainMenu lookup. For
            // example, "C20000_TIHOU" yields ID 'C20000' and KUBUN 'TIHOU', and the MEI of the
            // first matching row becomes a bullet line, while an entry with no match adds nothing.
            var list = item.Split('_');
            var rows = D.T.Tables["MainMenu"].Select("ID = '" + list[0] + "' AND KUBUN = '" + list[1] + "'");
            if (rows.Length > 0)
            {
              sb2.AppendLine($"・{rows[0]["MEI"]}");
            }
          }

          // The last AppendLine leaves a trailing newline, which is cut so the message ends on the
          // final item.
          if (sb2.Length > 0)
          {
            // 末尾のNewLineを削除する
            sb2.Remove(sb2.Length - Environment.NewLine.Length, Environment.NewLine.Length);
          }

          var messageman = MessageMan;
          // Detail display is turned on only for HOJIN152 and restored to its previous setting
          // afterwards.
          var old = messageman.IsDetailMessageDisp;
          messageman.IsDetailMessageDisp = true;
          messageman.MessageShow("HOJIN152", new string[] { sb2.ToString() });
          messageman.IsDetailMessageDisp = old;
        }
      }
    }
    #endregion

    #region プライベート プロシージャ
    /// <summary>
    /// When K01000_T_1_1_2 is 2, laRadioButton3 and laRadioButton4 are disabled and laRadioButton8,
    /// disabled in the designer, is enabled. The following test then enables laRadioButton4 only
    /// for values 0 or 1 while K01000_T_1_1_19 is 0.
    /// </summary>
    private void Table_K01000_Load(object sender, EventArgs e)
    {
      if (D["K01000_T_1_1_2"].I == 2)
      {
        laRadioButton3.Enabled = false;
        laRadioButton4.Enabled = false;
        laRadioButton8.Enabled = true;
      }

      if (D["K01000_T_1_1_2"].I == 0 || D["K01000_T_1_1_2"].I == 1)
      {
        laRadioButton4.Enabled = (D["K01000_T_1_1_19"].I == 0);
      }
      else
      {
        laRadioButton4.Enabled = false;
      }
    }
    #endregion

    /// <summary>
    /// Walks the from-fields and then the to-fields. Era fields must be non-empty and the numeric
    /// fields non-zero, and the first field that fails gets focus before false is returned.
    /// </summary>
    private bool CheckJigyoNendo()
    {
      string[] s = new string[] {"K01000_T_1_1_60",
                                     "X_JIGYONENDOFROMyy",
                                     "X_JIGYONENDOFROMmm",
                                     "X_JIGYONENDOFROMdd",
                                     "K01000_T_1_1_61",
                                     "X_JIGYONENDOTOyy",
                                     "X_JIGYONENDOTOmm",
                                     "X_JIGYONENDOTOdd"};

      foreach (string item in s)
      {
        bool b;
        if (item == "K01000_T_1_1_60" || item == "K01000_T_1_1_61")
        {
          //文字
          b = (D[item].S != "");
        }
        else
        {
          b = (D[item].I != 0);
        }
        if (b == false)
        {
          this.MoveFieldNo(item);
          return false;
        }
      }
      return true;
    }

    protected override void OnActivated(EventArgs e)
    {
      // Resynchronises the current group with the focused field on activation, so the next
      // EnterCell compares against the right group.
      _currentDateGroupNo = GetDateGroupNo(this.GetActiveFldNo());
      base.OnActivated(e);
    }

    /// <summary>
    /// Minimising is intercepted only for editable data while the cursor is in a date group. The
    /// editor's uncommitted value is passed to Check: a text box's parsed integer, or 0 when it is
    /// not a number, or the era number from a combo box. On failure, base.WndProc is not called, so
    /// the window is not minimised.
    /// </summary>
    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
      // 読み込み専用のときはメッセージの処理は行わない
      if (this.D != null)
      {
        if (!(this.D.IsReadOnly))
        {
          //コンボボックスとか日にち変更した時にこっち
          if ((_currentDateGroupNo != -1) && (m.Msg == WM_SYSCOMMAND))
          {
            // 最小化フラグ
            switch (m.WParam.ToInt32())
            {
              case (int)SC_MINIMIZE:
                int t = 0;
                if (this.Row.Editor is laTextBox)
                {
                  if (!(int.TryParse(((laTextBox)this.Row.Editor).Text, out t)))
                  {
                    t = 0;
                  }
                }
                else if (this.Row.Editor is laComboBox)
                {
                  t = Utility.GengoNo(((laComboBox)this.Row.Editor).Text);
                }
                if (!_dateGroups[_currentDateGroupNo].Check(this.D, this.MessageMan, this.Text, this.GetActiveFldNo(), t))
                {
                  this.MoveFieldNo(_dateGroups[_currentDateGroupNo].EraFieldName);
                  m.Result = System.IntPtr.Zero;
                  return;
                }
                break;
            }
          }
        }
      }

      base.WndProc(ref m);
    }

    /// <summary>
    /// Runs the same pending-value check as WndProc and cancels closing on failure. Then, if any
    /// period field is missing, HOJIN001 is asked: "HOJIN001Yes" keeps the form open and any other
    /// answer lets it close.
    /// </summary>
    private void Table_K01000_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      if (D.IsReadOnly)
        return;

      if (!e.Cancel)
      {
        if (_currentDateGroupNo != -1)
        {
          int t = 0;
          if (this.Row.Editor is laTextBox)
          {
            if (!(int.TryParse(((laTextBox)this.Row.Editor).Text, out t)))
            {
              t = 0;
            }
          }
          else if (this.Row.Editor is laComboBox)
          {
            t = Utility.GengoNo(((laComboBox)this.Row.Editor).Text);
          }
          if (!_dateGroups[_currentDateGroupNo].Check(this.D, this.MessageMan, this.Text, this.GetActiveFldNo(), t))
          {
            this.MoveFieldNo(_dateGroups[_currentDateGroupNo].EraFieldName);
            e.Cancel = true;
            return;
          }
        }

        //事業年度日付入力チェック
        if (!CheckJigyoNendo())
        {
          if (this.MessageMan.MessageShow("HOJIN001") == "HOJIN001Yes")
          {
            e.Cancel = true;
            return;
          }
        }
      }
    }

    /// <summary>
    /// Any key clears the flag and only Space sets it, so it is true only when Space was the last
    /// key pressed.
    /// </summary>
    private void Table_K01000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      //仕様要望
      CheckSpaceFlg = false;

      // 20210823 帳票の共通ヘルプ仕様追加対応
      if (System.Windows.Forms.Keys.F1 == e.KeyCode)
      {
        ShowHelp.ShowPDFHelp(180);
        return;
      }

      if (System.Windows.Forms.Keys.Space == e.KeyCode)
      {
        this.CheckSpaceFlg = true;
      }
    }

    #region  期間の入力

    #region IDateValidating

    /// <summary>期間のValidatingメソッドです。</summary>
    /// <param name="e"></param>
    /// <param name="isShowMessage"></param>
    public void DateValidating(System.ComponentModel.CancelEventArgs e, bool isShowMessage)
    {
      // A nested call while a check is running is cancelled.
      if (validating)
      {
        e.Cancel = true;
        return;
      }

      //エラーがなく、期間の範囲にカーソルがあるかで期間のチェックを行う
      int i = GetDateGroupNo(this.GetActiveFldNo());
      // The check runs only with the cursor inside a date group. For a text box or combo box,
      // LeaveCell is called first so Check sees the value being typed.
      if (i != -1)
      {
        if (this.Row.Editor is IInputCompo)
        {
          if (this.Row.Editor is laTextBox || this.Row.Editor is laComboBox)
          {
            ((IInputCompo)(this.Row.Editor)).LeaveCell();
          }
        }

        validating = true;
        // On failure, focus goes to the era field, the K01000_KIHON child is activated in the
        // parent and validation is cancelled. When not cancelled, including outside any group, the
        // current group is reset to -1.
        if (!_dateGroups[i].Check(this.D, this.MessageMan, this.Text, isShowMessage))
        {
          this.MoveFieldNo(_dateGroups[i].EraFieldName);
          _currentDateGroupNo = i;//同じDateGroupで移動した時にエラーしないようにする
          e.Cancel = true;
          MdiParentForm.ActivateMdi("K01000_KIHON");
          validating = false;
        }
        else
        {
          validating = false;
        }
      }
      if (!e.Cancel)
      {
        _currentDateGroupNo = -1;
      }
    }
    #endregion

    /// <summary>フィールド名から期間群の何番目にいるかを返すメソッドです。</summary>
    /// <param name="fieldName"></param>
    /// <returns>見つからない場合は-1を返します。</returns>
    private int GetDateGroupNo(string fieldName)
    {
      // Returns the first group containing the field, so a field listed in both groups would
      // always map to group 0.
      for (int i = 0; i < _dateGroups.Count; i++)
      {
        if (_dateGroups[i].Contains(fieldName))
          return i;
      }
      return -1;
    }

    /// <summary>画面の閉じられる条件を満たすかチェックを行います。（開くとメッセージが出て閉じられる可能性があります。）</summary>
    /// <returns>画面が閉じられる場合はtrue。</returns>
    public override bool FormValidating()
    {
      //エラーがなく、期間の範囲にカーソルがあるかで期間のチェックを行う
      int i = GetDateGroupNo(this.GetActiveFldNo());
      // Like DateValidating, but messages are always shown, and a minimised window is restored so
      // the focused era field is visible. On success it leaves _currentDateGroupNo unchanged.
      if (i != -1)
      {
        if (this.Row.Editor is IInputCompo)
        {
          if (this.Row.Editor is laTextBox || this.Row.Editor is laComboBox)
          {
            ((IInputCompo)(this.Row.Editor)).LeaveCell();
          }
        }
        if (!_dateGroups[i].Check(this.D, this.MessageMan, this.Text, true))
        {
          if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
          {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
          }
          this.MoveFieldNo(_dateGroups[i].EraFieldName);
          _currentDateGroupNo = i;//同じDateGroupで移動した時にエラーしないようにする
          return false;
        }
      }
      return true;
    }

    /// <summary>ダイアログのOKをクリックされて、変更中再入力の場合、Trueを設定してします。</summary>
    public bool IsFormValidating { get; set; }
    #endregion

    #region Windows フォーム デザイナによって生成されたコード

    /// <summary>
    /// 使用されているリソースに、あらゆるアンマネージ リソースを破棄します。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_K01000));
      this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
      this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
      this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
      this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
      this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
      this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
      this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
      this.laRadioGroup3.SuspendLayout();
      this.laRadioGroup2.SuspendLayout();
      this.laRadioGroup1.SuspendLayout();
      this.SuspendLayout();
      // 
      // row1
      // 
      this.row1.BackColor = System.Drawing.Color.LightGray;
      this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Title;
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
      this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
      this.row1.DataManager = null;
      this.row1.Editor = null;
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
      this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
      this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.row1.IsAtrCalc = false;
      this.row1.IsMoveControl = true;
      this.row1.IsScrollEx = false;
      this.row1.IsStopPaint = false;
      this.row1.Location = new System.Drawing.Point(0, 0);
      this.row1.MDI = null;
      this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
      this.row1.Name = "row1";
      this.row1.Size = new System.Drawing.Size(547, 597);
      this.row1.TabIndex = 0;
      this.row1.TabStop = false;
      this.row1.Text = "row1";
      // 
      // laCheckBox2
      // 
      this.laCheckBox2.AutoSize = true;
      this.laCheckBox2.Cell = null;
      this.laCheckBox2.CurrentRecordNum = 0;
      this.laCheckBox2.DataItem = null;
      this.laCheckBox2.Location = new System.Drawing.Point(215, 502);
      this.laCheckBox2.Name = "laCheckBox2";
      this.laCheckBox2.Size = new System.Drawing.Size(96, 17);
      this.laCheckBox2.TabIndex = 12;
      this.laCheckBox2.Text = "投資法人等";
      this.laCheckBox2.UseVisualStyleBackColor = true;
      // 
      // laCheckBox1
      // 
      this.laCheckBox1.AutoSize = true;
      this.laCheckBox1.Cell = null;
      this.laCheckBox1.CurrentRecordNum = 0;
      this.laCheckBox1.DataItem = null;
      this.laCheckBox1.Location = new System.Drawing.Point(342, 483);
      this.laCheckBox1.Name = "laCheckBox1";
      this.laCheckBox1.Size = new System.Drawing.Size(82, 17);
      this.laCheckBox1.TabIndex = 11;
      this.laCheckBox1.Text = "医療法人";
      this.laCheckBox1.UseVisualStyleBackColor = true;
      // 
      // laRadioGroup3
      // 
      this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
      this.laRadioGroup3.Cell = null;
      this.laRadioGroup3.Controls.Add(this.laRadioButton5);
      this.laRadioGroup3.Controls.Add(this.laRadioButton6);
      this.laRadioGroup3.Controls.Add(this.laRadioButton7);
      this.laRadioGroup3.CurrentRecordNum = 0;
      this.laRadioGroup3.DataItem = null;
      this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
      this.laRadioGroup3.IsDBFirstSetting = true;
      this.laRadioGroup3.Location = new System.Drawing.Point(121, 481);
      this.laRadioGroup3.Name = "laRadioGroup3";
      this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
      this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
      this.laRadioGroup3.RadioButton.Add(this.laRadioButton7);
      this.laRadioGroup3.Size = new System.Drawing.Size(89, 79);
      this.laRadioGroup3.TabIndex = 10;
      // 
      // laRadioButton5
      // 
      this.laRadioButton5.AutoSize = true;
      this.laRadioButton5.Location = new System.Drawing.Point(7, 1);
      this.laRadioButton5.Name = "laRadioButton5";
      this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
      this.laRadioButton5.TabIndex = 0;
      this.laRadioButton5.TabStop = true;
      this.laRadioButton5.Text = "普通";
      this.laRadioButton5.UseVisualStyleBackColor = true;
      // 
      // laRadioButton6
      // 
      this.laRadioButton6.AutoSize = true;
      this.laRadioButton6.Location = new System.Drawing.Point(7, 40);
      this.laRadioButton6.Name = "laRadioButton6";
      this.laRadioButton6.Size = new System.Drawing.Size(53, 17);
      this.laRadioButton6.TabIndex = 1;
      this.laRadioButton6.TabStop = true;
      this.laRadioButton6.Text = "公益";
      this.laRadioButton6.UseVisualStyleBackColor = true;
      // 
      // laRadioButton7
      // 
      this.laRadioButton7.AutoSize = true;
      this.laRadioButton7.Location = new System.Drawing.Point(7, 60);
      this.laRadioButton7.Name = "laRadioButton7";
      this.laRadioButton7.Size = new System.Drawing.Size(81, 17);
      this.laRadioButton7.TabIndex = 2;
      this.laRadioButton7.TabStop = true;
      this.laRadioButton7.Text = "協同組合";
      this.laRadioButton7.UseVisualStyleBackColor = true;
      // 
      // laRadioGroup2
      // 
      this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
      this.laRadioGroup2.Cell = null;
      this.laRadioGroup2.Controls.Add(this.laRadioButton3);
      this.laRadioGroup2.Controls.Add(this.laRadioButton4);
      this.laRadioGroup2.Controls.Add(this.laRadioButton8);
      this.laRadioGroup2.CurrentRecordNum = 0;
      this.laRadioGroup2.DataItem = null;
      this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
      this.laRadioGroup2.IsDBFirstSetting = true;
      this.laRadioGroup2.Location = new System.Drawing.Point(121, 321);
      this.laRadioGroup2.Name = "laRadioGroup2";
      this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
      this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
      this.laRadioGroup2.RadioButton.Add(this.laRadioButton8);
      this.laRadioGroup2.Size = new System.Drawing.Size(266, 19);
      this.laRadioGroup2.TabIndex = 9;
      // 
      // laRadioButton3
      // 
      this.laRadioButton3.AutoSize = true;
      this.laRadioButton3.Location = new System.Drawing.Point(7, 1);
      this.laRadioButton3.Name = "laRadioButton3";
      this.laRadioButton3.Size = new System.Drawing.Size(53, 17);
      this.laRadioButton3.TabIndex = 0;
      this.laRadioButton3.TabStop = true;
      this.laRadioButton3.Text = "確定";
      this.laRadioButton3.UseVisualStyleBackColor = true;
      // 
      // laRadioButton4
      // 
      this.laRadioButton4.AutoSize = true;
      this.laRadioButton4.Location = new System.Drawing.Point(76, 1);
      this.laRadioButton4.Name = "laRadioButton4";
      this.laRadioButton4.Size = new System.Drawing.Size(53, 17);
      this.laRadioButton4.TabIndex = 1;
      this.laRadioButton4.TabStop = true;
      this.laRadioButton4.Text = "中間";
      this.laRadioButton4.UseVisualStyleBackColor = true;
      // 
      // laRadioButton8
      // 
      this.laRadioButton8.AutoSize = true;
      this.laRadioButton8.Enabled = false;
      this.laRadioButton8.Location = new System.Drawing.Point(145, 1);
      this.laRadioButton8.Name = "laRadioButton8";
      this.laRadioButton8.Size = new System.Drawing.Size(53, 17);
      this.laRadioButton8.TabIndex = 2;
      this.laRadioButton8.TabStop = true;
      this.laRadioButton8.Text = "修正";
      this.laRadioButton8.UseVisualStyleBackColor = true;
      // 
      // laRadioGroup1
      // 
      this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
      this.laRadioGroup1.Cell = null;
      this.laRadioGroup1.Controls.Add(this.laRadioButton1);
      this.laRadioGroup1.Controls.Add(this.laRadioButton2);
      this.laRadioGroup1.CurrentRecordNum = 0;
      this.laRadioGroup1.DataItem = null;
      this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
      this.laRadioGroup1.IsDBFirstSetting = true;
      this.laRadioGroup1.Location = new System.Drawing.Point(121, 301);
      this.laRadioGroup1.Name = "laRadioGroup1";
      this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
      this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
      this.laRadioGroup1.Size = new System.Drawing.Size(266, 19);
      this.laRadioGroup1.TabIndex = 8;
      // 
      // laRadioButton1
      // 
      this.laRadioButton1.AutoSize = true;
      this.laRadioButton1.Location = new System.Drawing.Point(7, 1);
      this.laRadioButton1.Name = "laRadioButton1";
      this.laRadioButton1.Size = new System.Drawing.Size(53, 17);
      this.laRadioButton1.TabIndex = 0;
      this.laRadioButton1.TabStop = true;
      this.laRadioButton1.Text = "青色";
      this.laRadioButton1.UseVisualStyleBackColor = true;
      // 
      // laRadioButton2
      // 
      this.laRadioButton2.AutoSize = true;
      this.laRadioButton2.Location = new System.Drawing.Point(76, 1);
      this.laRadioButton2.Name = "laRadioButton2";
      this.laRadioButton2.Size = new System.Drawing.Size(53, 17);
      this.laRadioButton2.TabIndex = 1;
      this.laRadioButton2.TabStop = true;
      this.laRadioButton2.Text = "白色";
      this.laRadioButton2.UseVisualStyleBackColor = true;
      // 
      // laTextBox1
      // 
      this.laTextBox1.Cell = null;
      this.laTextBox1.CurrentRecordNum = 0;
      this.laTextBox1.DataItem = null;
      this.laTextBox1.IsInput = false;
      this.laTextBox1.Location = new System.Drawing.Point(310, 12);
      this.laTextBox1.Name = "laTextBox1";
      this.laTextBox1.Size = new System.Drawing.Size(116, 20);
      this.laTextBox1.TabIndex = 7;
      // 
      // laCheckBox3
      // 
      this.laCheckBox3.AutoSize = true;
      this.laCheckBox3.Cell = null;
      this.laCheckBox3.CurrentRecordNum = 0;
      this.laCheckBox3.DataItem = null;
      this.laCheckBox3.Location = new System.Drawing.Point(215, 542);
      this.laCheckBox3.Name = "laCheckBox3";
      this.laCheckBox3.Size = new System.Drawing.Size(124, 17);
      this.laCheckBox3.TabIndex = 13;
      this.laCheckBox3.Text = "特定の協同組合";
      this.laCheckBox3.UseVisualStyleBackColor = true;
      // 
      // laCheckBox5
      // 
      this.laCheckBox5.AutoSize = true;
      this.laCheckBox5.Cell = null;
      this.laCheckBox5.CurrentRecordNum = 0;
      this.laCheckBox5.DataItem = null;
      this.laCheckBox5.Location = new System.Drawing.Point(129, 563);
      this.laCheckBox5.Name = "laCheckBox5";
      this.laCheckBox5.Size = new System.Drawing.Size(103, 17);
      this.laCheckBox5.TabIndex = 15;
      this.laCheckBox5.Text = "eLTAXを利用";
      this.laCheckBox5.UseVisualStyleBackColor = true;
      // 
      // laCheckBox4
      // 
      this.laCheckBox4.AutoSize = true;
      this.laCheckBox4.Cell = null;
      this.laCheckBox4.CurrentRecordNum = 0;
      this.laCheckBox4.DataItem = null;
      this.laCheckBox4.Location = new System.Drawing.Point(215, 522);
      this.laCheckBox4.Name = "laCheckBox4";
      this.laCheckBox4.Size = new System.Drawing.Size(124, 17);
      this.laCheckBox4.TabIndex = 11;
      this.laCheckBox4.Text = "公益社団法人等";
      this.laCheckBox4.UseVisualStyleBackColor = true;
      // 
      // laCheckBox7
      // 
      this.laCheckBox7.AutoSize = true;
      this.laCheckBox7.Cell = null;
      this.laCheckBox7.CurrentRecordNum = 0;
      this.laCheckBox7.DataItem = null;
      this.laCheckBox7.Location = new System.Drawing.Point(342, 502);
      this.laCheckBox7.Name = "laCheckBox7";
      this.laCheckBox7.Size = new System.Drawing.Size(124, 17);
      this.laCheckBox7.TabIndex = 11;
      this.laCheckBox7.Text = "一般社団法人等";
      this.laCheckBox7.UseVisualStyleBackColor = true;
      // 
      // laCheckBox6
      // 
      this.laCheckBox6.AutoSize = true;
      this.laCheckBox6.Cell = null;
      this.laCheckBox6.CurrentRecordNum = 0;
      this.laCheckBox6.DataItem = null;
      this.laCheckBox6.Location = new System.Drawing.Point(342, 522);
      this.laCheckBox6.Name = "laCheckBox6";
      this.laCheckBox6.Size = new System.Drawing.Size(194, 17);
      this.laCheckBox6.TabIndex = 11;
      this.laCheckBox6.Text = "一般社団法人等(非営利型)";
      this.laCheckBox6.UseVisualStyleBackColor = true;
      // 
      // laCheckBox8
      // 
      this.laCheckBox8.AutoSize = true;
      this.laCheckBox8.Cell = null;
      this.laCheckBox8.CurrentRecordNum = 0;
      this.laCheckBox8.DataItem = null;
      this.laCheckBox8.Location = new System.Drawing.Point(215, 483);
      this.laCheckBox8.Name = "laCheckBox8";
      this.laCheckBox8.Size = new System.Drawing.Size(96, 17);
      this.laCheckBox8.TabIndex = 16;
      this.laCheckBox8.Text = "非中小法人";
      this.laCheckBox8.UseVisualStyleBackColor = true;
      // 
      // laComboBox1
      // 
      this.laComboBox1.Cell = null;
      this.laComboBox1.CurrentRecordNum = 0;
      this.laComboBox1.DataItem = null;
      this.laComboBox1.FormattingEnabled = true;
      this.laComboBox1.IsInput = false;
      this.laComboBox1.IsNoChangeBeforeCalc = false;
      this.laComboBox1.Location = new System.Drawing.Point(302, 194);
      this.laComboBox1.Name = "laComboBox1";
      this.laComboBox1.Size = new System.Drawing.Size(121, 21);
      this.laComboBox1.TabIndex = 17;
      // 
      // Table_K01000
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.ClientSize = new System.Drawing.Size(582, 609);
      this.Controls.Add(this.laComboBox1);
      this.Controls.Add(this.laCheckBox8);
      this.Controls.Add(this.laCheckBox1);
      this.Controls.Add(this.laCheckBox5);
      this.Controls.Add(this.laCheckBox3);
      this.Controls.Add(this.laCheckBox2);
      this.Controls.Add(this.laCheckBox7);
      this.Controls.Add(this.laCheckBox6);
      this.Controls.Add(this.laCheckBox4);
      this.Controls.Add(this.laRadioGroup3);
      this.Controls.Add(this.laRadioGroup2);
      this.Controls.Add(this.laRadioGroup1);
      this.Controls.Add(this.laTextBox1);
      this.Controls.Add(this.row1);
      this.Name = "Table_K01000";
      this.Text = "基本情報";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Table_K01000_FormClosing);
      this.Load += new System.EventHandler(this.Table_K01000_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_K01000_KeyDown);
      this.Controls.SetChildIndex(this.DummyScrollControl, 0);
      this.Controls.SetChildIndex(this.row1, 0);
      this.Controls.SetChildIndex(this.laTextBox1, 0);
      this.Controls.SetChildIndex(this.laRadioGroup1, 0);
      this.Controls.SetChildIndex(this.laRadioGroup2, 0);
      this.Controls.SetChildIndex(this.laRadioGroup3, 0);
      this.Controls.SetChildIndex(this.laCheckBox4, 0);
      this.Controls.SetChildIndex(this.laCheckBox6, 0);
      this.Controls.SetChildIndex(this.laCheckBox7, 0);
      this.Controls.SetChildIndex(this.laCheckBox2, 0);
      this.Controls.SetChildIndex(this.laCheckBox3, 0);
      this.Controls.SetChildIndex(this.laCheckBox5, 0);
      this.Controls.SetChildIndex(this.laCheckBox1, 0);
      this.Controls.SetChildIndex(this.laCheckBox8, 0);
      this.Controls.SetChildIndex(this.laComboBox1, 0);
      this.laRadioGroup3.ResumeLayout(false);
      this.laRadioGroup3.PerformLayout();
      this.laRadioGroup2.ResumeLayout(false);
      this.laRadioGroup2.PerformLayout();
      this.laRadioGroup1.ResumeLayout(false);
      this.laRadioGroup1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #endregion
  }
}
