namespace Hand.Fendevio.Hojin37 {
    partial class UserControlXBRL5 {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlXBRL5));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("XBRL_ERR_LOG", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CYOHYO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KAMOKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KINGAKU");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BIKO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONVERT_KAMOKU");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SETTING");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONVERT_CYOHYO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONVERT_LABELNAME");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraLabelErr = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabelSuccess = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ErrListUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.xBRLERRLOGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hojinKobetuDB = new HojinKobetuDB();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrListUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xBRLERRLOGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojinKobetuDB)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelErr
            // 
            this.ultraLabelErr.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelErr.Location = new System.Drawing.Point(22, 7);
            this.ultraLabelErr.Name = "ultraLabelErr";
            this.ultraLabelErr.Size = new System.Drawing.Size(688, 135);
            this.ultraLabelErr.TabIndex = 1;
            this.ultraLabelErr.Text = resources.GetString("ultraLabelErr.Text");
            this.ultraLabelErr.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabelSuccess);
            this.panel1.Controls.Add(this.ultraLabelErr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 142);
            this.panel1.TabIndex = 4;
            // 
            // ultraLabelSuccess
            // 
            this.ultraLabelSuccess.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelSuccess.Location = new System.Drawing.Point(156, 88);
            this.ultraLabelSuccess.Name = "ultraLabelSuccess";
            this.ultraLabelSuccess.Size = new System.Drawing.Size(450, 32);
            this.ultraLabelSuccess.TabIndex = 2;
            this.ultraLabelSuccess.Text = "インポートは正常に終了しました。";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ErrListUltraGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 142);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(760, 238);
            this.panel2.TabIndex = 5;
            // 
            // ErrListUltraGrid
            // 
            this.ErrListUltraGrid.DataSource = this.xBRLERRLOGBindingSource;
            this.ErrListUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.Header.Caption = "行番号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.Caption = "帳票名";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 130;
            ultraGridColumn3.Header.Caption = "インポート勘定科目";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 160;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Header.Caption = "金額";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 110;
            ultraGridColumn5.Header.Caption = "備考";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 320;
            appearance3.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.Header.Caption = "電子申告変換科目";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 150;
            ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            ultraGridColumn7.CellAppearance = appearance4;
            ultraGridColumn7.Header.Caption = "";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaxWidth = 60;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn7.Width = 48;
            ultraGridColumn8.Header.Caption = "変換帳票名";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "変換ラベル名";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ErrListUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ErrListUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ErrListUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ErrListUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ErrListUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ErrListUltraGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.ErrListUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
            this.ErrListUltraGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ErrListUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ErrListUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BackColor = System.Drawing.Color.Azure;
            this.ErrListUltraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            this.ErrListUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ErrListUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ErrListUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ErrListUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ErrListUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ErrListUltraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ErrListUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ErrListUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrListUltraGrid.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ErrListUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.ErrListUltraGrid.Name = "ErrListUltraGrid";
            this.ErrListUltraGrid.Size = new System.Drawing.Size(760, 238);
            this.ErrListUltraGrid.TabIndex = 1;
            this.ErrListUltraGrid.UseAppStyling = false;
            this.ErrListUltraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ErrListUltraGrid_ClickCellButton);
            this.ErrListUltraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ErrListUltraGrid_KeyDown);
            // 
            // xBRLERRLOGBindingSource
            // 
            this.xBRLERRLOGBindingSource.DataMember = "XBRL_ERR_LOG";
            this.xBRLERRLOGBindingSource.DataSource = this.hojinKobetuDB;
            // 
            // hojinKobetuDB
            // 
            this.hojinKobetuDB.DataSetName = "HojinKobetuDB";
            this.hojinKobetuDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UserControlXBRL5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlXBRL5";
            this.Size = new System.Drawing.Size(760, 380);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrListUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xBRLERRLOGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojinKobetuDB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabelErr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private HojinKobetuDB hojinKobetuDB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSuccess;
        private System.Windows.Forms.BindingSource xBRLERRLOGBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ErrListUltraGrid;
    }
}
