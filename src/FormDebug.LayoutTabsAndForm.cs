namespace Hand.Fendevio.Hojin37
{
    partial class FormDebug
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart11()
        {
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.label159.TabIndex = 183;
            this.label159.Text = "－";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label162.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label162.Location = new System.Drawing.Point(209, 348);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(131, 50);
            this.label162.TabIndex = 184;
            this.label162.Text = "－";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.AliceBlue;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1195, 881);
            this.splitContainer1.SplitterDistance = 105;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(379, 37);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(282, 28);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(179, 26);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 46);
            this.button2.TabIndex = 1;
            this.button2.Text = "終了";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(27, 26);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 46);
            this.button1.TabIndex = 0;
            this.button1.Text = "再取得";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl12);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl13);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl14);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl15);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl16);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl17);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl20);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl21);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl22);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1195, 774);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "別表二";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "別表五（二）";
            ultraTab3.TabPage = this.ultraTabPageControl7;
            ultraTab3.Text = "別表六（三）";
            ultraTab4.TabPage = this.ultraTabPageControl11;
            ultraTab4.Text = "別表六（十一）";
            ultraTab5.TabPage = this.ultraTabPageControl9;
            ultraTab5.Text = "別表六（二十一）";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "別表六（二十四）付表一";
            ultraTab7.TabPage = this.ultraTabPageControl10;
            ultraTab7.Text = "別表六（二十八）";
            ultraTab8.TabPage = this.ultraTabPageControl3;
            ultraTab8.Text = "別表七（一）";
            ultraTab9.TabPage = this.ultraTabPageControl20;
            ultraTab9.Text = "別表七（一）付表五";
            ultraTab10.TabPage = this.ultraTabPageControl5;
            ultraTab10.Text = "地方税共通情報";
            ultraTab11.TabPage = this.ultraTabPageControl6;
            ultraTab11.Text = "第六号様式別表九";
            ultraTab12.TabPage = this.ultraTabPageControl17;
            ultraTab12.Text = "第六号様式別表九（第３号用）";
            ultraTab13.TabPage = this.ultraTabPageControl21;
            ultraTab13.Text = "第六号様式別表九の二";
            ultraTab14.TabPage = this.ultraTabPageControl22;
            ultraTab14.Text = "第六号様式別表九の二（第３号用）";
            ultraTab15.TabPage = this.ultraTabPageControl12;
            ultraTab15.Text = "第六・二十号様式別表二の五";
            ultraTab16.TabPage = this.ultraTabPageControl13;
            ultraTab16.Text = "第七号の二様式（その１）";
            ultraTab17.TabPage = this.ultraTabPageControl14;
            ultraTab17.Text = "第七号の二様式（その２）";
            ultraTab18.TabPage = this.ultraTabPageControl15;
            ultraTab18.Text = "第七号の二・第二十号の四様式別表一";
            ultraTab19.TabPage = this.ultraTabPageControl16;
            ultraTab19.Text = "第二十号の四様式";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16,
            ultraTab17,
            ultraTab18,
            ultraTab19});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1193, 751);
            // 
            // FormDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1195, 881);
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormDebug";
            this.Text = "デバッグ画面";
            this.Load += new System.EventHandler(this.DebugForm_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H02000)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H05020)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ultraTabPageControl10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl20.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_CKYOTU)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraTabPageControl17.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ultraTabPageControl21.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.ultraTabPageControl22.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ultraTabPageControl13.ResumeLayout(false);
            this.panelC07200.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.panelC07201.ResumeLayout(false);
            this.ultraTabPageControl15.ResumeLayout(false);
            this.panelC07210.ResumeLayout(false);
            this.ultraTabPageControl16.ResumeLayout(false);
            this.panelC20400.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
