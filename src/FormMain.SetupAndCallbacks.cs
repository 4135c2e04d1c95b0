/*
 * Sets up the main window. The constructor wires the toolbar, dock-pane and MDI-tab events and
 * hands the base form this edition's file conversion and full calculation. Load sets the product,
 * help and version names and loads the 税実 defaults, and Shown brings the window forward and sets
 * the menus. ProcessSelect opens the 処理選択 or 印字設定 dialog for a form ID and reports whether the
 * data may have changed; the print-preview buttons call it. The 一括チェック callbacks find an open
 * screen by its ID prefix, redraw it when a detail row changes and close the error pane, and add
 * no per-form or per-row errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Schema;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hojin37
{
    public partial class FormMain : FormMainBase
    {
        // Echo of a StateButtonTool flipped back by the toolbar handler; the next ToolClick is dropped.
        private bool _toolClicked;
        // The ファイル menu is open (its own date check runs; screens skip theirs).
        private bool isOpeningFileMenu;
        // The bulk-check schema and the check over it (null when the schema did not load).
        private SchemaCheckClass _schemaClass;
        private SchemaIkkatsuCheck _schemaIkkatsu;

        /// <summary>
        /// The numbered MessageSetting fields (1 to 126) and MessageButton fields (1 to 37) have no
        /// initializer, so each starts as null.
        /// </summary>
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting1;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting2;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting3;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting4;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting5;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting6;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting7;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting8;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting9;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting10;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting11;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting12;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting13;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting14;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting15;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting16;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting17;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting18;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting19;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting20;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting21;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting22;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting23;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting24;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting25;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting26;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting27;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting28;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting29;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting30;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting31;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting32;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting33;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting34;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting35;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting36;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting37;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting38;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting39;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting40;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting41;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting42;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting43;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting44;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting45;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting46;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting47;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting48;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting49;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting50;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting51;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting52;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting53;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting54;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting55;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting56;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting57;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting58;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting59;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting60;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting61;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting62;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting63;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting64;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting65;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting66;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting67;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting68;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting69;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting70;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting71;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting72;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting73;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting74;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting75;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting76;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting77;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting78;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting79;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting80;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting81;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting82;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting83;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting84;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting85;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting86;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting87;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting88;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting89;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting90;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting91;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting92;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting93;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting94;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting95;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting96;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting97;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting98;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting99;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting100;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting101;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting102;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting103;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting104;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting105;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting106;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting107;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting108;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting109;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting110;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting111;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting112;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting113;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting114;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting115;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting116;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting117;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting118;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting119;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting120;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting121;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting122;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting123;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting124;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting125;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting126;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton1;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton2;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton3;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton4;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton5;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton6;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton7;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton8;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton9;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton10;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton11;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton12;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton13;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton14;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton15;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton16;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton17;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton18;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton19;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton20;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton21;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton22;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton23;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton24;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton25;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton26;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton27;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton28;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton29;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton30;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton31;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton32;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton33;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton34;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton35;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton36;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton37;

        public FormMain()
        {
            // Handlers are attached only after InitializeComponent, so the toolbar, dock and
            // tabbed-MDI managers it prepares are in place when they are subscribed.
            InitializeComponent();
            // Toolbar clicks, menu dropdown and closeup, the dock navigator, MDI tab selection and
            // the tab context menu are all routed to handlers of this form; the dropdown and
            // closeup pair brackets the time a menu is open.
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            Toolbars.BeforeToolDropdown += Toolbars_BeforeToolDropdown;
            Toolbars.AfterToolCloseup += Toolbars_AfterToolCloseup;
            ultraDockManager1.BeforeNavigatorDisplayed += ultraDockManager1_BeforeNavigatorDisplayed;
            ultraTabbedMdiManager1.TabSelecting += ultraTabbedMdiManager1_TabSelecting;
            ultraTabbedMdiManager1.InitializeContextMenu += ultraTabbedMdiManager1_InitializeContextMenu;
            // A return just opened is brought to this edition (older files, older menus).
            OpenConvertProc = ConvertMain.Open;
            // Both procedures are handed over as delegates, so the base form's open and
            // recalculate paths run this edition's conversion and full calculation without knowing
            // these classes.
            AllCalculateProc = CalculateMain.AllExecute;
            // Edition and version are set on the data manager in the constructor, before Load runs
            // or any file is opened.
            _dataManager.Edition = Program.CHRISTIAN_ERA;
            _dataManager.Version = Program.VERSION;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The help file and version-info names are set on their classes rather than on an
            // instance, so every screen opened later uses the same values.
            ProductTitle = Program.PRODUCTNAME;
            ShowHelp.HelpFileName = Program.HELP_FILENAME;
            FormVersionInfo.ProgramName = Program.PRODUCTNAME;
            FormVersionInfo.ProgramVersion = Program.VERSION;
            // 税実（別表四の転記項目）の既定値
            TenkiManager.Load(_dataManager);
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The splash (another process) stays on top for a while; the main window comes forward.
            Activate();
            // Menu enable states are set once the window is shown and active.
            MenuEnableSet();
        }

        /// <summary>
        /// 基本情報の画面を開きます
        /// </summary>
        private void ShowKihonJohoTable()
        {
            MakeMdiChild("K01000", "KIHON", "基本情報");
        }

        /// <summary>
        /// 処理選択・印字設定の画面を開きます。変更したときは true を返します
        /// </summary>
        private bool ProcessSelect(string formId_, string key_)
        {
            // 印字設定 is handled for any form ID, before the 処理選択 switch is reached.
            if (key_ == "印字設定")
            {
                // 印字設定: the form's fields, among them those that only its print reads (K01000_T_4_1_1…)
                using (FormMDIBase dialog = new FormMDIBase { D = _dataManager, StartPosition = FormStartPosition.CenterParent, Size = new System.Drawing.Size(420, 600) })
                {
                    // The dialog is a plain FormMDIBase sized 420 by 600, filled by
                    // SettingMdiDialog from formId_ with the PRINT key and the caption 印字設定.
                    SettingMdiDialog(dialog, formId_, "PRINT", "印字設定");
                    dialog.ShowDialog(this);
                    // True is returned whatever button closed the dialog, so the caller treats the
                    // settings as possibly changed even after a cancel; using disposes the dialog
                    // on return.
                    return true;
                }
            }
            // Any key other than the two names returns false here, and 処理選択 for a form ID without
            // a case below falls through to the final false.
            if (key_ != "処理選択") return false;
            switch (formId_)
            {
                case "H07010":
                    using (Dialog_H07010Syori dialog = new Dialog_H07010Syori(_dataManager, formId_))
                    {
                        // H07010 reports a change only when its dialog closes with OK; any other
                        // result gives false.
                        return dialog.ShowDialog(this) == DialogResult.OK;
                    }
                // The six C06 IDs share one dialog, always set up from C06000 with key 1 rather
                // than from their own ID, so each opens the same 事業税の免除 input.
                case "C06002":
                case "C06003":
                case "C06004":
                case "C06005":
                case "C06006":
                case "C06011":
                    // 事業税の免除を受ける法人の入力
                    using (Dialog_C06000JIgyoZeiMenjyo dialog = new Dialog_C06000JIgyoZeiMenjyo(_dataManager))
                    {
                        SettingMdiDialog(dialog, "C06000", "1", "事業税の免除を受ける法人");
                        dialog.ShowDialog(this);
                        // Like 印字設定, this returns true even when the dialog is cancelled.
                        return true;
                    }
            }
            return false;
        }

        // 印刷プレビューの処理選択・印字設定ボタン
        private void PreviewDialogOption1Click(object sender, EventArgs e)
        {
            // sender is cast to PrintPreviewDialog, so the cast throws for any other sender; its
            // ID picks the dialog through the same switch in ProcessSelect, and the returned flag
            // is not passed on.
            ProcessSelect(((PrintPreviewDialog)sender).ID, "処理選択");
        }

        private void PreviewDialogOption2Click(object sender, EventArgs e)
        {
            // Same path as the first button, but with the 印字設定 key, which opens the print settings
            // for any form ID.
            ProcessSelect(((PrintPreviewDialog)sender).ID, "印字設定");
        }

        // 税理士基本情報一括変更のデータ一覧に法人区分を表示する
        private void formZeirishiIkkatu_DataListColumnSet(UserControlDataList dataList_)
        {
            // Only the IsUse flag of the 法人区分 column of the given list is changed; the other
            // columns keep their setting.
            dataList_.HojinKubun.IsUse = true;
        }

        #region 一括チェック
        // 帳票ごとの個別チェック（この帳票にはなし）
        private List<SchemaErrorClass> TyohyoKobetuCheck(string ID_)
        {
            // A new empty list, never null, is returned for every ID_.
            return new List<SchemaErrorClass>();
        }

        // 開いている帳票の画面
        private Form GetForm(string ID_)
        {
            foreach (Form form in MdiChildren)
            {
                // Matches on the part of the form Name before the first underscore, so a form
                // named H07010_2 matches ID H07010 and a name without an underscore must equal the
                // ID; the first match in MdiChildren order wins, and null means no such screen is
                // open.
                if (form.Name.Split('_')[0] == ID_) return form;
            }
            return null;
        }

        // 行ごとの個別チェック（この帳票にはなし）
        private List<SchemaErrorClass> RowKobetuCheck(string ID_, DataRow row_)
        {
            // Like the form check, a new empty list is returned for every ID and row.
            return new List<SchemaErrorClass>();
        }

        // 明細の項目が変わったときは、開いている画面を再描画する
        private void ChangeDetailItem(string ID_, DataRow row_)
        {
            // The whole screen is redrawn through DBReDraw; nothing happens when the screen is
            // closed or does not derive from FormMDIBase.
            if (GetForm(ID_) is FormMDIBase form) form.DBReDraw();
        }

        // エラー一覧を閉じる
        private void SchemaErrorDockClose()
        {
            // false forces the schema-check error pane closed.
            UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
        }
        #endregion
    }
}
