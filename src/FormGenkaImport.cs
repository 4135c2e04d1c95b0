/*
 * Runs a four-step wizard that reads a depreciation data file into a separate data manager
 * (genkaDataManager) and copies selected forms from it into the application's main data manager.
 * The PageNo setter drives the whole flow. Each accepted value hides every step panel and button,
 * recolors the step labels, then shows and initializes the one step control for that page. The
 * Next and Back handlers therefore only validate and move PageNo. Step 0 checks the chosen file,
 * and leaving step 2 runs Execute. Execute opens the file behind a progress dialog, runs per-form
 * calculations on the imported data, then has each H16xxxImportProc clear and rebuild the matching
 * form in the main manager. The constructor swaps the shared current directory for a
 * depreciation-specific one, and FormClosed swaps it back, so the two must stay paired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.GenkaData37;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 減価償却データ連動画面
    /// </summary>
    public class FormGenkaImport : FormBase
    {
        /// <summary>アプリケーションデータマネージャクラス</summary>
        private DataManager dataManager;
        /// <summary>データマネージャクラス</summary>
        private DataManager genkaDataManager;
        /// <summary>法人メッセージマネージャ</summary>
        private MessageManager hojinMessageManager;
        /// <summary>共通データ取得コントロール</summary>
        private UserControlGenkaImport1 userControlGenkaImport1;
        /// <summary>読込方法の設定コントロール</summary>
        private UserControlGenkaImport2 userControlGenkaImport2;
        /// <summary>【F16.11】減価償却資産の償却額の計算に関する付表設定コントロール</summary>
        private UserControlGenkaImport3 userControlGenkaImport3;
        /// <summary>終了画面コントロール</summary>
        private UserControlGenkaImport4 userControlGenkaImport4;
        /// <summary>前回フォルダ待避</summary>
        private string currentDirectoryBack = "";
        /// <summary>帳票選択状態ワーク領域</summary>
        BeppyoSelectState beppyoSelectStateManager = new BeppyoSelectState();
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the two button images, keyed by file name, so buttonNext and buttonBack can select
        /// them by name through their Appearance.Image strings; it is created on the components
        /// container and disposed with it.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
        /// <summary>
        /// Host for all four step controls: each is docked to fill this panel, they overlap, and
        /// only SetPageControl's Visible switching decides which one the user sees.
        /// </summary>
        private System.Windows.Forms.Panel panelCenter;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        /// <summary>
        /// Its caption and tooltip are rewritten by SetPageControl, showing next on step 1 and
        /// execute on step 2; on step 3 it is hidden.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton buttonNext;
        private Infragistics.Win.Misc.UltraButton buttonBack;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Browse button for the folder of depreciation data files; see button1_Click for the
        /// validation applied to the chosen folder.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filter toggle shown only on step 0; its state is pushed to the first step control and
        /// persisted in HojinSetting.IsMatchData.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Configured without a new-folder button, so the user can only pick an existing folder.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label2;
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Only components needs explicit disposal here; it owns imageList1, while the other
            // controls are released through the form's control tree in base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGenkaImport));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonNext = new Infragistics.Win.Misc.UltraButton();
            this.buttonBack = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "次へ.png");
            this.imageList1.Images.SetKeyName(1, "戻る.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 54);
            this.panel1.TabIndex = 19;
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.pictureBox4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.pictureBox2);
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 54);
            this.ultraGroupBox2.TabIndex = 14;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Hand.Fendevio.Hojin37.Properties.Resources.right;
            this.pictureBox4.InitialImage = global::Hand.Fendevio.Hojin37.Properties.Resources.right;
            this.pictureBox4.Location = new System.Drawing.Point(571, 11);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 31);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 16;
            this.pictureBox4.TabStop = false;
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.RoyalBlue;
            appearance2.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.FontData.SizeInPoints = 10F;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel4.Location = new System.Drawing.Point(602, 7);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(150, 38);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Tag = "";
            this.ultraLabel4.Text = "完了";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Hand.Fendevio.Hojin37.Properties.Resources.right;
            this.pictureBox2.InitialImage = global::Hand.Fendevio.Hojin37.Properties.Resources.right;
            this.pictureBox2.Location = new System.Drawing.Point(374, 11);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 31);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Hand.Fendevio.Hojin37.Properties.Resources.right;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(177, 11);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 31);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.DimGray;
            appearance3.BackColor2 = System.Drawing.Color.Silver;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel3.Location = new System.Drawing.Point(405, 7);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(150, 38);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Tag = "";
            this.ultraLabel3.Text = "連動方法の設定と実行";
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.DimGray;
            appearance4.BackColor2 = System.Drawing.Color.Silver;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(150, 38);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "連動データの指定";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.DimGray;
            appearance5.BackColor2 = System.Drawing.Color.Silver;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel2.Location = new System.Drawing.Point(208, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 38);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "連動する帳票の指定";
            // 
            // ultraLabelMessage
            // 
            appearance6.BackColor = System.Drawing.Color.RoyalBlue;
            appearance6.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.SizeInPoints = 14F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabelMessage.Appearance = appearance6;
            this.ultraLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelMessage.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelMessage.Location = new System.Drawing.Point(0, 54);
            this.ultraLabelMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelMessage.Name = "ultraLabelMessage";
            this.ultraLabelMessage.Size = new System.Drawing.Size(984, 40);
            this.ultraLabelMessage.TabIndex = 20;
            this.ultraLabelMessage.Text = "　連動データの指定";
            this.ultraLabelMessage.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // panelCenter
            // 
            this.panelCenter.AutoScroll = true;
            this.panelCenter.BackColor = System.Drawing.Color.Transparent;
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 142);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(984, 454);
            this.panelCenter.TabIndex = 21;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.checkBox1);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonNext);
            this.ultraGroupBox1.Controls.Add(this.buttonBack);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 596);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 66);
            this.ultraGroupBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(84, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "読込対象連動バージョン：　1.0";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(84, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(327, 24);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "事業年度・申告区分が一致するデータのみ表示する";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // buttonHelp
            // 
            appearance7.ImageBackground = global::Hand.Fendevio.Hojin37.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance7;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance8.ImageBackground = global::Hand.Fendevio.Hojin37.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance8;
            this.buttonHelp.Location = new System.Drawing.Point(12, 15);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.Hojin37.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(843, 20);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.Image = "次へ.png";
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonNext.Appearance = appearance9;
            this.buttonNext.ImageList = this.imageList1;
            this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonNext.Location = new System.Drawing.Point(712, 20);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(105, 30);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "次へ(&N)";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Image = "戻る.png";
            this.buttonBack.Appearance = appearance10;
            this.buttonBack.ImageList = this.imageList1;
            this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonBack.Location = new System.Drawing.Point(601, 20);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(105, 30);
            this.buttonBack.TabIndex = 2;
            this.buttonBack.Text = "戻る(&B)";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 48);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(138, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(834, 40);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(21, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 30);
            this.button1.TabIndex = 0;
            this.button1.Text = "参照(&W)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // FormGenkaImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ultraLabelMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(780, 580);
            this.Name = "FormGenkaImport";
            this.Text = "減価償却データの連動";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGenkaImport_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGenkaImport_FormClosed);
            this.Load += new System.EventHandler(this.FormGenkaImport_Load);
            this.Shown += new System.EventHandler(this.FormGenkaImport_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGenkaImport_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// アプリケーションデータマネージャ
        /// </summary>
        public DataManager DataManager
        {
            get
            {
                return dataManager;
            }
            set
            {
                dataManager = value;
            }
        }
        /// <summary>
        /// 減価償却データマネージャ
        /// </summary>
        public DataManager GenkaDataManager
        {
            get
            {
                return genkaDataManager;
            }
            set
            {
                genkaDataManager = value;
            }
        }
        /// <summary>
        /// ページ番号
        /// </summary>
        private short _pageNo = 0;
        /// <summary>
        /// Current wizard step, 0 to 3. The setter is the only path that changes the visible step.
        /// </summary>
        public short PageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                // Out-of-range values are dropped silently, so PageNo + 1 on step 3 (giving 4) or
                // PageNo - 1 on step 0 (giving -1) leaves the page as it is, with no exception.
                if ((value >= 0) && (value <= 3))
                {
                    _pageNo = value;
                    // Runs even when the new value equals the current page, so assigning the same
                    // number re-initializes that step's control.
                    SetPageControl(value);
                }
            }
        }
        /// <summary>
        /// 帳票選択状態マネージャ
        /// </summary>
        public BeppyoSelectState BeppyoSelectStateManager
        {
            get
            {
                return beppyoSelectStateManager;
            }
            // The import worker reads the selection through the backing field, so an instance
            // assigned here is the one consulted when Execute runs.
            set
            {
                beppyoSelectStateManager = value;
            }
        }
        /// <summary>
        /// 連動フォルダパス
        /// </summary>
        private string _folderPath = "";
        /// <summary>
        /// Folder whose data files step 0 lists. The setter keeps label1 showing the same text, so
        /// it may only be used after InitializeComponent has created label1.
        /// </summary>
        public string FolderPath
        {
            get
            {
                return _folderPath;
            }
            set
            {
                _folderPath = value;
                label1.Text = value;
            }
        }
        /// <summary>
        /// 連動ファイルパス
        /// </summary>
        private string _filePath = "";
        /// <summary>
        /// Full path of the file to import; the step-0 checks read it for the in-use test and
        /// message arguments, and the worker opens it into genkaDataManager.
        /// </summary>
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }
        /// <summary>
        /// 連動エラー
        /// </summary>
        private bool isImportError = false;
        /// <summary>
        /// Result flag of the last import: buttonNext_Click clears it before Execute and sets it
        /// when Execute returns false, and the form still advances to step 3 either way.
        /// </summary>
        public bool IsImportError
        {
            get
            {
                return isImportError;
            }
            set
            {
                isImportError = value;
            }
        }
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormGenkaImport()
        {
            // Builds only the designer controls. The managers and the four step controls stay
            // null, and SetPageControl dereferences those controls.
            InitializeComponent();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">税務データマネージャ</param>
        /// <param name="messageLambda_">メッセージクラス</param>
        /// <param name="messageHojin_">法人メッセージクラス</param>
        public FormGenkaImport(DataManager dataManager_, MessageManager messageLambda_, MessageManager messageHojin_)
        {
            // Must run first: the FolderPath setter writes label1 and the step controls below are
            // parented to panelCenter, both of which exist only after this call.
            InitializeComponent();

            dataManager = dataManager_;
            // The general message manager goes to the inherited MessageMan property, used by the
            // folder browse handler for M118. The form-specific manager is kept separately for the
            // HOJIN messages.
            MessageMan = messageLambda_;
            hojinMessageManager = messageHojin_;

            // 減価償却データマネージャインスタンス取得
            genkaDataManager = new DataManager();
            // 読込では減価償却 
            genkaDataManager.StorageForLoad = new LambdaStorage();
            // Both the load and the save DB type are set to Hojin here. Storage for loading is a
            // new LambdaStorage, so Open in the worker reads through it.
            genkaDataManager.LoadDBType = DBType.Hojin;
            // 更新では法人
            genkaDataManager.SaveDBType = DBType.Hojin;
            genkaDataManager.Ban = "九";
            // Fixed identification strings applied before any Open call; they are used as given
            // and not derived from the file.
            genkaDataManager.Version = "1.0";
            // Empty GenkaData37 schema that the imported file is loaded into; the import procs
            // later read its tables by name, such as H160101, through genkaDataManager.T.Tables.
            genkaDataManager.DataSet = new GenkaData37.DB();
            // Event raising is switched off on this secondary manager; only the main dataManager
            // is marked Modified after an import.
            genkaDataManager.InvokeEvent = false;

            // カレントディレクトリを待避
            currentDirectoryBack = ConfigManager.GetInstance().Setting.CurrentDirectory;
            // カレントディレクトリを減価償却のカレントディレクトリに戻す
            ConfigManager.GetInstance().Setting.CurrentDirectory = ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataCurrentDirectory;

            // Each step control receives this form as its owner and is docked into panelCenter.
            // Creation order does not matter for display, because SetPageControl sets Visible
            // explicitly on every page change.
            userControlGenkaImport1 = new UserControlGenkaImport1(this);
            userControlGenkaImport1.Dock = DockStyle.Fill;
            userControlGenkaImport1.Parent = panelCenter;
            // A double-click in the data list acts like pressing Next, so it goes through the same
            // step-0 validation. The control's reset event is answered by RootDirectoryResetProc,
            // which picks a fallback folder.
            userControlGenkaImport1.userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(userControlDataList1_DoubleClickDataSelected);
            userControlGenkaImport1.RootDirectoryReset += new UserControlGenkaImport1.RootDirectoryResetHandler(RootDirectoryResetProc);

            // Second step control, shown on page 1 when the forms to link are chosen.
            userControlGenkaImport2 = new UserControlGenkaImport2(this);
            userControlGenkaImport2.Dock = DockStyle.Fill;
            userControlGenkaImport2.Parent = panelCenter;

            // 【F16.11】減価償却資産の償却額の計算に関する付表設定
            userControlGenkaImport3 = new UserControlGenkaImport3(this);
            // Third step control, shown on page 2. Its SetConfig is called whenever page 2 is left
            // by Next, Back or closing, so edits made there are not lost.
            userControlGenkaImport3.Dock = DockStyle.Fill;
            userControlGenkaImport3.Parent = panelCenter;

            // Completion step control, shown on page 3, where Next and Back are hidden.
            userControlGenkaImport4 = new UserControlGenkaImport4(this);
            userControlGenkaImport4.Dock = DockStyle.Fill;
            userControlGenkaImport4.Parent = panelCenter;

            // Must follow creation of userControlGenkaImport1, because InitH16Setting can call
            // RootDirectoryResetProc, which writes that control's WorkDirectory.
            InitH16Setting();

            // Tooltip texts are registered per button. SetPageControl later changes the Next and
            // Cancel tooltips in place through the base tooltip manager.
            this.SetTooltip(buttonCancel, "画面を閉じます", "キャンセル");
            this.SetTooltip(buttonNext, "次のステップへ進みます", "次へ");
            this.SetTooltip(buttonBack, "１つ前のステップに戻ります", "戻る");
            this.SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            // One global setting decides whether any tooltip shows; the data list inside the first
            // step control gets the same flag separately.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
            userControlGenkaImport1.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;

            // Restores the last used folder from settings. The setter also copies it into label1.
            FolderPath = ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory;
            // Setting Checked raises CheckedChanged only when the value actually changes. When the
            // saved value is false, the handler does not run here and the first control keeps its
            // own IsKessanFilter default.
            checkBox1.Checked = ConfigManager.GetInstance().Setting.HojinSetting.IsMatchData;
            // 減価償却バージョンが一つの場合
            label2.Text = "読込対象連動バージョン :  ";
            // Compares the text forms of the minimum and maximum readable versions. If they are
            // equal the label shows one value, such as 1.0; otherwise it shows both, as "min -
            // max".
            if (GenkaData37.Ver.MIN_VER.ToString() == GenkaData37.Ver.MAX_VER.ToString())
            {
                label2.Text += GenkaData37.Ver.MIN_VER.ToString();
            }
            else
            {
                // MAX_VER is concatenated without an explicit ToString, which yields the same text
                // through string concatenation.
                label2.Text += GenkaData37.Ver.MIN_VER.ToString() + " - " + GenkaData37.Ver.MAX_VER;
            }


            // FolderCheck returns combinable error flags. Only a missing path, a non-directory or
            // an over-long path counts as invalid here, so other flags such as unreadable do not
            // trigger a reset.
            FileSystemError err = FSManager.FolderCheck(FolderPath);
            // フォルダパスが不正な場合はリセット
            if (String.IsNullOrEmpty(FolderPath) || ((err & (FileSystemError.NotFoundDirectory | FileSystemError.IsNotDirectory | FileSystemError.PathMaxLenOver)) != 0))
            {
                // Replaces an empty or invalid folder with the fallback chosen by
                // RootDirectoryResetProc, which also updates label1, the first control and the
                // saved GenkaDataDirectory.
                RootDirectoryResetProc();
            };
        }

        /// <summary>
        /// userControlDataList1_DoubleClickDataSelected関連の処理
        /// </summary>
        private void userControlDataList1_DoubleClickDataSelected(object sender)
        {
            // Any exception from the simulated Next press is discarded, so a failed double-click
            // leaves the wizard on its current page.
            try
            {
                // 次のステップへ進むボタンを押下する
                buttonNext_Click(this, new EventArgs());
            }
            catch { }
        }

        /// <summary>
        /// 初期生成前 の処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // Base settings are applied first, then the 780x580 minimum, then any saved size. The
            // minimum therefore still bounds a smaller size stored in the configuration file.
            base.BeforeLoadFormSetting();

            // 780x580未満にならないようにする
            Utility.FormMinimumSizeChange(this, new Size(780, 580));
            // サイズが設定ファイルにあるならサイズを変更
            Utility.FormSizeChange(this);
        }
        /// <summary>
        /// ロード関連の処理
        /// </summary>
        private void FormGenkaImport_Load(object sender, EventArgs e)
        {
            try
            {
                // Assigning 0 runs SetPageControl, which shows step 0 and calls
                // userControlGenkaImport1.Init. An exception there is swallowed, so the form still
                // opens.
                PageNo = 0;
            }
            catch
            {
            }
        }
        /// <summary>
        /// ページ番号によるビパネルの表示制御
        /// </summary>
        /// <param name="pageNo_"></param>
        private void SetPageControl(short pageNo_)
        {

            // Everything that varies by page is hidden first, so each case below only has to
            // switch on its own controls. A control not named in a case stays hidden.
            userControlGenkaImport1.Visible = false;
            userControlGenkaImport2.Visible = false;
            // Chained assignment: both the third and the fourth step controls are set to false.
            userControlGenkaImport3.Visible = userControlGenkaImport4.Visible = false;
            panel2.Visible = false;
            checkBox1.Visible = false;
            buttonNext.Visible = false;
            buttonBack.Visible = false;
            label2.Visible = false;

            // Label colors are set before the switch, so the header strip matches the page even if
            // a control's Init throws.
            StepLabelColorSet(pageNo_);
            switch (pageNo_)
            {
                // Step 0: the folder strip, filter checkbox and version label appear only here.
                // Next is re-enabled on every page change, undoing any earlier
                // NextButtonEnabled(false).
                case 0:
                    ultraLabelMessage.Text = "　連動データの指定";
                    panel2.Visible = true;
                    checkBox1.Visible = true;
                    buttonNext.Visible = true;
                    buttonNext.Enabled = true;
                    label2.Visible = true;
                    userControlGenkaImport1.Visible = true;
                    userControlGenkaImport1.Init();
                    userControlGenkaImport1.Focus();
                    break;
                // Step 1 restores the Next caption and tooltip, because returning from step 2 with
                // Back would otherwise keep the execute wording.
                case 1:
                    ultraLabelMessage.Text = "　連動する帳票の指定";
                    buttonNext.Visible = true;
                    buttonNext.Enabled = true;
                    buttonBack.Visible = true;
                    // The tooltip object is fetched from the base class's tooltip manager and
                    // edited in place, so the change persists until another page rewrites it.
                    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
                    buttonNext.Text = "次へ(&N)";
                    ultraToolTipInfo1.ToolTipTitle = "次へ";
                    ultraToolTipInfo1.ToolTipText = "次のステップへ進みます";
                    userControlGenkaImport2.Visible = true;
                    userControlGenkaImport2.Init();
                    userControlGenkaImport2.Focus();
                    break;
                // Step 2 relabels Next as execute. buttonNext_Click runs the import when Next is
                // pressed on this page.
                case 2:
                    ultraLabelMessage.Text = "　連動方法の設定";
                    buttonNext.Visible = true;
                    buttonNext.Enabled = true;
                    buttonBack.Visible = true;
                    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
                    buttonNext.Text = "実行(&N)";
                    ultraToolTipInfo2.ToolTipTitle = "実行";
                    ultraToolTipInfo2.ToolTipText = "実行します";
                    userControlGenkaImport3.Visible = true;
                    userControlGenkaImport3.Init();
                    userControlGenkaImport3.Focus();
                    break;
                // Step 3 shows neither Next nor Back, so the only way on is the Cancel button,
                // relabeled to finish. The text is never restored because the wizard cannot leave
                // page 3.
                case 3:
                    ultraLabelMessage.Text = "　完了しました";
                    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
                    buttonCancel.Text = "終了(&X)";
                    ultraToolTipInfo3.ToolTipTitle = "終了";
                    ultraToolTipInfo3.ToolTipText = "終了します";
                    userControlGenkaImport4.Visible = true;
                    userControlGenkaImport4.Init();
                    userControlGenkaImport4.Focus();
                    break;
                // Unreachable through PageNo, because the setter only passes 0 to 3.
                default:
                    break;
            }
        }
        /// <summary>
        /// 　ステップ表示ラベルの色設定
        /// </summary>
        /// <param name="pageNo_"></param>
        private void StepLabelColorSet(int pageNo_)
        {
            // Exceptions are discarded, so a failed color change never blocks page switching.
            try
            {
                // 未選択色設定
                System.Drawing.Color NoSelectColor = System.Drawing.Color.DimGray;
                System.Drawing.Color NoSelectColorDark = System.Drawing.Color.Silver;
                Infragistics.Win.DefaultableBoolean NoSelectBold = Infragistics.Win.DefaultableBoolean.False;
                // 選択色設定
                System.Drawing.Color SelectColor = System.Drawing.Color.RoyalBlue;
                System.Drawing.Color SelectColorDark = System.Drawing.Color.MidnightBlue;
                Infragistics.Win.DefaultableBoolean SelectBold = Infragistics.Win.DefaultableBoolean.True;
                // The loop body ends with an unconditional break, so it runs exactly once and acts
                // only as a block.
                while (true)
                {
                    // 全てを未選択色にする
                    ultraLabel1.Appearance.BackColor = NoSelectColor;
                    ultraLabel1.Appearance.BackColor2 = NoSelectColorDark;
                    ultraLabel1.Appearance.FontData.Bold = NoSelectBold;
                    ultraLabel2.Appearance.BackColor = NoSelectColor;
                    ultraLabel2.Appearance.BackColor2 = NoSelectColorDark;
                    ultraLabel2.Appearance.FontData.Bold = NoSelectBold;
                    ultraLabel3.Appearance.BackColor = NoSelectColor;
                    ultraLabel3.Appearance.BackColor2 = NoSelectColorDark;
                    ultraLabel3.Appearance.FontData.Bold = NoSelectBold;
                    ultraLabel4.Appearance.BackColor = NoSelectColor;
                    ultraLabel4.Appearance.BackColor2 = NoSelectColorDark;
                    ultraLabel4.Appearance.FontData.Bold = NoSelectBold;

                    // 選択中色設定
                    switch (pageNo_.ToString())
                    {
                        // pageNo_ is matched as text; for example 2 becomes "2" and highlights the
                        // third label. Values outside 0 to 3 leave all four labels gray.
                        case "0":
                            ultraLabel1.Appearance.BackColor = SelectColor;
                            ultraLabel1.Appearance.BackColor2 = SelectColorDark;
                            ultraLabel1.Appearance.FontData.Bold = SelectBold;
                            break;
                        case "1":
                            ultraLabel2.Appearance.BackColor = SelectColor;
                            ultraLabel2.Appearance.BackColor2 = SelectColorDark;
                            ultraLabel2.Appearance.FontData.Bold = SelectBold;
                            break;
                        case "2":
                            ultraLabel3.Appearance.BackColor = SelectColor;
                            ultraLabel3.Appearance.BackColor2 = SelectColorDark;
                            ultraLabel3.Appearance.FontData.Bold = SelectBold;
                            break;
                        case "3":
                            ultraLabel4.Appearance.BackColor = SelectColor;
                            ultraLabel4.Appearance.BackColor2 = SelectColorDark;
                            ultraLabel4.Appearance.FontData.Bold = SelectBold;
                            break;
                        default: break;
                    }
                    // Exits the single-pass loop.
                    break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Nextボタンのイネーブル制御
        /// </summary>
        /// <param name="enabled_"></param>
        public void NextButtonEnabled(bool enabled_)
        {
            // Public hook for the step controls or other callers to gate Next. The next page
            // change sets Enabled back to true.
            try
            {
                buttonNext.Enabled = enabled_;
            }
            catch { }
        }
        /// <summary>
        /// 次へボタンクリック
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // chk means stay on the current page. It is set only when step 0 validation fails or
            // the step 2 confirmation is declined; otherwise the page advances at the end.
            bool chk = false;
            try
            {
                // Only pages 0 and 2 do work before advancing. Page 1 falls through to the default
                // case and simply moves to page 2.
                switch (PageNo.ToString())
                {
                    case "0":
                        // SetSelectFilePath reports false when no file is chosen. Message HOJIN050
                        // is shown and the wizard stays on step 0.
                        if (!userControlGenkaImport1.SetSelectFilePath())
                        {
                            // 減価償却データにファイルが指定されていない
                            hojinMessageManager.MessageShow("HOJIN050");
                            chk = true;
                            break;
                        }
                        // ****************************
                        // 利用中チェック
                        // ****************************
                        if (Utility.IsInUseFile(FilePath))
                        {
                            // The detail-display flag is forced on just for this message and then
                            // restored, so other messages keep the caller's preference.
                            bool detailFlg = hojinMessageManager.IsDetailMessageDisp;
                            hojinMessageManager.IsDetailMessageDisp = true;
                            // The message shows only the file name from FilePath, not its folder.
                            hojinMessageManager.MessageShow("HOJIN064", new string[] { System.IO.Path.GetFileName(FilePath) });
                            hojinMessageManager.IsDetailMessageDisp = detailFlg;
                            Close();
                        }
                        // ****************************
                        // ver別互換性チェック
                        // ****************************
                        if (!GenkaUtility.IsReadable(userControlGenkaImport1.GetRendoVersion(), ProductType.GenkaData37))
                        {
                            bool detailFlg = hojinMessageManager.IsDetailMessageDisp;
                            hojinMessageManager.IsDetailMessageDisp = true;
                            hojinMessageManager.MessageShow((GenkaUtility.IsReadableMin(userControlGenkaImport1.GetRendoVersion(), ProductType.GenkaData37)) ? "HOJIN065" : "HOJIN066", new string[] { System.IO.Path.GetFileName(FilePath) });
                            hojinMessageManager.IsDetailMessageDisp = detailFlg;
                            Close();
                        }
                        break;
                    case "2":
                        // Page-2 settings are saved before the confirmation, so they persist even
                        // if the user declines.
                        userControlGenkaImport3.SetConfig();
                        // 連動処理を開始して良いですか？
                        if (hojinMessageManager.MessageShow("HOJIN049") == "HOJINOK")
                        {
                            // The error flag is cleared and then set only when Execute returns
                            // false. After the import the wizard moves to page 3 whether or not it
                            // succeeded.
                            isImportError = false;
                            if (!Execute())
                            {
                                isImportError = true;
                            }
                        }
                        else
                        {
                            chk = true;
                        }
                        break;
                    default:
                        break;
                }
                // On page 3 this would compute 4, which the PageNo setter ignores.
                if (!chk) PageNo = (short)(PageNo + 1);
            }
            catch { }
        }
        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaving page 2 backwards also saves its settings, matching Next and FormClosed.
                if (PageNo.ToString() == "2")
                {
                    userControlGenkaImport3.SetConfig();
                }

                // Back is visible only on pages 1 and 2, so this lands on 0 or 1. A -1 would be
                // ignored by the setter.
                PageNo = (short)(PageNo - 1);
            }
            catch { }
        }
        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Besides this click, the designer sets DialogResult.Cancel on the button and makes it
            // the form's CancelButton.
            Close();
        }
        /// <summary>
        /// FormClosed関連の処理
        /// </summary>
        private void FormGenkaImport_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Closing while on page 2 saves its settings, as Next and Back do.
                if (PageNo.ToString() == "2")
                {
                    userControlGenkaImport3.SetConfig();
                }
                // 減価償却のカレントディレクトリを待避
                ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataCurrentDirectory = ConfigManager.GetInstance().Setting.CurrentDirectory;
                // カレントディレクトリを本体のカレントディレクトリに戻す
                ConfigManager.GetInstance().Setting.CurrentDirectory = currentDirectoryBack;
            }
            catch { }
            finally
            {
                // Runs even if the directory restore throws, so the imported data is released
                // whenever the form closes.
                genkaDataManager.Clear();
            }
        }
        /// <summary>
        /// FormClosing関連の処理
        /// </summary>
        private void FormGenkaImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // カラム設定保存
            userControlGenkaImport1.SaveColumnSetting();
        }
        /// <summary>
        /// ヘルプボタンクリック
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Help id by page: 0 gives 102, 1 gives 103, 2 gives 104, and page 3 (or anything
            // else) falls to 105.
            switch (PageNo.ToString())
            {
                case "0": ShowHelp.ShowPDFHelp(102);
                    break;
                case "1": ShowHelp.ShowPDFHelp(103);
                    break;
                case "2": ShowHelp.ShowPDFHelp(104);
                    break;
                default: ShowHelp.ShowPDFHelp(105);
                    break;
            }
        }

        /// <summary>
        /// 事業年度・申告区分が一致するデータのみ表示するチェックボックス
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The filter flag is pushed to the step-0 control and persisted at once, so it
                // survives even if the wizard is cancelled.
                userControlGenkaImport1.IsKessanFilter = checkBox1.Checked;
                ConfigManager.GetInstance().Setting.HojinSetting.IsMatchData = checkBox1.Checked;
            }
            catch { }
        }
        /// <summary>
        /// 連動フォルダの参照ボタンクリック
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // 「参照」ボタンがクリックされたとき
                folderBrowserDialog1.SelectedPath = FolderPath;
                // The dialog opens at the current FolderPath. Nothing changes unless the user
                // confirms with OK.
                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        string Path = folderBrowserDialog1.SelectedPath;
                        // The rules differ from the constructor's check: unauthorized and
                        // unreadable folders are rejected here too, and length is tested directly
                        // below instead of through PathMaxLenOver.
                        if ((FSManager.FolderCheck(Path) & (FileSystemError.IsNotDirectory | FileSystemError.NotFoundDirectory | FileSystemError.Unautherized | FileSystemError.NotReadable)) != 0)
                        {
                            MessageMan.MessageShow("M118");
                        }
                        else if (Path.Length > 180)
                        {
                            MessageMan.MessageShow("M118");
                        }
                        else
                        {
                            // On success the folder is applied in three places: FolderPath (and so
                            // label1), the first control's list, and the saved GenkaDataDirectory
                            // setting.
                            FolderPath = Path;
                            //減価償却データ入力パネルの表示フォルダ更新
                            userControlGenkaImport1.WorkDirectory = FolderPath;
                            ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory = FolderPath;
                        }
                    }
                    catch(Exception)
                    {
                        // Any exception from the checks is reported with the same M118 message, so
                        // the user sees one message for every rejection.
                        MessageMan.MessageShow("M118");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// フォルダのリセット
        /// </summary>
        private string RootDirectoryResetProc()
        {
            //現在のフォルダを保存
            string backupPath = ConfigManager.GetInstance().Setting.WorkDirectory;

            // Returns "" only if the lookup below throws, and then the exception propagates
            // without updating anything.
            string path = "";
            // There is no catch block, so failures reach the caller; the constructor does not
            // catch them, while InitH16Setting swallows them.
            try
            {
                //データ入力モジュールのデータフォルダを取得
                path = FendevioCommonConfigManager.GetInstance().Setting[ProductType.HojinData, "八"].WorkDirectory;
                // First choice is the data entry module's work directory from the common
                // configuration for ProductType.HojinData and key "八".
                FileSystemError err = FSManager.FolderCheck(path);
                // An empty result or the same three error flags as in the constructor send the
                // lookup to the next fallback.
                if (String.IsNullOrEmpty(path) || ((err & (FileSystemError.NotFoundDirectory | FileSystemError.IsNotDirectory | FileSystemError.PathMaxLenOver)) != 0))
                {
                    //取得できなかった場合、データ入力モジュールのデフォルトデータフォルダを確認
                    path = ConfigManager.GetInstance().Setting.WorkDirectory;
                    // Second choice is this application's WorkDirectory. If it also fails,
                    // WorkDirectoryReset supplies the third choice.
                    err = FSManager.FolderCheck(path);
                    if ((err & (FileSystemError.NotFoundDirectory | FileSystemError.IsNotDirectory | FileSystemError.PathMaxLenOver)) != 0)
                    {
                        //取得できなかった場合、ライブラリのマイドキュメントのデータフォルダを作成
                        path = ConfigManager.GetInstance().Setting.WorkDirectoryReset();
                    }
                }
                // The chosen folder goes to FolderPath, the first control and GenkaDataDirectory.
                // The finally block then restores WorkDirectory, so any change the fallbacks made
                // to it is undone.
                FolderPath = path;
                //減価償却データ入力パネルの表示フォルダ更新
                userControlGenkaImport1.WorkDirectory = FolderPath;
                ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory = path;
            }
            finally
            {
                //フォルダ変更前のフォルダを戻す
                ConfigManager.GetInstance().Setting.WorkDirectory = backupPath;
            }
            // The path is returned for the RootDirectoryReset event signature; the calls in this
            // class ignore it.
            return path;
        }

        /// <summary>
        /// 帳票別連動設定データの初期化
        /// </summary>
        private void InitH16Setting()
        {
            // Any exception is swallowed, so a failure can leave some defaults written and others
            // not.
            try
            {
                // フォルダが無かったらリセット
                if (!System.IO.Directory.Exists(ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory))
                {
                    // Uses System.IO.Directory.Exists rather than FSManager.FolderCheck, so any
                    // path that is not an existing directory triggers the reset.
                    RootDirectoryResetProc();
                }
                //【H16.01.0.0】共通
                if (ConfigManager.GetInstance().Setting.HojinSetting.H16Setting.Settings.Count == 0)
                {
                    // 減価償却集計表（定率法・定額法）初期値
                    H16SettingItem item01 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16010"];
                    // Defaults are written only when the settings collection is empty, so saved
                    // user choices are never overwritten. The first three items receive identical
                    // values.
                    item01.PrintPattern = H16SettingItem.PrintPatternType.IkkatsuPrint;
                    item01.IsSeveralPrint = false;
                    item01.IsNotPrintJyokyaku = false;
                    item01.SumPrint = H16SettingItem.SumPrintType.NormalHojin;

                    // 個別償却（定率法・定額法）初期値
                    H16SettingItem item02 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16020"];
                    item02.PrintPattern = H16SettingItem.PrintPatternType.IkkatsuPrint;
                    item02.IsSeveralPrint = false;
                    item02.IsNotPrintJyokyaku = false;
                    item02.SumPrint = H16SettingItem.SumPrintType.NormalHojin;

                    // 個別償却（取得価額の合計額が\t300万に満たないもの　一括）初期値
                    H16SettingItem item03 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16040"];
                    item03.PrintPattern = H16SettingItem.PrintPatternType.IkkatsuPrint;
                    item03.IsSeveralPrint = false;
                    item03.IsNotPrintJyokyaku = false;
                    item03.SumPrint = H16SettingItem.SumPrintType.NormalHojin;

                    // 繰延資産の償却額の計算に関する付表
                    H16SettingItem item04 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16060"];
                    item04.PrintPattern = H16SettingItem.PrintPatternType.IkkatsuPrint;
                    item04.IsNotPrintJyokyaku = false;
                    item04.SumPrint = H16SettingItem.SumPrintType.NormalHojin;

                    // 準備金の積立金額の計算に関する付表
                    H16SettingItem item05 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16070"];
                    // Only SyuruiPrint is set for H16070; its other properties keep whatever the
                    // item already holds.
                    item05.SyuruiPrint = H16SettingItem.SyuruiPrintType.KyugyouKyushokuIryou;
                }
            }
            catch { }
        }

        /// <summary>
        /// 連動処理の実行
        /// </summary>		
        public bool Execute()
        {
            // 処理結果
            bool status = false;

            // Outcomes: cancel returns false before Modified is touched; success sets Modified and
            // returns true; an exception shows HOJIN051, still sets Modified and returns false.
            try
            {
                if (!GenkaDataOpenProc())
                {
                    // A false result means the progress dialog was cancelled. Returning here skips
                    // dataManager.Modified, so a cancelled import does not mark the data changed.
                    return status;
                }
                status = true;
            }
            catch (LambdaException ex)
            {
                // 要求されたファイルが見つかりません。
                // 実際にデータが存在するかを確認します。
                status = false;
                // The exception's own detail string is passed as the message argument.
                hojinMessageManager.MessageShow("HOJIN051", new string[] { ex.GetExceptionDetailString() });
            }
            catch (Exception ex)
            {
                // 要求されたファイルが見つかりません。
                // 実際にデータが存在するかを確認します。
                status = false;
                // Other exceptions are wrapped in an empty-message LambdaException only to obtain
                // the same detail format.
                hojinMessageManager.MessageShow("HOJIN051", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
            // Reached after an exception too, because the catch blocks do not return; by then the
            // import procs may already have partly rewritten dataManager.
            dataManager.Modified = true;
            return status;
        }

        /// <summary>
        /// 減価償却データ取込み処理(進捗ダイアログ表示)
        /// </summary>
        private bool GenkaDataOpenProc()
        {
            // Returns true on success and false on cancel. Errors come back as the exception
            // stored by the worker and rethrown below.
            try
            {
                // 進捗ダイアログ生成
                using (var _dialog = new DialogProgress1())
                {
                    // Progress options are set before Worker is assigned, and ShowDialog runs the
                    // worker.
                    _dialog.Text = "減価償却データをインポートしています";
                    _dialog.AutoProgress = 100;
                    _dialog.SetNextStopPosition(80);
                    _dialog.Worker = delegate(object arg)
                    {
                        try
                        {
                            // 減価償却データ取込みを開始します
                            string message = "データインポート中・・・" + Environment.NewLine + "　ファイル名：" + System.IO.Path.GetFileName(FilePath);
                            // The progress text names only the file, not its folder.
                            _dialog.SetFileName(message);

                            _dialog.SetCopySize("");
                            // 取り込むデータマネージャを開く
                            bool isReadOnly = genkaDataManager.IsReadOnly;
                            // Loads FilePath into the GenkaData37 schema set up in the
                            // constructor, replacing what genkaDataManager held.
                            genkaDataManager.Open(FilePath, false);
                            // 読取専用属性を書込可能に変更
                            genkaDataManager.IsReadOnly = false;

                            // 連動設定取得
                            ConfigManager conf = ConfigManager.GetInstance();
                            // First phase: for each selected form, Make_H16010.GetData is run
                            // against genkaDataManager with that form's settings item. The copy
                            // phase further down then reads genkaDataManager after all these
                            // calls.
                            if (this.beppyoSelectStateManager.Beppyo161Checked)
                            {
                                // H16.01.0.1

                                // FJ2対応
                                H16SettingItem h16s = conf.Setting.HojinSetting.H16Setting["H16010"];
                                // The shared settings item is changed only for this call. The
                                // finally block writes the saved SumPrint back, so the
                                // configuration is not altered by the import.
                                H16SettingItem.SumPrintType bak = h16s.SumPrint;
                                try
                                {
                                    // Only HojinTokureiOn is affected: if the imported
                                    // X_RITUGAKUSHISANUMU has integer value 1, GetData runs with
                                    // NormalHojin instead.
                                    if (h16s.SumPrint == H16SettingItem.SumPrintType.HojinTokureiOn)
                                    {
                                        // 立替資産の取得価額不足額計を印刷するの場合
                                        if (genkaDataManager["X_RITUGAKUSHISANUMU"].I == 1)
                                        {
                                            // 立替資産なしの場合 → しないに変更
                                            h16s.SumPrint = H16SettingItem.SumPrintType.NormalHojin;
                                        }
                                    }
                                    // The table-type argument tells GetData which form it is
                                    // computing; the settings item is passed by reference.
                                    Make_H16010.GetData(genkaDataManager, h16s, H16TYPE.Type01);
                                }
                                finally
                                {
                                    // 元に戻す(保存は行わない)
                                    h16s.SumPrint = bak;
                                }
                            }

                            if (this.beppyoSelectStateManager.Beppyo162Checked)
                            {
                                // H16.01.0.2
                                Make_H16010.GetData(genkaDataManager, conf.Setting.HojinSetting.H16Setting["H16020"], H16TYPE.Type02);
                            }

                            if (this.beppyoSelectStateManager.Beppyo164Checked)
                            {
                                // H16.01.0.4
                                Make_H16010.GetData(genkaDataManager, conf.Setting.HojinSetting.H16Setting["H16040"], H16TYPE.Type04);
                            }

                            if (this.beppyoSelectStateManager.Beppyo166Checked)
                            {
                                // H16.01.0.6
                                Make_H16010.GetData(genkaDataManager, conf.Setting.HojinSetting.H16Setting["H16060"], H16TYPE.Type06);
                                // The H16060 selection runs GetData twice with the same settings
                                // item, once as Type06 and once as Type16_1.
                                Make_H16010.GetData(genkaDataManager, conf.Setting.HojinSetting.H16Setting["H16060"], H16TYPE.Type16_1);
                            }

                            if (this.beppyoSelectStateManager.Beppyo167Checked)
                            {
                                // H16.07.0
                                Make_H16010.GetData(genkaDataManager, conf.Setting.HojinSetting.H16Setting["H16070"], H16TYPE.Type07);
                            }

                            // Reads the H16080 item, which InitH16Setting gives no defaults.
                            if (this.beppyoSelectStateManager.Beppyo168Checked)
                            {
                                // H16.08.0
                                Make_H16010.GetData(genkaDataManager, conf.Setting.HojinSetting.H16Setting["H16080"], H16TYPE.Type08);
                            }

                            #region インポートデータでデータマネージャを上書き
                            // Second phase: the same selection flags decide which forms are copied
                            // into dataManager, in the same order as the calculation phase.
                            if (this.beppyoSelectStateManager.Beppyo161Checked)
                            {
                                H16010ImportProc();
                            }

                            if (this.beppyoSelectStateManager.Beppyo162Checked)
                            {
                                H16020ImportProc();
                            }

                            if (this.beppyoSelectStateManager.Beppyo164Checked)
                            {
                                H16040ImportProc();
                            }

                            if (this.beppyoSelectStateManager.Beppyo166Checked)
                            {
                                H16060ImportProc();
                            }

                            if (this.beppyoSelectStateManager.Beppyo167Checked)
                            {
                                H16070ImportProc();
                            }

                            if (this.beppyoSelectStateManager.Beppyo168Checked)
                            {
                                H16080ImportProc();
                            }
                            #endregion

                            // 読取専用属性に戻す
                            genkaDataManager.IsReadOnly = isReadOnly;
                            // 進捗100%にして終了
                            _dialog.SetPosition(100);
                            // OK marks normal completion; a failure also returns OK but with
                            // Threadexception set, so the caller can tell a cancel from an error.
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (LambdaException ex)
                        {
                            // A cancel can arrive wrapped inside a LambdaException; its inner
                            // ThreadAbortException still maps to Cancel rather than an error.
                            if (ex.InnerException is System.Threading.ThreadAbortException)
                            {
                                // 中止処理例外
                                _dialog.DialogResult = DialogResult.Cancel;
                            }
                            else
                            {
                                // LambdaExceptionから発生
                                _dialog.Threadexception = ex;
                                // The exception is stored, not thrown, and handed to the calling
                                // code after ShowDialog returns.
                                _dialog.DialogResult = DialogResult.OK;
                            }
                        }
                        catch (System.Threading.ThreadAbortException)
                        {
                            // キャンセルされた
                            _dialog.DialogResult = DialogResult.Cancel;
                        }
                        catch (Exception exception)
                        {
                            // Non-Lambda exceptions are wrapped so Execute's LambdaException
                            // handler and detail string apply to them.
                            LambdaException lexception = new LambdaException("", exception);
                            _dialog.Threadexception = lexception;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                    };

                    // Cancel results in false before the exception check, so a stored exception is
                    // ignored when the dialog was cancelled.
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }
                    // プログレスダイアログでエラー(例外発生)したらキャッチした例外で落とす
                    if (_dialog.Threadexception != null)
                    {
                        // Rethrows the worker's exception here so it reaches Execute's catch
                        // blocks.
                        throw _dialog.Threadexception;
                    }

                }
                return true;
            }
            catch (Exception)
            {
                // Rethrows unchanged; the try/catch adds no handling.
                throw;
            }
        }

        /// <summary>
        /// 帳票H16.016_減価償却集計表（定額法・定率法）
        /// </summary>
        private void H16010ImportProc()
        {
            try
            {
                // 帳票IDを作る
                string reportID = "H16010";
                // H16010の項目数
                // 減価償却集計表（定額法・定率法）
                int MAXCOUNT_H16010 = 71;
                // H16010 次回以降の決算に引き継ぐからクリアする
                List<string> Clear = new List<string>();
                // Every stored value for the form is deleted first, so the import replaces the
                // form's contents instead of merging with them.
                Clear.Add(reportID);
                dataManager.DeleteFormIdDatas(Clear);

                // 文末記号を編集可にする
                dataManager[reportID + "_T_3_1_1"].SS = "1";
                dataManager[reportID + "_T_3_1_2"].SS = "1";

                // 資産区分別欄
                foreach (int i in new int[] { 3, 4, 5, 7, 8, 9 })
                {
                    // Six fixed cells (3, 4, 5, 7, 8, 9) are copied. Values are read through S and
                    // written through SS, and each copied cell is marked NoInputCopy.
                    dataManager[reportID + "_T_1_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_1_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_1_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }

                // 減価償却の計算方法欄
                for (int i = 1; i < 45; i++)
                {
                    // Copies cells 1 to 44 of the calculation-method block under the same
                    // read/write and attribute rule.
                    dataManager[reportID + "_T_2_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_2_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_2_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }

                // デザイン変更対応（項目型の変更等)
                #region DataMangerのテーブルを、XBRL帳票IDEの最新版に更新
                System.Data.DataTable tblD = dataManager.T.Tables[reportID + "1"];
                // The table name is the form id plus "1", here H160101. The empty filter selects
                // every source row, sorted by VIEWIDX.
                DataRow[] dtRowArray = genkaDataManager.T.Tables[reportID + "1"].Select("", "VIEWIDX");
                // 情報を減価償却データマネージャーから取得
                for (int idx = 0; idx < dtRowArray.Length; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    // Rows are renumbered from 1 in sorted order, so gaps close: source VIEWIDX 2,
                    // 5 and 9 become 1, 2 and 3.
                    dtRow["VIEWIDX"] = idx + 1;
                    // Visits columns C1 to C70; MAXCOUNT_H16010 itself is excluded.
                    for (int colIdx = 1; colIdx < MAXCOUNT_H16010; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "2":
                                case "3":
                                    // 摘要
                                    dtRow["C" + colIdx.ToString()] = Utility.ConvertMultiLineData(dtRowArray[idx]["C" + colIdx.ToString()].ToString(), 2, 14);
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                                // C50 is kept only when it is exactly one of the three listed
                                // words; any other value, including a variant spelling, becomes an
                                // empty string.
                                case "50":
                                    // 償却区分は所定の文言のみ引き継ぐ
                                    dtRow["C50"] = "";
                                    dtRow["A_C50"] = FieldAttribute.NoInputCopy;
                                    string kubun = dtRowArray[idx]["C50"].ToString();
                                    if (kubun == "即時償却" || kubun == "特別償却" || kubun == "割増償却")
                                    {
                                        dtRow["C50"] = dtRowArray[idx]["C50"];
                                    }
                                    break;
                                // Columns 4, 9, 18 and 70 are neither copied nor given an
                                // attribute, so they keep the new row's defaults.
                                case "4":
                                case "9":
                                case "18":
                                case "70":
                                    break;
                                default:
                                    dtRow["C" + colIdx.ToString()] = dtRowArray[idx]["C" + colIdx.ToString()];
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            // A failing cell, such as a missing column, is skipped and the rest of
                            // the row continues, unless debug mode is on, in which case the
                            // exception ends the import.
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            // EndEdit runs in finally for every column, so each BeginEdit is
                            // matched even when a cell fails.
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }

                // 空データ作成(何も選択されていない時)
                int cnt;
                // Pads the table with blank rows: under 10 rows it fills up to 10; otherwise it
                // adds one. For example, 3 rows gives 7 blanks, and 12 rows gives 1 blank, for 13.
                if (tblD.Rows.Count < 10)
                {
                    cnt = 10 - tblD.Rows.Count;
                }
                else
                {
                    cnt = 1;
                }
                for (int idx = 0; idx < cnt; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    // Rows.Count is read before each Add, so blank rows continue the numbering, as
                    // in 4, 5, 6 after three imported rows.
                    dtRow["VIEWIDX"] = tblD.Rows.Count + 1;
                    for (int colIdx = 1; colIdx < MAXCOUNT_H16010; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "4":
                                case "9":
                                case "18":
                                case "70":
                                    break;
                                default:
                                    // Blank rows receive only attributes, with the same four
                                    // columns left untouched.
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }
                #endregion
            }
            catch
            {
                // Rethrows so the worker can report the failure through the progress dialog.
                throw;
            }
        }

        /// <summary>
        /// 帳票H16.020_減価償却資産の償却額の計算表（定額法・定率法）
        /// </summary>
        private void H16020ImportProc()
        {
            try
            {
                // 帳票IDを作る
                string reportID = "H16020";
                // H16020の項目数
                // 減価償却資産の償却額の計算表（定額法・定率法）
                int MAXCOUNT_H16020 = 83;
                // H16020 次回以降の決算に引き継ぐからクリアする
                List<string> Clear = new List<string>();
                Clear.Add(reportID);
                // Same replace-then-copy scheme as H16010, for form H16020.
                dataManager.DeleteFormIdDatas(Clear);

                // 文末記号を編集可にする
                dataManager[reportID + "_T_3_1_1"].SS = "1";
                dataManager[reportID + "_T_3_1_2"].SS = "1";

                // 資産区分別欄
                foreach (int i in new int[] { 3, 4, 5, 7, 8, 9 })
                {
                    // The six header cells match H16010's indices, but the calculation block below
                    // copies cells 1 to 48.
                    dataManager[reportID + "_T_1_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_1_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_1_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }

                // 減価償却の計算方法欄
                for (int i = 1; i < 49; i++)
                {
                    dataManager[reportID + "_T_2_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_2_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_2_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }

                // デザイン変更対応（項目型の変更等)
                #region DataMangerのテーブルを、XBRL帳票IDEの最新版に更新
                System.Data.DataTable tblD = dataManager.T.Tables[reportID + "1"];
                // Source and target table is H160201. Rows are renumbered from 1 in VIEWIDX order.
                DataRow[] dtRowArray = genkaDataManager.T.Tables[reportID + "1"].Select("", "VIEWIDX");
                // 情報を減価償却データマネージャーから取得
                for (int idx = 0; idx < dtRowArray.Length; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = idx + 1;
                    // Visits C1 to C82; MAXCOUNT_H16020 itself is excluded.
                    for (int colIdx = 1; colIdx < MAXCOUNT_H16020; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "2":
                                case "3":
                                    // 摘要
                                    dtRow["C" + colIdx.ToString()] = Utility.ConvertMultiLineData(dtRowArray[idx]["C" + colIdx.ToString()].ToString(), 2, 14);
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                                // Here the depreciation-kind column is C56, filtered to the same
                                // three words as C50 in H16010.
                                case "56":
                                    // 償却区分は所定の文言のみ引き継ぐ
                                    dtRow["C56"] = "";
                                    dtRow["A_C56"] = FieldAttribute.NoInputCopy;
                                    string kubun = dtRowArray[idx]["C56"].ToString();
                                    if (kubun == "即時償却" || kubun == "特別償却" || kubun == "割増償却")
                                    {
                                        dtRow["C56"] = dtRowArray[idx]["C56"];
                                    }
                                    break;
                                // Columns 4, 9, 18 and 76 to 80 are left untouched in imported
                                // rows and in the blank padding rows.
                                case "4":
                                case "9":
                                case "18":
                                case "76":
                                case "77":
                                case "78":
                                case "79":
                                case "80":
                                    break;
                                default:
                                    dtRow["C" + colIdx.ToString()] = dtRowArray[idx]["C" + colIdx.ToString()];
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }

                // 空データ作成(何も選択されていない時)
                int cnt;
                // Same padding rule: up to 10 rows, or one extra row when there are already 10 or
                // more.
                if (tblD.Rows.Count < 10)
                {
                    cnt = 10 - tblD.Rows.Count;
                }
                else
                {
                    cnt = 1;
                }
                for (int idx = 0; idx < cnt; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = tblD.Rows.Count + 1;
                    for (int colIdx = 1; colIdx < MAXCOUNT_H16020; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "4":
                                case "9":
                                case "18":
                                case "76":
                                case "77":
                                case "78":
                                case "79":
                                case "80":
                                    break;
                                default:
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 帳票H16.040_減価償却資産の償却額の計算表（取得価額の合計額が\t300万に満たないもの）
        /// </summary>
        private void H16040ImportProc()
        {
            try
            {
                // 帳票IDを作る
                string reportID = "H16040";
                // H16040の項目数
                // 減価償却資産の償却額の計算表（取得価額の合計額が\t300万に満たないもの）
                int MAXCOUNT_H16040 = 74;
                // H16040 次回以降の決算に引き継ぐからクリアする
                List<string> Clear = new List<string>();
                Clear.Add(reportID);
                // Same replace-then-copy scheme for form H16040, with its own cell layout.
                dataManager.DeleteFormIdDatas(Clear);

                // 文末記号を編集可にする
                dataManager[reportID + "_T_3_1_1"].SS = "1";
                dataManager[reportID + "_T_3_1_2"].SS = "1";
                
                // 資産区分別欄
                foreach (int i in new int[] { 2, 3, 4, 6, 7, 8 })
                {
                    // Header cells here are 2, 3, 4, 6, 7 and 8, shifted by one from the two forms
                    // above.
                    dataManager[reportID + "_T_1_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_1_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_1_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }

                // 減価償却の計算方法欄
                for (int i = 1; i <= 23; i++)
                {
                    // The calculation block is copied in two ranges, 1 to 23 and 28 to 35, so
                    // cells 24 to 27 keep the values left after the delete.
                    dataManager[reportID + "_T_2_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_2_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_2_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }
                for (int i = 28; i <= 35; i++)
                {
                    dataManager[reportID + "_T_2_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_2_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_2_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }
                
                // デザイン変更対応（項目型の変更等)
                #region DataMangerのテーブルを、XBRL帳票IDEの最新版に更新
                System.Data.DataTable tblD = dataManager.T.Tables[reportID + "1"];
                DataRow[] dtRowArray = genkaDataManager.T.Tables[reportID + "1"].Select("", "VIEWIDX");
                // 情報を減価償却データマネージャーから取得
                for (int idx = 0; idx < dtRowArray.Length; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = idx + 1;
                    // Visits C1 to C73. There is no kind-filter column in this form.
                    for (int colIdx = 1; colIdx < MAXCOUNT_H16040; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "2":
                                case "3":
                                    // 摘要
                                    dtRow["C" + colIdx.ToString()] = Utility.ConvertMultiLineData(dtRowArray[idx]["C" + colIdx.ToString()].ToString(), 2, 14);
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                                // Twenty columns are skipped, both when copying rows and when
                                // padding; any change to this list must be made in both switches.
                                case "4":
                                case "8":
                                case "17":
                                case "21":
                                case "36":
                                case "46":
                                case "47":
                                case "48":
                                case "49":
                                case "50":
                                case "51":
                                case "52":
                                case "53":
                                case "54":
                                case "63":
                                case "64":
                                case "65":
                                case "66":
                                case "67":
                                case "68":
                                    break;
                                default:
                                    dtRow["C" + colIdx.ToString()] = dtRowArray[idx]["C" + colIdx.ToString()];
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }

                // 空データ作成(何も選択されていない時)
                int cnt;
                // Same padding rule as the other forms.
                if (tblD.Rows.Count < 10)
                {
                    cnt = 10 - tblD.Rows.Count;
                }
                else
                {
                    cnt = 1;
                }
                for (int idx = 0; idx < cnt; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = tblD.Rows.Count + 1;
                    for (int colIdx = 1; colIdx < MAXCOUNT_H16040; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "4":
                                case "8":
                                case "17":
                                case "21":
                                case "36":
                                case "46":
                                case "47":
                                case "48":
                                case "49":
                                case "50":
                                case "51":
                                case "52":
                                case "53":
                                case "54":
                                case "63":
                                case "64":
                                case "65":
                                case "66":
                                case "67":
                                case "68":
                                    break;
                                default:
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 帳票H16.060_繰延資産の償却額の計算に関する付表
        /// </summary>
        private void H16060ImportProc()
        {
            try
            {
                // 帳票IDを作る
                string reportID = "H16060";
                // H16060の項目数
                // 繰延資産の償却額の計算に関する付表
                int MAXCOUNT = 32;
                // 開始前記憶の項目数
                int MAXROW = 8;
                // H16060 次回以降の決算に引き継ぐからクリアする
                List<string> Clear = new List<string>();
                Clear.Add(reportID);
                // Form H16060 has two tables, the main list and a second table copied after it,
                // and both are rebuilt from scratch.
                dataManager.DeleteFormIdDatas(Clear);

                // 文末記号を編集可にする
                dataManager[reportID + "_T_3_1_1"].SS = "1";
                dataManager[reportID + "_T_3_1_2"].SS = "1";

                // 資産区分別欄
                for (int i = 1; i < 20; i++)
                {
                    // Header cells 1 to 19 and calculation cells 1 to 5 are copied in full ranges
                    // rather than by index lists.
                    dataManager[reportID + "_T_1_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_1_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_1_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }

                // 減価償却の計算方法欄（上半分）
                for (int i = 1; i < 6; i++)
                {
                    dataManager[reportID + "_T_2_1_" + i.ToString()].SS = genkaDataManager[reportID + "_T_2_1_" + i.ToString()].S;
                    dataManager[reportID + "_T_2_1_" + i.ToString()].A = FieldAttribute.NoInputCopy;
                }

                // デザイン変更対応（項目型の変更等)
                #region DataMangerのテーブルを、XBRL帳票IDEの最新版に更新
                System.Data.DataTable tblD = dataManager.T.Tables[reportID + "1"];
                // Main table H160601 has columns C1 to C31. Only C16 is skipped, in copying and in
                // padding.
                System.Data.DataTable tblG = genkaDataManager.T.Tables[reportID + "1"];
                DataRow[] dtRowArray = tblG.Select("", "VIEWIDX");
                // 情報を減価償却データマネージャーから取得
                for (int idx = 0; idx < dtRowArray.Length; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = idx + 1;
                    for (int colIdx = 1; colIdx < MAXCOUNT; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "16": //摘要
                                    break;
                                default:
                                    dtRow["C" + colIdx.ToString()] = dtRowArray[idx]["C" + colIdx.ToString()];
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }

                // 空データ作成(何も選択されていない時)
                int cnt;
                // Same padding rule as the other forms, applied to the main table.
                if (tblD.Rows.Count < 10)
                {
                    cnt = 10 - tblD.Rows.Count;
                }
                else
                {
                    cnt = 1;
                }
                for (int idx = 0; idx < cnt; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = tblD.Rows.Count + 1;
                    for (int colIdx = 1; colIdx < MAXCOUNT; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "16":  //摘要
                                    break;
                                default:
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }
                #endregion

                // 開始前記憶
                #region DataMangerのテーブルを、XBRL帳票IDEの最新版に更新
                tblD = dataManager.T.Tables[reportID + "2"];
                // Second table H160602, columns C1 to C7 from MAXROW. It reuses the tblD, tblG,
                // dtRowArray and cnt variables.
                tblG = genkaDataManager.T.Tables[reportID + "2"];
                dtRowArray = tblG.Select("", "VIEWIDX");
                // 情報を減価償却データマネージャーから取得
                for (int idx = 0; idx < dtRowArray.Length; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = idx + 1;
                    for (int colIdx = 1; colIdx < MAXROW; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            // Unlike the other tables, exceptions here are swallowed even in debug
                            // mode, so a missing column is always skipped silently.
                            dtRow["C" + colIdx.ToString()] = dtRowArray[idx]["C" + colIdx.ToString()];
                            dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                        }
                        catch
                        {
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }

                // 空データ作成(何も選択されていない時)
                if (tblD.Rows.Count < 10)
                {
                    // The padding count is recomputed against the second table's own row count.
                    cnt = 10 - tblD.Rows.Count;
                }
                else
                {
                    cnt = 1;
                }
                for (int idx = 0; idx < cnt; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = tblD.Rows.Count + 1;
                    for (int colIdx = 1; colIdx < MAXROW; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                        }
                        catch
                        {
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 帳票H16.070_準備金の積立金額の計算表
        /// </summary>
        private void H16070ImportProc()
        {
            try
            {
                // 帳票IDを作る
                string reportID = "H16070";

                // H16070の項目数
                // 次の繰延資産の項目を利用する
                int MAXCOUNT = 11;

                // H16070 次回以降の決算に引き継ぐからクリアする
                List<string> Clear = new List<string>();
                Clear.Add(reportID);
                // Form H16070 has no single cells to copy, only table H160701 with columns C1 to
                // C10.
                dataManager.DeleteFormIdDatas(Clear);

                #region DataMangerのテーブルを、XBRL帳票IDEの最新版に更新

                    // デザイン変更対応（項目型の変更等)
                System.Data.DataTable tblD = dataManager.T.Tables[reportID + "1"];
                System.Data.DataTable tblG = genkaDataManager.T.Tables[reportID + "1"];
                DataRow[] dtRowArray = tblG.Select("", "VIEWIDX");
                // 情報を減価償却データマネージャーから取得
                for (int idx = 0; idx < dtRowArray.Length; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = idx + 1;
                    for (int colIdx = 1; colIdx < MAXCOUNT; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "2":
                                case "3":
                                    //  摘要(資産区分)(摘要)
                                    dtRow["C" + colIdx.ToString()] = Utility.ConvertMultiLineData(dtRowArray[idx]["C" + colIdx.ToString()].ToString(), 2, 14);
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                                case "4": // 整理番号
                                    break;
                                case "9": // *****  取得時の償却限度額等の計算  *****(準備金等取扱区分)
                                          // 内容
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputNoCopy;
                                    break;
                                default:
                                    dtRow["C" + colIdx.ToString()] = dtRowArray[idx]["C" + colIdx.ToString()];
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }
                #endregion

                // 空データ作成(何も選択されていない時)
                #region
                int cnt;
                // Same padding rule as the other forms.
                if (tblD.Rows.Count < 10)
                {
                    cnt = 10 - tblD.Rows.Count;
                }
                else
                {
                    cnt = 1;
                }
                for (int idx = 0; idx < cnt; idx++)
                {
                    DataRow dtRow = tblD.NewRow();
                    dtRow["VIEWIDX"] = tblD.Rows.Count + 1;
                    for (int colIdx = 1; colIdx < MAXCOUNT; colIdx++)
                    {
                        try
                        {
                            dtRow.BeginEdit();
                            switch (colIdx.ToString())
                            {
                                case "4":   // 整理番号
                                    break;
                                case "9":
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputNoCopy;
                                    break;
                                default:
                                    dtRow["A_C" + colIdx.ToString()] = FieldAttribute.NoInputCopy;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
                        }
                        finally
                        {
                            dtRow.EndEdit();
                        }
                    }
                    tblD.Rows.Add(dtRow);
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 帳票H16.080_修繕引当金の計算表
        /// </summary>
        private void H16080ImportProc()
        {
            try
            {
                // 帳票IDを作る
                string reportID = "H16080";

                // H16080 次回以降の決算に引き継ぐからクリアする
                List<string> Clear = new List<string>();
                Clear.Add(reportID);
                // Form H16080 has no table: only a 5 by 19 cell grid plus a sixth row of six
                // cells, with no padding step.
                dataManager.DeleteFormIdDatas(Clear);

                string chk;
                // 資産区分別格子
                for (int i = 1; i < 6; i++)
                {
                    for (int i2 = 1; i2 < 20; i2++)
                    {
                        // Cell key from grid row i and column i2; for example i = 2 and i2 = 10
                        // gives H16080_T_1_2_10.
                        chk = reportID + "_T_1_" + i.ToString() + "_" + i2.ToString();
                        switch (i2.ToString())
                        {
                            // Columns 1 and 5 are left untouched in every row. continue here only
                            // moves on to the next i2.
                            case "1":
                            case "5":
                                // デザイン変更対応（項目型の変更等)
                                // 番号
                                // 資産区分
                                continue;
                            // Column 17 gets NoInputNoCopy and no value.
                            case "17":
                                // 申告調整額
                                dataManager[chk].A = FieldAttribute.NoInputNoCopy;
                                continue;
                            case "10":
                            case "11":
                            case "13":
                            case "14":
                            case "16":
                                // DesignIDEエラー対応
                                // 繰償限度額
                                // *****  次年度送り金額の計算  *****
                                // 受入額
                                // 取崩額
                                // 損金算入額
                                dataManager[chk].A = FieldAttribute.NoCopy;
                                dataManager[chk].SS = genkaDataManager[chk].S;
                                continue;
                            default:
                                // Every other column is copied and marked NoInputCopy.
                                dataManager[chk].A = FieldAttribute.NoInputCopy;
                                dataManager[chk].SS = genkaDataManager[chk].S;
                                continue;  
                        }
                    }
                }

                // デザイン変更対応（項目型の変更等)
                // *****  前年度から繰り越されてきた金額の計算  *****
                // 1000円単位
                dataManager[reportID + "_T_1_6_1"].A = FieldAttribute.NoInputCopy;
                // The sixth row is handled cell by cell: cells 1 and 4 are NoInputCopy, cells 2,
                // 3, 5 and 6 are NoCopy, and all six are copied.
                dataManager[reportID + "_T_1_6_1"].SS = genkaDataManager[reportID + "_T_1_6_1"].S;

                // 損金算入率
                dataManager[reportID + "_T_1_6_2"].A = FieldAttribute.NoCopy;
                dataManager[reportID + "_T_1_6_2"].SS = genkaDataManager[reportID + "_T_1_6_2"].S;

                // 繰延不要額
                dataManager[reportID + "_T_1_6_3"].A = FieldAttribute.NoCopy;
                dataManager[reportID + "_T_1_6_3"].SS = genkaDataManager[reportID + "_T_1_6_3"].S;

                // 受入額
                dataManager[reportID + "_T_1_6_4"].A = FieldAttribute.NoInputCopy;
                dataManager[reportID + "_T_1_6_4"].SS = genkaDataManager[reportID + "_T_1_6_4"].S;

                // 取崩額
                dataManager[reportID + "_T_1_6_5"].A = FieldAttribute.NoCopy;
                dataManager[reportID + "_T_1_6_5"].SS = genkaDataManager[reportID + "_T_1_6_5"].S;

                // 8-(⑮－⑯)
                dataManager[reportID + "_T_1_6_6"].A = FieldAttribute.NoCopy;
                dataManager[reportID + "_T_1_6_6"].SS = genkaDataManager[reportID + "_T_1_6_6"].S;

                // 文末記号
                dataManager[reportID + "_T_1_6_7"].A = FieldAttribute.NoInputNoCopy;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// キー押下時の処理
        /// </summary>
        private void FormGenkaImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form like Cancel, and F1 opens the same page-dependent help as the
            // help button.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    //ESCを押すと、画面が閉じられます
                    Close();
                    break;
                case Keys.F1:
                    //ヘルプボタン押下
                    buttonHelp_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shownで十分なので、Shownでイベント設定する
        /// </summary>
        private void FormGenkaImport_Shown(object sender, EventArgs e)
        {
            // The splitter is set after the form is shown, when the first control has its final
            // size. The call is skipped in the designer.
            if (!DesignMode)
            {
                userControlGenkaImport1.SetSplitterDistance();
            }
        }
    }
}
