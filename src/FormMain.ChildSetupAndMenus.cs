/*
 * Sets up MDI child forms inside this main form, keeps toolbar and tree menu items enabled or
 * disabled to match the loaded data and the active child, and closes child forms whose data
 * conditions no longer hold. SettingMdi names each child as id plus "_" plus kind, wires its
 * events to this form and shows it inside this container. Activating a child raises
 * FormMain_MdiChildActivate, which calls MenuEnableSet. MenuEnableSet passes that child name to
 * GetProcessSelectToolEnable, whose switches and JigyosyoFormAllClose's ChildFormClose calls use
 * the same combined names. Settings reset and default-value setup refresh the same menu state
 * through MenuEnableSet.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Hojin37.Properties;
using Hand.Fendevio.Lambda.DenshiMaster;

namespace Hand.Fendevio.Hojin37 {
	public partial class FormMain : FormMainBase {
		
		/// <summary>
		/// MDIの各フォームの初期化を行います
		/// </summary>
		/// <param name="mdi_"></param>
		/// <param name="id_"></param>
		/// <param name="kubun_"></param>
		/// <param name="text_"></param>
		private void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
		{
			// Layout is suspended here and resumed at the end, after the form is shown, so the
			// dock changes made before and after Show are applied together.
			mdi_.SuspendLayout();
			try {
				// When the reported DPI is not 96, the main container of each listed form is
				// undocked before Show and docked again after it. An exception in either block is
				// caught and ignored, so the rest of setup still runs.
				if (ControlsManager.GetInstance().DPI != 96) {
					switch (id_) {
						case "KZKSA1":
							(mdi_ as Table_KZKSA1).tabControl1.Dock = DockStyle.None;
							break;
						case "KZKSA2":
							(mdi_ as Table_KZKSA2).tabControl1.Dock = DockStyle.None;
							break;
						case "H14040":
							(mdi_ as Table_H14040).splitContainer1.Dock = DockStyle.None;
							break;
						case "H16010":
							(mdi_ as Table_H16010).splitContainer1.Dock = DockStyle.None;
							break;
						case "H16020":
							(mdi_ as Table_H16020).splitContainer1.Dock = DockStyle.None;
							break;
						case "H16040":
							(mdi_ as Table_H16040).splitContainer1.Dock = DockStyle.None;
							break;
						case "H17040":
							(mdi_ as Table_H17040).panelHScrollbar.Dock = DockStyle.None;
							(mdi_ as Table_H17040).panelRowList.Dock = DockStyle.None;
							break;
						case "C06003":
							(mdi_ as Table_C06003).splitContainer1.Dock = DockStyle.None;
							break;
						case "C06005":
							(mdi_ as Table_C06005).splitContainer1.Dock = DockStyle.None;
							break;
						case "C06011":
							(mdi_ as Table_C06011).splitContainer1.Dock = DockStyle.None;
							break;
					}
					// Any FormMDIWithDgv gets ChangeControlDock(true) here and
					// ChangeControlDock(false) in the matching block after Show.
					if (mdi_ is FormMDIWithDgv) {
						((FormMDIWithDgv)mdi_).ChangeControlDock(true);
					}
				}
			} catch {
			}
			mdi_.ControlScroll();
			// Example: id "H16010" with kind "HOJIN" gives "H16010_HOJIN", one of the names
			// GetProcessSelectToolEnable matches.
			mdi_.Name = id_ + "_" + kubun_;
			mdi_.Text = text_;
			// MdiParent is assigned before Show so the child opens inside this container rather
			// than as a top-level window.
			mdi_.MdiParent = this;
			mdi_.MessageMan = messageManagerKobetu;
			// Each call adds handlers, so setting up the same instance twice would subscribe every
			// handler twice.
			mdi_.ChangeOverWriteState += base.ChangeOverWeiteState;
			mdi_.ChangeSelectComboBox += ChangeSelectComboBox;
			mdi_.ChangeRowEditState += ChangeRowEditState;
			mdi_.ChangeCellEditState += base.ChangeCellEditState;
			mdi_.ChangeSaveState += base.ChangeSaveState;
			mdi_.ChangePageState += base.ChangePageState;
			mdi_.Validating += FormMDIBase_Validating;
			mdi_.LostFocus += FormMDIBase_LostFocus;
			// With EnablePreventFocusChange, a failed Validating on the child keeps focus from
			// leaving it.
			mdi_.AutoValidate = AutoValidate.EnablePreventFocusChange;

			// The kind selects the icon, and HOJIN and HIREN share one. Any other kind leaves the
			// form's own icon unchanged.
			if (kubun_ == "KIHON") {
				mdi_.Icon = Resources.Kihon;
			} else if (kubun_ == "HOJIN") {
				mdi_.Icon = Resources.Hojinzei;
			} else if (kubun_ == "HIREN") {
				mdi_.Icon = Resources.Hojinzei;
			} else if (kubun_ == "TIHOU") {
				mdi_.Icon = Resources.Tihouzei;
			} else if (kubun_ == "NOFU") {
				mdi_.Icon = Resources.Nofusho;
			} else if (kubun_ == "ITIRAN") {
				mdi_.Icon = Resources.Itiran;
			} else if (kubun_ == "DENSHI") {
				mdi_.Icon = Resources.Denshi;
			}
			mdi_.Show();
			// The color index and context menu are assigned after Show rather than before it.
			mdi_.CalcColor = configManager.Setting.ColorIndex;
			mdi_.SetContextMenuStrip(contextMenuStrip1);

			try {
				if (ControlsManager.GetInstance().DPI != 96) {
					switch (id_) {
						case "KZKSA1":
							(mdi_ as Table_KZKSA1).tabControl1.Dock = DockStyle.Fill;
							break;
						case "KZKSA2":
							(mdi_ as Table_KZKSA2).tabControl1.Dock = DockStyle.Fill;
							break;
						case "H14040":
							(mdi_ as Table_H14040).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "H16010":
							(mdi_ as Table_H16010).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "H16020":
							(mdi_ as Table_H16020).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "H16040":
							(mdi_ as Table_H16040).splitContainer1.Dock = DockStyle.Fill;
							break;
						// H17040 restores two panels with different docks, one Bottom and one
						// Fill, instead of a single container.
						case "H17040":
							(mdi_ as Table_H17040).panelHScrollbar.Dock = DockStyle.Bottom;
							(mdi_ as Table_H17040).panelRowList.Dock = DockStyle.Fill;
							break;
						case "C06003":
							(mdi_ as Table_C06003).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "C06005":
							(mdi_ as Table_C06005).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "C06011":
							(mdi_ as Table_C06011).splitContainer1.Dock = DockStyle.Fill;
							break;
					}
					if (mdi_ is FormMDIWithDgv) {
						((FormMDIWithDgv)mdi_).ChangeControlDock(false);
					}
				}
			} catch {
			}

			// Activate runs after layout resumes. On an MDI child it raises MdiChildActivate here,
			// which refreshes the menus for the new form.
			mdi_.ResumeLayout();
			mdi_.Activate();
		}

		private void FormMain_FormClosed(object sender, FormClosedEventArgs e) {
		}

		/// <summary>
		/// 各処理メニューの有効状態を切替えるメソッドです。
		/// </summary>
		public override void MenuEnableSet() {
			// collect starts as whether data is loaded and is reused later for two other
			// conditions.
			bool collect = _dataManager.IsDataAlive;
			// Both controls stay in update mode until the finally block, so the many enable
			// changes redraw once, even if a lookup throws.
			Toolbars.BeginUpdate();
			TreeTyohyo.BeginUpdate();
			try {
				MenuEnableSetSub("あて名印刷", collect);

				MenuEnableSetSub("基本情報", collect);
				MenuEnableSetSub("法人税", collect);
				MenuEnableSetSub("非連動帳票", collect);
				MenuEnableSetSub("地方税", collect);
				MenuEnableSetSub("納付書", collect);
				MenuEnableSetSub("一覧", collect);
				MenuEnableSetSub("電子申告", collect);
				// These two items also need X_SHINKOKUKBNkubunCD not equal to 27, a status other
				// than ACCEPT, and a writable data manager.
				MenuEnableSetSub("減価償却データ連動", (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27 && _dataManager["X_STATUS"].S != DataStatusType.ACCEPT.ToString() && !_dataManager.IsReadOnly) && collect);
				MenuEnableSetSub("テキストファイルの出力", (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27 && _dataManager["X_STATUS"].S != DataStatusType.ACCEPT.ToString() && !_dataManager.IsReadOnly) && collect);
				// collect is overwritten here, so the next three items depend only on
				// X_SHINKOKUKBNkubunCD not being 27, whether or not data is loaded.
				collect = _dataManager["X_SHINKOKUKBNkubunCD"].I != 27;
				MenuEnableSetSub("帳票メニューの設定", collect);
				MenuEnableSetSub("OCR印刷", collect);
				MenuEnableSetSub("納付書B4印刷", collect);

				// The null check short-circuits, so with no active child the item is disabled and
				// ActiveMdiChild.Name is never read.
				collect = null != ActiveMdiChild && GetProcessSelectToolEnable("処理選択", ActiveMdiChild.Name);
				MenuEnableSetSub("処理選択", collect);
				collect = null != ActiveMdiChild && GetProcessSelectToolEnable("印字設定", ActiveMdiChild.Name);
				MenuEnableSetSub("印字設定", collect);
				collect = null != ActiveMdiChild && GetProcessSelectToolEnable("印刷プレビュー", ActiveMdiChild.Name);
				MenuEnableSetSub("印刷プレビュー", collect);
			} finally {
				Toolbars.EndUpdate();
				TreeTyohyo.EndUpdate();
			}
			// The base implementation runs after the local items are set.
			base.MenuEnableSet();
		}

		/// <summary>
		/// 処理選択へのアイコンの有効化を切替えるメソットです
		/// </summary>
		/// <param name="processType_"></param>
		/// <param name="formName_"></param>
		/// <returns></returns>
		protected override bool GetProcessSelectToolEnable(string processType_, string formName_) {
			// Any name that no branch sets below returns false, and an empty or null name returns
			// false at once.
			bool enable = false;
			if (string.IsNullOrEmpty(formName_)) {
				return enable;
			}

			// "処理選択" uses an allow list. For example, "C06003_TIHOU" is false when
			// X_SHINKOKUKBNkubunCD is 3 and true for any other value. "H01011_HOJIN" is enabled
			// only when that code is 2. "H06600_HOJIN" follows MenuUtility.IsFormSelected for
			// H06261/HOJIN. Unlisted names stay false.
			if (processType_ == "処理選択") {
				switch (formName_) {
					case "H01011_HOJIN":
						enable = _dataManager["X_SHINKOKUKBNkubunCD"].I == 2;
						break;
					case "H01012_HOJIN":
					case "H03010_HOJIN":
					case "H03011_HOJIN":
					case "H04000_HOJIN":
					case "H05010_HOJIN":
					case "H06350_HOJIN":
					case "H06370_HOJIN":
					case "H06261_HOJIN":
					case "H06290_HOJIN":
					case "H07010_HOJIN":
					case "H07030_HOJIN":
					case "H08000_HOJIN":
					case "H11010_HOJIN":
					case "H11012_HOJIN":
					case "H14010_HOJIN":
					case "H16010_HOJIN":
					case "H16020_HOJIN":
					case "H16040_HOJIN":
					case "H16060_HOJIN":
					case "CKYOTU_TIHOU":
					case "C07100_TIHOU":
					case "C07101_TIHOU":
					case "C07200_TIHOU":
					case "C07201_TIHOU":
					case "C20320_TIHOU":
					case "C20400_TIHOU":
						enable = true;
						break;
					case "C06002_TIHOU":
					case "C06004_TIHOU":
					case "C06006_TIHOU":
					case "C06003_TIHOU":
					case "C06005_TIHOU":
					case "C06011_TIHOU":
					case "C20000_TIHOU":
					case "C20001_TIHOU":
						if (_dataManager["X_SHINKOKUKBNkubunCD"].I == 3) {
							enable = false;
						} else {
							enable = true;
						}
						break;
					case "H06600_HOJIN":
						enable = MenuUtility.IsFormSelected(_dataManager, "H06261", "HOJIN");
						break;
				}
			} else if (processType_ == "印字設定") {
				// This branch switches on ActiveMdiChild.Name rather than formName_. MenuEnableSet
				// passes that same name, and only after its null check.
				switch (ActiveMdiChild.Name) {
					case "K01000_KIHON":
					case "KYOTEI_KIHON":
					case "C06002_TIHOU":
					case "C06004_TIHOU":
					case "C06006_TIHOU":
					case "C20000_TIHOU":
					case "H01011_HOJIN":
					case "H01021_HOJIN":
					case "H07010_HOJIN":
					case "CKYOTU_TIHOU":
					case "C07001_TIHOU":
					case "C07002_TIHOU":
					case "C07003_TIHOU":
					case "C20300_TIHOU":
					case "C06900_TIHOU":
					case "C06901_TIHOU":
						enable = true;
						break;
				}
			} else if (processType_ == "印刷プレビュー") {
				// Unlike the other two branches, this one is a block list: the listed forms are
				// false and every other name is true.
				switch (ActiveMdiChild.Name) {
					case "KZKIHO_KIHON":
					case "CKYOTU_TIHOU":
					case "NKYOTU_NOFU":
					case "DKIHON_DENSHI":
					case "H06060_HOJIN":
					case "H06070_HOJIN":
					case "H06256_HOJIN":
					case "MEMO00_KIHON":
						enable = false;
						break;
					default:
						enable = true;
						break;
				}
			}

			return enable;
		}
		/// <summary>
		/// MDIｺﾝﾃﾅ上にまだフォームがあった場合アクティブにし
		/// その中に表示されているデータに対してメニューの有効状態の処理を行います
		/// </summary>
		private void FormMain_MdiChildActivate(object sender, EventArgs e) {
			// The menus are updated before TreeActive runs for the newly active child.
			MenuEnableSet();
			TreeActive();
		}

		/// <summary>
		/// 帳票メニューの設定処理を呼びます
		/// </summary>
		private void ultraButtonMenuSet_Click(object sender, EventArgs e) {
			// The button reuses the toolbar click handler by passing the "帳票メニューの設定" tool, so both
			// entry points run the same path.
			ultraToolbarsManager1_ToolClick(sender, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools["帳票メニューの設定"], null));
		}

		/// <summary>
		/// 画面設定リセット処理
		/// </summary>
		/// <returns></returns>
		protected override bool UltraSettingReset() {
			// The base reset runs first. The column settings file is then overwritten with empty
			// content (append is false), and FormBackupLog resets its settings file; both steps
			// run whatever the base returned. The menus refresh only when the base reports true.
			var result = base.UltraSettingReset();
			using (StreamWriter stw = new StreamWriter(UserControlGenkaImport1.COLUMNSETTING_FILENAME, false)) {
				stw.Write("");
			}
			using (var form = new FormBackupLog()) {
				form.SettingFileReset();
			}
			if (result == true) {
				MenuEnableSet();
			}
			return result;
		}

		/// <summary>
		/// 全様式の画面を閉じます
		/// </summary>
		public override void JigyosyoFormAllClose() {
			// Each block closes child forms whose data condition no longer applies. Names repeat
			// across blocks; for example, C06003_TIHOU appears here and again under
			// IsBunkatuHojinPrefecture.
			if (!CalculateCJIGYO.IsExistPrefecture(_dataManager)) {
				ChildFormClose("C06002_TIHOU");
				ChildFormClose("C06004_TIHOU");
				ChildFormClose("C06006_TIHOU");
				ChildFormClose("C06003_TIHOU");
				ChildFormClose("C06005_TIHOU");
				ChildFormClose("C06011_TIHOU");
				ChildFormClose("C10000_TIHOU");
				ChildFormClose("C10001_TIHOU");
				ChildFormClose("C10003_TIHOU");
				ChildFormClose("C10004_TIHOU");
				ChildFormClose("C10006_TIHOU");
				ChildFormClose("C10007_TIHOU");
				ChildFormClose("C07001_TIHOU");
				ChildFormClose("C07002_TIHOU");
				ChildFormClose("C07003_TIHOU");
				ChildFormClose("C07300_TIHOU");
				ChildFormClose("C07100_TIHOU");
				ChildFormClose("C07101_TIHOU");
				ChildFormClose("C07200_TIHOU");
				ChildFormClose("C07201_TIHOU");
				ChildFormClose("C07210_TIHOU");
				ChildFormClose("C07220_TIHOU");
				ChildFormClose("NFUKE1_NOFU");
				ChildFormClose("LFUKEN_ITIRAN");
			}
			if (!CalculateCJIGYO.IsExistCity(_dataManager)) {
				ChildFormClose("C20000_TIHOU");
				ChildFormClose("C20001_TIHOU");
				ChildFormClose("C22020_TIHOU");
				ChildFormClose("C20230_TIHOU");
				ChildFormClose("C20300_TIHOU");
				ChildFormClose("C20320_TIHOU");
				ChildFormClose("C20400_TIHOU");
				ChildFormClose("C20410_TIHOU");
				ChildFormClose("C20420_TIHOU");
				ChildFormClose("C20430_TIHOU");
				ChildFormClose("C20500_TIHOU");
				ChildFormClose("NSICHO_NOFU");
				ChildFormClose("LSICHO_ITIRAN");
			}
			if (!CalculateCKKISO.IsBunkatuHojinPrefecture(_dataManager)) {
				ChildFormClose("C06003_TIHOU");
				ChildFormClose("C06005_TIHOU");
				ChildFormClose("C06011_TIHOU");
			}
			if (!CalculateCKKISO.IsBunkatuHojinCity(_dataManager)) {
				ChildFormClose("C20001_TIHOU");
			}
			if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager)) {
				ChildFormClose("C06520_TIHOU");
				ChildFormClose("C06522_TIHOU");
				ChildFormClose("C06530_TIHOU");
				ChildFormClose("C06532_TIHOU");
				ChildFormClose("C06540_TIHOU");
				ChildFormClose("C06550_TIHOU");
				ChildFormClose("C06565_TIHOU");
				ChildFormClose("C06561_TIHOU");
				ChildFormClose("C06521_TIHOU");
				ChildFormClose("C06525_TIHOU");
				ChildFormClose("C06531_TIHOU");
				ChildFormClose("C06533_TIHOU");
				ChildFormClose("C06541_TIHOU");
				ChildFormClose("C06551_TIHOU");
				ChildFormClose("C06566_TIHOU");
				ChildFormClose("C06562_TIHOU");
			}
			// C06523 and C06524 close only when both conditions hold: not GaikeiHyojun, and
			// CKYOTU_T_14_1_4 equal to 0.
			if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager) && _dataManager["CKYOTU_T_14_1_4"].I == 0) {
				ChildFormClose("C06523_TIHOU");
				ChildFormClose("C06524_TIHOU");
			}
			if (!CalculateCKKISO.IsExistTokyoTokubetuku(_dataManager)) {
				ChildFormClose("C06430_TIHOU");
			}
			// The SearchChildForm check comes first, so IsSyotokuwariTyoka is evaluated only while
			// C06140_TIHOU is open.
			if (null != SearchChildForm("C06140_TIHOU") && !RegionalTaxAllocationCalculator.IsSyotokuwariTyoka(_dataManager)) {
				ChildFormClose("C06140_TIHOU");
			}
			if (_dataManager["CKKISO_T_1_1_11"].S == "なし") {
				ChildFormClose("C07100_TIHOU");
				ChildFormClose("C07200_TIHOU");
			}
			if (_dataManager["CKKISO_T_1_1_10"].S == "東京都なし") {
				ChildFormClose("C07101_TIHOU");
				ChildFormClose("C07201_TIHOU");
			}
			if (_dataManager["CKKISO_T_1_1_4"].S == "非該当" || _dataManager["CKYOTU_T_12_1_1"].I == 1) {
				ChildFormClose("C07220_TIHOU");
			}
			if (_dataManager["CKKISO_T_1_1_7"].S == "非該当" || _dataManager["CKYOTU_T_12_1_2"].I == 1) {
				ChildFormClose("C20420_TIHOU");
			}
			// C20430 closes when no row of C200001 matches C700 <> 1, which includes an empty
			// table.
			if (_dataManager.T.Tables["C200001"].Select("C700 <> 1").Length == 0) {
				ChildFormClose("C20430_TIHOU");
			}
			// With GaikeiHyojun true, 14_1_1 equal to 0 and 14_1_2 equal to 1, this closes only
			// the first eight of the sixteen forms closed in the block above.
			if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) && _dataManager["CKYOTU_T_14_1_1"].I == 0 && _dataManager["CKYOTU_T_14_1_2"].I == 1) {
				ChildFormClose("C06520_TIHOU");
				ChildFormClose("C06522_TIHOU");
				ChildFormClose("C06530_TIHOU");
				ChildFormClose("C06532_TIHOU");
				ChildFormClose("C06540_TIHOU");
				ChildFormClose("C06550_TIHOU");
				ChildFormClose("C06565_TIHOU");
				ChildFormClose("C06561_TIHOU");
			}
			// The C values of these two fields are compared with 100, and each closes only its own
			// paired form.
			if (_dataManager["C06900_T_1_8_2"].C == 100) {
				ChildFormClose("C06902_TIHOU");
			}
			if (_dataManager["C06901_T_1_8_2"].C == 100) {
				ChildFormClose("C06903_TIHOU");
			}
			// Closing for CKYOTU_T_14_1_4 equal to 0 is delegated to Table_CKYOTU_0, which
			// receives this form.
			if (_dataManager["CKYOTU_T_14_1_4"].I == 0) {
				Table_CKYOTU_0.CloseMdiWhenNo4IsOff(this);
			}
		}

		/// <summary>
		/// 各納付書の処理の初期化
		/// </summary>
		protected override void DefaultValueSet() {
			// The base defaults are applied first, then the MainMenu table defaults. X_ZEIRISHIKBN
			// is set to "0" before FormZeirishiMaster.DefaultZeirishiSet is called with the same
			// data manager.
			base.DefaultValueSet();
			DefaultValueSetProc(_dataManager.T.Tables["MainMenu"], null);
			_dataManager["X_ZEIRISHIKBN"].SS = "0";
			FormZeirishiMaster.DefaultZeirishiSet(_dataManager);
		}

		/// <summary>
		/// 移動対象がない為、定義
		/// </summary>
		protected override void IniFileMove() { }

		/// <summary>
		/// 移動対象がない為、定義
		/// </summary>
		protected override void OldListMove() { }

	}
}
