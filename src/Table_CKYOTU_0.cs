/*
 * A Windows Forms MDI child form that edits shared data fields through a designer-built row of
 * cells plus check boxes, radio groups, a combo box and a text box, all reaching data through D.
 * Before an edited value is committed, ProcessBeforeCalculate runs a fixed sequence of checks
 * keyed on the field number and new value. Each check may show a message and, when a rule forbids
 * the change or the user declines, sets e.Handled and refreshes the editor. Every later check
 * tests !e.Handled, so one refusal stops all later prompts and closes. After a watched field is
 * calculated, ProcessCalculatedCell reloads the main menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    public class Table_CKYOTU_0 : FormMDIBase
    {
        #region CodeDom Generated Code

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Row holding 56 Cell and 74 FixedCell objects read from the form's resources in
        /// InitializeComponent.
        /// </summary>
        private Row row1;
        /// <summary>
        /// The controls from here down are created, placed and added to the form in
        /// InitializeComponent, and no other code in this class reads them.
        /// </summary>
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioButton laRadioButton5;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox2;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox5;
        private laCheckBox laCheckBox6;
        private laTextBox laTextBox1;
        private laCheckBox laCheckBox7;
        private laRadioButton laRadioButton6;
        private laRadioButton laRadioButton7;
        private laComboBox laComboBox1;
        private laRadioGroup laRadioGroup4;
        private laRadioButton laRadioButton11;
        private laRadioButton laRadioButton12;
        private laRadioGroup laRadioGroup5;
        private laRadioButton laRadioButton13;
        private laRadioButton laRadioButton14;
        private laCheckBox laCheckBox8;
        private laCheckBox laCheckBox11;
        private laCheckBox laCheckBox9;
        private laCheckBox laCheckBox10;
        private laCheckBox laCheckBox12;

        /// <summary>
        /// Leaves D unassigned, so the checks below depend on D being set before a calculation
        /// event arrives.
        /// </summary>
        public Table_CKYOTU_0()
        {
            InitializeComponent();
        }

        public Table_CKYOTU_0(DataManager dataManager_)
        {
            // Builds the controls first and only then stores the data manager.
            InitializeComponent();
            this.D = dataManager_;
        }

        #region 計算前処理・後処理
        /// <summary>
        /// 計算前処理
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
        {
            // Field checks run before the base calculation check, so the base call sees e.Handled
            // as these checks left it.
            ProcessBeforeCalculate(D, this, e);

            // 計算チェック
            base.FormMDIBase_BeforeCalculate(e);
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // The base handler runs before the menu reload.
            base.FormMDIBase_CalculatedCell(fno_);

            ProcessCalculatedCell(D, this, fno_);
        }

        /// <summary>
        /// 計算前処理CS2005用
        /// </summary>
        /// <param name="D"></param>
        /// <param name="formMDI"></param>
        /// <param name="e"></param>
        public static void ProcessBeforeCalculate(DataManager D, FormMDIBase formMDI, CalcEventArgs e)
        {
            // 計算値をクリア
            Action ClearCancel = () =>
            {
                // Local routine used after every refusal: if the row's current editor is a
                // laCheckBox it refreshes that cell, then redraws the whole form.
                Lambda.Controls.laCheckBox chk = (formMDI.Row != null) ? (formMDI.Row.Editor as Lambda.Controls.laCheckBox) : null;
                if (chk != null)
                {
                    chk.RefreshCell();
                }
                formMDI.ReDraw();
            };

            // The direct cast throws if the parent form is not a FormMain; a null parent returns
            // before any check, leaving e.Handled as it arrived.
            FormMain mainForm = (FormMain)formMDI.ParentForm;
            if (mainForm == null) return;

            // Date validation runs only when the active MDI child is a Table_K01000 that also
            // implements IDateValidating; a cancel from it refuses this edit.
            if ((Form)mainForm.ActiveMdiChild is Table_K01000)
            {
                if ((Form)mainForm.ActiveMdiChild is IDateValidating)
                {
                    CancelEventArgs args = new CancelEventArgs();
                    (mainForm.ActiveMdiChild as IDateValidating).DateValidating(args, true);
                    if (args.Cancel)
                    {
                        e.Handled = true;
                        ClearCancel();
                    }
                }
            }


            // チェック1
            // 選択されているものが全て0 常に表示
            if (!e.Handled)
            {
                // Check 1 on the four flags: clearing one of them (new value "0") while none of
                // the other three is 1 would leave all four off. Example: 14_1_1 is 1 and the rest
                // are 0, and the user sets 14_1_1 to "0"; the loop finds no other flag at 1, so
                // HOJIN135 is shown and the edit is refused.
                List<string> checkFno = new List<string>() { "CKYOTU_T_14_1_1", "CKYOTU_T_14_1_2", "CKYOTU_T_14_1_3", "CKYOTU_T_14_1_4" };
                if ((checkFno.Contains(e.FNo) == true) && e.Value == "0")
                {
                    bool isOnlyOne = true;
                    foreach (string fno in checkFno)
                    {
                        if (fno != e.FNo)
                        {
                            if (D[fno].I == 1)
                            {
                                isOnlyOne = false;
                                break;
                            }
                        }
                    }

                    if (isOnlyOne)
                    {
                        formMDI.MessageMan.MessageShow("HOJIN135");
                        e.Handled = true;
                        ClearCancel();
                    }
                }
            }


            // チェック2
            // 資本金の額又は出資金の額が1千万円以下かつ資本又は出資を有しない普通法人、人格のない社団等以外の法人
            if (!e.Handled &&
				e.FNo == "CKYOTU_T_7_1_10" &&
				e.Value == "1")
            {
				// Setting 7_1_10 to "1" while 14_1_2 or 14_1_4 is on asks HOJIN093. OK writes
				// 14_1_1 = 1 and clears 14_1_2 and 14_1_4, leaving 14_1_3 unchanged; any other
				// answer refuses the edit.
				if (D["CKYOTU_T_14_1_2"].I == 1 ||
					D["CKYOTU_T_14_1_4"].I == 1)
				{
					if (formMDI.MessageMan.MessageShow("HOJIN093") == "HOJINOK")
					{
						//OKはCKYOTU_T_14_1_1だけチェック
						D["CKYOTU_T_14_1_1"].SS = "1";
						D["CKYOTU_T_14_1_2"].SS = "0";
						D["CKYOTU_T_14_1_4"].SS = "0";
					}
					else
					{
						// いいえだったらチェックを変更しない
						e.Handled = true;
						ClearCancel();
					}
				}
			}
			 
            // チェック3
            // 資本金の額又は出資金の額が1千万円以下かつ資本又は出資を有しない普通法人、人格のない社団等以外の法人
            if (!e.Handled)
			{
				// The reverse of the previous check, with no choice offered: turning on 14_1_2 or
				// 14_1_4 while 7_1_10 is 1 is always refused. && binds tighter than ||, so each
				// FNo/value pair is tested as a unit.
				if (e.FNo == "CKYOTU_T_14_1_2" && e.Value == "1" || e.FNo == "CKYOTU_T_14_1_4" && e.Value == "1")
				{
					if (D["CKYOTU_T_7_1_10"].I == 1)
					{
						formMDI.MessageMan.MessageShow("HOJIN094");
						e.Handled = true;
						ClearCancel();
					}
				}
			}

            // チェック4
            // 外形標準課税の適用を受ける法人（確認）
            if (!e.Handled &&
                    D["CKYOTU_T_14_1_3"].I == 0 &&
                    D["CKYOTU_T_14_1_4"].I == 0)
            {
                // Runs only while 14_1_3 and 14_1_4 are both 0. Turning on 14_1_2 with 14_1_1
                // already on, or 14_1_1 with 14_1_2 already on, asks HOJIN095, and any answer
                // other than OK refuses the edit.
                if (D["CKYOTU_T_14_1_1"].I == 1 && e.FNo == "CKYOTU_T_14_1_2" && e.Value == "1" ||
                    e.FNo == "CKYOTU_T_14_1_1" && e.Value == "1" && D["CKYOTU_T_14_1_2"].I == 1)
                {
                    if (formMDI.MessageMan.MessageShow("HOJIN095") != "HOJINOK")
                    {
                        e.Handled = true;
                        ClearCancel();
                    }
                }

            }

            // チェック5
            // 外形標準課税の適用を受ける法人（リセット）
            if (!e.Handled &&
                    MenuUtility.IsFormSelected(D, "C06500", "TIHOU") == false && //閉じない条件にC06500に出力があるとき
                    D["CKYOTU_T_14_1_3"].I == 0 &&
                    D["CKYOTU_T_14_1_4"].I == 0 &&
                    e.FNo == "CKYOTU_T_14_1_1" && e.Value == "0")
            {
                // Reached only when MenuUtility.IsFormSelected(D, "C06500", "TIHOU") is false,
                // 14_1_3 and 14_1_4 are 0, and 14_1_1 is being cleared.
                if (formMDI.MessageMan.MessageShow("HOJIN102") != "HOJINOK")
                {
                    e.Handled = true;
                    ClearCancel();
                }
            }

            // チェック6
            // 法人区分変更
            if (!e.Handled)
            {
                // Clearing 14_1_1 while 14_1_2 is off, or 14_1_2 while 14_1_1 is off, with 14_1_3
                // or 14_1_4 on. The value test sits inside, so turning the flag on skips this
                // block.
                if (e.FNo == "CKYOTU_T_14_1_1" && D["CKYOTU_T_14_1_2"].I == 0 ||
                    e.FNo == "CKYOTU_T_14_1_2" && D["CKYOTU_T_14_1_1"].I == 0)
                {
                    if (D["CKYOTU_T_14_1_3"].I == 1 || D["CKYOTU_T_14_1_4"].I == 1)
                    {
                        if (e.Value == "0")
                        {
                            string[] forms = new string[] {
										"C06500",
										"C06520",
										"C06522",
										"C06530",
										"C06532",
										"C06540",
										"C06550",
										"C06565",
										"C06561",
										"C06600",
										"C06601",
										"C06900",
										"C06902",
										"C06100",
										"C06110",
										"C06120",
										"C10000",
										"C10001"
											};
                            // The search stops at the first open form; the HOJIN119 prompt appears
                            // only if one is found. OK then calls ChildFormClose for every name,
                            // opened or not.
                            bool isOpen = false;
                            foreach (string form in forms)
                            {
                                if (mainForm.SearchChildForm(form + "_TIHOU") != null)
                                {
                                    isOpen = true;
                                    break;
                                }
                            }

                            if (isOpen)
                            {
                                if (formMDI.MessageMan.MessageShow("HOJIN119") != "HOJINOK")
                                {
                                    e.Handled = true;
                                    ClearCancel();
                                }
                                else
                                {
                                    foreach (string form in forms)
                                    {
                                        mainForm.ChildFormClose(form + "_TIHOU");
                                    }

                                }
                            }
                        }
                    }
                }
            }

            //〇第４号
            if (!e.Handled)
			{
				// Clearing 14_1_3 with any of these forms open asks HOJIN120. This is the same
				// list the unconditional close block further down closes again.
				if (e.FNo == "CKYOTU_T_14_1_3" && e.Value == "0")
				{
					string[] forms = new string[] {
										"C06004",
										"C06005",
										"C06501",
										"C06521",
										"C06525",
										"C06531",
										"C06533",
										"C06541",
										"C06551",
										"C06566",
										"C06562",
										"C06602",
										"C06603",
										"C06901",
										"C06903",
										"C06101",
										"C06111",
										"C06121",
										"C10003",
										"C10004"
					};
					bool isOpen = false;
					foreach (string form in forms)
					{
						if (mainForm.SearchChildForm(form + "_TIHOU") != null)
						{
							isOpen = true;
							break;
						}
					}

					if (isOpen)
					{
						if (formMDI.MessageMan.MessageShow("HOJIN120") != "HOJINOK")
						{
							e.Handled = true;
							ClearCancel();
						}
						else
						{
							foreach (string form in forms)
							{
								mainForm.ChildFormClose(form + "_TIHOU");
							}

						}
					}
				}
			}

            // チェック6
            // 公益法人等又は人格のない社団等チェック
            if (!e.Handled)
            {
                // Turning on 14_1_3 or 14_1_4 while 14_1_1 or 14_1_2 is on asks HOJIN121.
                if (D["CKYOTU_T_14_1_1"].I == 1 || D["CKYOTU_T_14_1_2"].I == 1)
                {
                    if (e.FNo == "CKYOTU_T_14_1_3" || e.FNo == "CKYOTU_T_14_1_4")
                    {
                        if (e.Value == "1")
                        {
                            // Shows HOJIN121 with detail display forced on. The finally block
                            // restores the caller's setting even if MessageShow throws.
                            bool isDetailMessageDisp = formMDI.MessageMan.IsDetailMessageDisp;
                            formMDI.MessageMan.IsDetailMessageDisp = true;
                            try
                            {
                                if (formMDI.MessageMan.MessageShow("HOJIN121") != "HOJINOK")
                                {
                                    e.Handled = true;
                                    ClearCancel();
                                }
                            }
                            finally
                            {
                                formMDI.MessageMan.IsDetailMessageDisp = isDetailMessageDisp;
                            }
                        }
                    }
                }
            }

            // 外形標準関連クローズ
            if (!e.Handled && D["CKYOTU_T_14_1_4"].I == 0 &&
                    e.FNo == "CKYOTU_T_14_1_3" && e.Value == "1")
            {
                // Turning on 14_1_3 while 14_1_4 is off asks HOJIN122 if C06002 or C06003 is open,
                // and OK closes both.
                string[] forms = new string[] {
										"C06002",
										"C06003"
					};
                bool isOpen = false;
                foreach (string form in forms)
                {
                    if (mainForm.SearchChildForm(form + "_TIHOU") != null)
                    {
                        isOpen = true;
                        break;
                    }
                }

                if (isOpen)
                {
                    if (formMDI.MessageMan.MessageShow("HOJIN122") != "HOJINOK")
                    {
                        e.Handled = true;
                        ClearCancel();
                    }
                    else
                    {
                        foreach (string form in forms)
                        {
                            mainForm.ChildFormClose(form + "_TIHOU");
                        }

                    }
                }

            }

            //内部売上高
            if (!e.Handled && D["CKYOTU_T_14_1_3"].I == 0 &&
            e.FNo == "CKYOTU_T_14_1_4" && e.Value == "1")
            {
                // Same as the block above but for turning on 14_1_4 while 14_1_3 is off, using
                // message HOJIN140.
                string[] forms = new string[] {
										"C06002",
										"C06003"
					};
                bool isOpen = false;
                foreach (string form in forms)
                {
                    if (mainForm.SearchChildForm(form + "_TIHOU") != null)
                    {
                        isOpen = true;
                        break;
                    }
                }

                if (isOpen)
                {
                    if (formMDI.MessageMan.MessageShow("HOJIN140") != "HOJINOK")
                    {
                        e.Handled = true;
                        ClearCancel();
                    }
                    else
                    {
                        foreach (string form in forms)
                        {
                            mainForm.ChildFormClose(form + "_TIHOU");
                        }

                    }
                }
            }

            //内部売上高
            if (!e.Handled && D["CKYOTU_T_14_1_3"].I == 1 &&
            e.FNo == "CKYOTU_T_14_1_4" && e.Value == "1")
            {
                // Turning on 14_1_4 while 14_1_3 is already on asks HOJIN141 about C06004 and
                // C06005 instead.
                string[] forms = new string[] {
										"C06004",
										"C06005"
					};
                bool isOpen = false;
                foreach (string form in forms)
                {
                    if (mainForm.SearchChildForm(form + "_TIHOU") != null)
                    {
                        isOpen = true;
                        break;
                    }
                }

                if (isOpen)
                {
                    if (formMDI.MessageMan.MessageShow("HOJIN141") != "HOJINOK")
                    {
                        e.Handled = true;
                        ClearCancel();
                    }
                    else
                    {
                        foreach (string form in forms)
                        {
                            mainForm.ChildFormClose(form + "_TIHOU");
                        }

                    }
                }
            }


            // 第2号クローズ
            if (!e.Handled &&
                e.FNo == "CKYOTU_T_14_1_2" && e.Value == "0")
            {
                // From here to the end no message is shown; the remaining blocks only close forms
                // for edits that no check refused.
                mainForm.ChildFormClose("C06600_TIHOU");
                mainForm.ChildFormClose("C06601_TIHOU");
            }

            // 第1号クローズ
            if (!e.Handled &&
                e.FNo == "CKYOTU_T_14_1_1" && e.Value == "0")
            {
                // Clearing 14_1_1 closes these two forms whatever the other flags hold.
                mainForm.ChildFormClose("C06500_TIHOU");
                mainForm.ChildFormClose("CIRYOU_TIHOU");
            }


            // 表科目クローズ
            if (!e.Handled &&
                    (e.FNo == "CKYOTU_T_14_1_1" && e.Value == "0" && D["CKYOTU_T_14_1_2"].I == 0 ||
                    e.FNo == "CKYOTU_T_14_1_2" && e.Value == "0" && D["CKYOTU_T_14_1_1"].I == 0))
            {
                // Fires when the edit leaves both 14_1_1 and 14_1_2 at 0, closing the same list
                // the HOJIN119 prompt offered.
                string[] forms = new string[] {
										"C06500",
										"C06520",
										"C06522",
										"C06530",
										"C06532",
										"C06540",
										"C06550",
										"C06565",
										"C06561",
										"C06600",
										"C06601",
										"C06900",
										"C06902",
										"C06100",
										"C06110",
										"C06120",
										"C10000",
										"C10001"
									};

                foreach (string form in forms)
                    mainForm.ChildFormClose(form + "_TIHOU");
            }


            // 第４号が０の時にクローズ
            if (!e.Handled &&
                    e.FNo == "CKYOTU_T_14_1_4" && e.Value == "0")
            {

                // Clearing 14_1_4 closes its own list of forms through the shared helper.
                CloseMdiWhenNo4IsOff(mainForm);
            }

            // 第３号クローズ
            if (!e.Handled && e.FNo == "CKYOTU_T_14_1_3" && e.Value == "0")
            {
                // Clearing 14_1_3 always closes this list, whether or not the HOJIN120 prompt
                // appeared.
                string[] forms = new string[] {
										"C06004",
										"C06005",
										"C06501",
										"C06521",
										"C06525",
										"C06531",
										"C06533",
										"C06541",
										"C06551",
										"C06566",
										"C06562",
										"C06602",
										"C06603",
										"C06901",
										"C06903",
										"C06101",
										"C06111",
										"C06121",
										"C10003",
										"C10004"
									};

                foreach (string form in forms)
                    mainForm.ChildFormClose(form + "_TIHOU");
            }

            if (!e.Handled &&
                    (e.FNo == "CKYOTU_T_14_1_3" && e.Value == "1" || e.FNo == "CKYOTU_T_14_1_4" && e.Value == "1"))
            {
                // Turning on 14_1_3 or 14_1_4 closes C06002 and C06003 even when no prompt
                // appeared above.
                mainForm.ChildFormClose("C06002_TIHOU");
                mainForm.ChildFormClose("C06003_TIHOU");
            }

            // 事業年度の副表管理
            if (!e.Handled &&
                e.FNo == "CKYOTU_T_3_1_2")
            {
                // D[e.FNo].S still holds the stored value here because the edit is not yet
                // committed; any change to it closes CJIGYO_TIHOU.
                if (D[e.FNo].S != e.Value)
                    mainForm.ChildFormClose("CJIGYO_TIHOU");

                // 甲又は乙以外は以下帳票を閉じる
                foreach (string form in C10Close(D, e.FNo, e.Value))
                {
                    mainForm.ChildFormClose(form);
                }
            }
        }

        /// <summary>
        /// Public and static, so it needs only a FormMain; each of its 17 names gets the "_TIHOU"
        /// suffix before closing.
        /// </summary>
        public static void CloseMdiWhenNo4IsOff(FormMain formMain)
        {
            string[] forms = new string[] {
										"C06006",
										"C06011",
										"C06502",
										"C06526",
										"C06527",
										"C06534",
										"C06535",
										"C06542",
										"C06552",
										"C06567",
										"C06563",
										"C06604",
										"C06605",
										"C06102",
										"C06112",
										"C10006",
										"C10007"
								};

            foreach (string form in forms)
                formMain.ChildFormClose(form + "_TIHOU");
        }

        /// <summary>
        /// Returns names that already carry "_TIHOU", or an empty array when K01000_T_1_1_40 is 1,
        /// the value is unchanged, or the field is not CKYOTU_T_3_1_2.
        /// </summary>
        private static string[] C10Close(DataManager dataManager_, string fieldNo_, string value_)
        {
            if (dataManager_["K01000_T_1_1_40"].I == 1)
                return new string[] { };

            // The stored value is compared with the incoming one; equal values close nothing.
            string val = dataManager_[fieldNo_].S;
            if (val == value_)
                return new string[] { };

            if (fieldNo_ == "CKYOTU_T_3_1_2")
            {
                // Moving from {empty, "1", "2"} to {"0", "3", "4"} picks the first set. Example:
                // stored "2", new "4" gives C10000_TIHOU, C10003_TIHOU and C10006_TIHOU.
                if (string.IsNullOrEmpty(val) || val == "1" || val == "2")
                {
                    if (value_ == "0" || value_ == "3" || value_ == "4")
                    {
                        return new string[] { "C10000_TIHOU", "C10003_TIHOU", "C10006_TIHOU" };
                    }
                }
                // An empty stored value is in both source groups, so the new value alone decides
                // the set. Example: stored "" and new "1" skips the first branch and returns the
                // C10001 set.
                if (string.IsNullOrEmpty(val) || val == "0" || val == "3" || val == "4")
                {
                    if (value_ == "1" || value_ == "2")
                    {
                        return new string[] { "C10001_TIHOU", "C10004_TIHOU", "C10007_TIHOU" };
                    }
                }
            }
            // Any other value pair, such as one outside 0 to 4, closes nothing.
            return new string[] { };
        }

        /// <summary>
        /// 計算後処理CS2005用
        /// </summary>
        /// <param name="D"></param>
        /// <param name="formMDI"></param>
        /// <param name="fno"></param>
        public static void ProcessCalculatedCell(DataManager D, FormMDIBase formMDI, string fno)
        {
            // Any of these six fields reloads the menu. FormMain is reached through Parent.Parent
            // here, unlike the ParentForm lookup in ProcessBeforeCalculate.
            if (fno == "CKYOTU_T_14_1_1" || fno == "CKYOTU_T_14_1_2" || fno == "CKYOTU_T_14_1_3" || fno == "CKYOTU_T_14_1_4" ||
                fno == "CKYOTU_T_7_1_10" || fno == "CKYOTU_T_3_1_2")
            {
                (formMDI.Parent.Parent as FormMain).LoadMenuEx(false, false, true, false, false);
            }
        }
        #endregion
        #endregion
        #region フォームイベント
        /// <summary>
        /// F1 shows PDF help number 502; other keys are ignored here.
        /// </summary>
        private void Table_CKYOTU_0_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // ヘルプ表示
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(502);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class
            // always gets the call.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_CKYOTU_0));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton13 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton14 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox11 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox9 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox10 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox12 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laRadioGroup1.SuspendLayout();
			this.laRadioGroup2.SuspendLayout();
			this.laRadioGroup4.SuspendLayout();
			this.laRadioGroup5.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.HCBase;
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
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(0, 0);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(1082, 597);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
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
			this.laRadioGroup1.Location = new System.Drawing.Point(489, 381);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(463, 19);
			this.laRadioGroup1.TabIndex = 1;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.AutoSize = true;
			this.laRadioButton1.Location = new System.Drawing.Point(11, 1);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(53, 17);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "該当";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.AutoSize = true;
			this.laRadioButton2.Location = new System.Drawing.Point(96, 1);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(67, 17);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "非該当";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup2
			// 
			this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup2.Cell = null;
			this.laRadioGroup2.Controls.Add(this.laRadioButton3);
			this.laRadioGroup2.Controls.Add(this.laRadioButton4);
			this.laRadioGroup2.Controls.Add(this.laRadioButton5);
			this.laRadioGroup2.Controls.Add(this.laRadioButton6);
			this.laRadioGroup2.Controls.Add(this.laRadioButton7);
			this.laRadioGroup2.CurrentRecordNum = 0;
			this.laRadioGroup2.DataItem = null;
			this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup2.IsDBFirstSetting = true;
			this.laRadioGroup2.Location = new System.Drawing.Point(553, 261);
			this.laRadioGroup2.Name = "laRadioGroup2";
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton7);
			this.laRadioGroup2.Size = new System.Drawing.Size(399, 99);
			this.laRadioGroup2.TabIndex = 2;
			// 
			// laRadioButton3
			// 
			this.laRadioButton3.AutoSize = true;
			this.laRadioButton3.Location = new System.Drawing.Point(11, 3);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new System.Drawing.Size(151, 17);
			this.laRadioButton3.TabIndex = 0;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "従業者数＋事務所数";
			this.laRadioButton3.UseVisualStyleBackColor = true;
			// 
			// laRadioButton4
			// 
			this.laRadioButton4.AutoSize = true;
			this.laRadioButton4.Location = new System.Drawing.Point(11, 22);
			this.laRadioButton4.Name = "laRadioButton4";
			this.laRadioButton4.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton4.TabIndex = 1;
			this.laRadioButton4.TabStop = true;
			this.laRadioButton4.Text = "従業者数";
			this.laRadioButton4.UseVisualStyleBackColor = true;
			// 
			// laRadioButton5
			// 
			this.laRadioButton5.AutoSize = true;
			this.laRadioButton5.Location = new System.Drawing.Point(11, 41);
			this.laRadioButton5.Name = "laRadioButton5";
			this.laRadioButton5.Size = new System.Drawing.Size(123, 17);
			this.laRadioButton5.TabIndex = 2;
			this.laRadioButton5.TabStop = true;
			this.laRadioButton5.Text = "固定資産の価額";
			this.laRadioButton5.UseVisualStyleBackColor = true;
			// 
			// laRadioButton6
			// 
			this.laRadioButton6.AutoSize = true;
			this.laRadioButton6.Location = new System.Drawing.Point(11, 60);
			this.laRadioButton6.Name = "laRadioButton6";
			this.laRadioButton6.Size = new System.Drawing.Size(319, 17);
			this.laRadioButton6.TabIndex = 3;
			this.laRadioButton6.TabStop = true;
			this.laRadioButton6.Text = "発電所用の固定資産の価額＋総固定資産の価額";
			this.laRadioButton6.UseVisualStyleBackColor = true;
			// 
			// laRadioButton7
			// 
			this.laRadioButton7.AutoSize = true;
			this.laRadioButton7.Location = new System.Drawing.Point(11, 79);
			this.laRadioButton7.Name = "laRadioButton7";
			this.laRadioButton7.Size = new System.Drawing.Size(277, 17);
			this.laRadioButton7.TabIndex = 4;
			this.laRadioButton7.TabStop = true;
			this.laRadioButton7.Text = "電線路の電力の容量＋総固定資産の価額";
			this.laRadioButton7.UseVisualStyleBackColor = true;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(278, 556);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 0;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(290, 323);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox1.TabIndex = 4;
			this.laCheckBox1.Text = "有";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(338, 323);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox2.TabIndex = 5;
			this.laCheckBox2.Text = "無";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = null;
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = null;
			this.laCheckBox3.Location = new System.Drawing.Point(290, 343);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox3.TabIndex = 6;
			this.laCheckBox3.Text = "有";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// laCheckBox4
			// 
			this.laCheckBox4.AutoSize = true;
			this.laCheckBox4.Cell = null;
			this.laCheckBox4.CurrentRecordNum = 0;
			this.laCheckBox4.DataItem = null;
			this.laCheckBox4.Location = new System.Drawing.Point(338, 343);
			this.laCheckBox4.Name = "laCheckBox4";
			this.laCheckBox4.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox4.TabIndex = 7;
			this.laCheckBox4.Text = "無";
			this.laCheckBox4.UseVisualStyleBackColor = true;
			// 
			// laCheckBox5
			// 
			this.laCheckBox5.AutoSize = true;
			this.laCheckBox5.Cell = null;
			this.laCheckBox5.CurrentRecordNum = 0;
			this.laCheckBox5.DataItem = null;
			this.laCheckBox5.Location = new System.Drawing.Point(290, 363);
			this.laCheckBox5.Name = "laCheckBox5";
			this.laCheckBox5.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox5.TabIndex = 8;
			this.laCheckBox5.Text = "有";
			this.laCheckBox5.UseVisualStyleBackColor = true;
			// 
			// laCheckBox6
			// 
			this.laCheckBox6.AutoSize = true;
			this.laCheckBox6.Cell = null;
			this.laCheckBox6.CurrentRecordNum = 0;
			this.laCheckBox6.DataItem = null;
			this.laCheckBox6.Location = new System.Drawing.Point(338, 363);
			this.laCheckBox6.Name = "laCheckBox6";
			this.laCheckBox6.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox6.TabIndex = 9;
			this.laCheckBox6.Text = "無";
			this.laCheckBox6.UseVisualStyleBackColor = true;
			// 
			// laCheckBox7
			// 
			this.laCheckBox7.AutoSize = true;
			this.laCheckBox7.Cell = null;
			this.laCheckBox7.CurrentRecordNum = 0;
			this.laCheckBox7.DataItem = null;
			this.laCheckBox7.Location = new System.Drawing.Point(354, 463);
			this.laCheckBox7.Name = "laCheckBox7";
			this.laCheckBox7.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox7.TabIndex = 10;
			this.laCheckBox7.Text = "確定";
			this.laCheckBox7.UseVisualStyleBackColor = true;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(76, 555);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 12;
			// 
			// laRadioGroup4
			// 
			this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup4.Cell = null;
			this.laRadioGroup4.Controls.Add(this.laRadioButton11);
			this.laRadioGroup4.Controls.Add(this.laRadioButton12);
			this.laRadioGroup4.CurrentRecordNum = 0;
			this.laRadioGroup4.DataItem = null;
			this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup4.IsDBFirstSetting = true;
			this.laRadioGroup4.Location = new System.Drawing.Point(353, 161);
			this.laRadioGroup4.Name = "laRadioGroup4";
			this.laRadioGroup4.RadioButton.Add(this.laRadioButton11);
			this.laRadioGroup4.RadioButton.Add(this.laRadioButton12);
			this.laRadioGroup4.Size = new System.Drawing.Size(111, 19);
			this.laRadioGroup4.TabIndex = 13;
			// 
			// laRadioButton11
			// 
			this.laRadioButton11.Location = new System.Drawing.Point(14, 1);
			this.laRadioButton11.Name = "laRadioButton11";
			this.laRadioButton11.Size = new System.Drawing.Size(40, 17);
			this.laRadioButton11.TabIndex = 0;
			this.laRadioButton11.TabStop = true;
			this.laRadioButton11.Text = "有";
			this.laRadioButton11.UseVisualStyleBackColor = true;
			// 
			// laRadioButton12
			// 
			this.laRadioButton12.Location = new System.Drawing.Point(65, 1);
			this.laRadioButton12.Name = "laRadioButton12";
			this.laRadioButton12.Size = new System.Drawing.Size(40, 17);
			this.laRadioButton12.TabIndex = 1;
			this.laRadioButton12.TabStop = true;
			this.laRadioButton12.Text = "無";
			this.laRadioButton12.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup5
			// 
			this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup5.Cell = null;
			this.laRadioGroup5.Controls.Add(this.laRadioButton13);
			this.laRadioGroup5.Controls.Add(this.laRadioButton14);
			this.laRadioGroup5.CurrentRecordNum = 0;
			this.laRadioGroup5.DataItem = null;
			this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup5.IsDBFirstSetting = true;
			this.laRadioGroup5.Location = new System.Drawing.Point(353, 181);
			this.laRadioGroup5.Name = "laRadioGroup5";
			this.laRadioGroup5.RadioButton.Add(this.laRadioButton13);
			this.laRadioGroup5.RadioButton.Add(this.laRadioButton14);
			this.laRadioGroup5.Size = new System.Drawing.Size(111, 19);
			this.laRadioGroup5.TabIndex = 14;
			// 
			// laRadioButton13
			// 
			this.laRadioButton13.Location = new System.Drawing.Point(14, 1);
			this.laRadioButton13.Name = "laRadioButton13";
			this.laRadioButton13.Size = new System.Drawing.Size(40, 17);
			this.laRadioButton13.TabIndex = 0;
			this.laRadioButton13.TabStop = true;
			this.laRadioButton13.Text = "有";
			this.laRadioButton13.UseVisualStyleBackColor = true;
			// 
			// laRadioButton14
			// 
			this.laRadioButton14.Location = new System.Drawing.Point(65, 1);
			this.laRadioButton14.Name = "laRadioButton14";
			this.laRadioButton14.Size = new System.Drawing.Size(40, 17);
			this.laRadioButton14.TabIndex = 1;
			this.laRadioButton14.TabStop = true;
			this.laRadioButton14.Text = "無";
			this.laRadioButton14.UseVisualStyleBackColor = true;
			// 
			// laCheckBox8
			// 
			this.laCheckBox8.AutoSize = true;
			this.laCheckBox8.Cell = null;
			this.laCheckBox8.CurrentRecordNum = 0;
			this.laCheckBox8.DataItem = null;
			this.laCheckBox8.Location = new System.Drawing.Point(609, 83);
			this.laCheckBox8.Name = "laCheckBox8";
			this.laCheckBox8.Size = new System.Drawing.Size(278, 17);
			this.laCheckBox8.TabIndex = 16;
			this.laCheckBox8.Text = "第４号（付加価値割、資本割、収入割）";
			this.laCheckBox8.UseVisualStyleBackColor = true;
			// 
			// laCheckBox11
			// 
			this.laCheckBox11.AutoSize = true;
			this.laCheckBox11.Cell = null;
			this.laCheckBox11.CurrentRecordNum = 0;
			this.laCheckBox11.DataItem = null;
			this.laCheckBox11.Location = new System.Drawing.Point(609, 63);
			this.laCheckBox11.Name = "laCheckBox11";
			this.laCheckBox11.Size = new System.Drawing.Size(334, 17);
			this.laCheckBox11.TabIndex = 17;
			this.laCheckBox11.Text = "第３号（所得割、付加価値割、資本割、収入割）";
			this.laCheckBox11.UseVisualStyleBackColor = true;
			// 
			// laCheckBox9
			// 
			this.laCheckBox9.AutoSize = true;
			this.laCheckBox9.Cell = null;
			this.laCheckBox9.CurrentRecordNum = 0;
			this.laCheckBox9.DataItem = null;
			this.laCheckBox9.Location = new System.Drawing.Point(609, 23);
			this.laCheckBox9.Name = "laCheckBox9";
			this.laCheckBox9.Size = new System.Drawing.Size(278, 17);
			this.laCheckBox9.TabIndex = 18;
			this.laCheckBox9.Text = "第１号（所得割、付加価値割、資本割）";
			this.laCheckBox9.UseVisualStyleBackColor = true;
			// 
			// laCheckBox10
			// 
			this.laCheckBox10.AutoSize = true;
			this.laCheckBox10.Cell = null;
			this.laCheckBox10.CurrentRecordNum = 0;
			this.laCheckBox10.DataItem = null;
			this.laCheckBox10.Location = new System.Drawing.Point(609, 43);
			this.laCheckBox10.Name = "laCheckBox10";
			this.laCheckBox10.Size = new System.Drawing.Size(138, 17);
			this.laCheckBox10.TabIndex = 19;
			this.laCheckBox10.Text = "第２号（収入割）";
			this.laCheckBox10.UseVisualStyleBackColor = true;
			// 
			// laCheckBox12
			// 
			this.laCheckBox12.AutoSize = true;
			this.laCheckBox12.Cell = null;
			this.laCheckBox12.CurrentRecordNum = 0;
			this.laCheckBox12.DataItem = null;
			this.laCheckBox12.Location = new System.Drawing.Point(870, 123);
			this.laCheckBox12.Name = "laCheckBox12";
			this.laCheckBox12.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox12.TabIndex = 20;
			this.laCheckBox12.Text = "該当";
			this.laCheckBox12.UseVisualStyleBackColor = true;
			// 
			// Table_CKYOTU_0
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1098, 603);
			this.Controls.Add(this.laCheckBox12);
			this.Controls.Add(this.laCheckBox10);
			this.Controls.Add(this.laCheckBox9);
			this.Controls.Add(this.laCheckBox11);
			this.Controls.Add(this.laCheckBox8);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laRadioGroup5);
			this.Controls.Add(this.laRadioGroup4);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laCheckBox7);
			this.Controls.Add(this.laCheckBox6);
			this.Controls.Add(this.laCheckBox5);
			this.Controls.Add(this.laCheckBox4);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laRadioGroup2);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.row1);
			this.Name = "Table_CKYOTU_0";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_CKYOTU_0_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup2, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.Controls.SetChildIndex(this.laCheckBox4, 0);
			this.Controls.SetChildIndex(this.laCheckBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox6, 0);
			this.Controls.SetChildIndex(this.laCheckBox7, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup4, 0);
			this.Controls.SetChildIndex(this.laRadioGroup5, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox8, 0);
			this.Controls.SetChildIndex(this.laCheckBox11, 0);
			this.Controls.SetChildIndex(this.laCheckBox9, 0);
			this.Controls.SetChildIndex(this.laCheckBox10, 0);
			this.Controls.SetChildIndex(this.laCheckBox12, 0);
			this.laRadioGroup1.ResumeLayout(false);
			this.laRadioGroup1.PerformLayout();
			this.laRadioGroup2.ResumeLayout(false);
			this.laRadioGroup2.PerformLayout();
			this.laRadioGroup4.ResumeLayout(false);
			this.laRadioGroup5.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
