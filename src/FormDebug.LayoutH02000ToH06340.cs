/*
 * Builds part of the form's layout: it creates controls, suspends layout on the containers, then
 * fills tab pages with read-only grids and tables of bordered labels.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hojin37
{
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// Tab pages are placed at (-10000, -10000), off screen, and each one's grid or panel fills
        /// it.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.label136 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelC20400 = new System.Windows.Forms.Panel();
            this.label_C20400_T_2_7_16 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_15 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_14 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_13 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_12 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_11 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_5_6 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_57 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_52 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_6 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_5_5 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_47 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_42 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_5 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_5_4 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_37 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_32 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_4 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_5_3 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_27 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_22 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_3 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_5_2 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_17 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_12 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_2 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_7 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_6_2 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_5_1 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label_C20400_T_2_7_1 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H02000)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H05020)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.panel8.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl20.SuspendLayout();
            this.panel13.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_CKYOTU)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl17.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ultraTabPageControl21.SuspendLayout();
            this.panel14.SuspendLayout();
            this.ultraTabPageControl22.SuspendLayout();
            this.panel15.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.ultraTabPageControl13.SuspendLayout();
            this.panelC07200.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.panelC07201.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.panelC07210.SuspendLayout();
            this.ultraTabPageControl16.SuspendLayout();
            this.panelC20400.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.Grid_H02000);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1193, 751);
            // 
            // Grid_H02000
            // 
            this.Grid_H02000.AllowUserToAddRows = false;
            this.Grid_H02000.AllowUserToDeleteRows = false;
            this.Grid_H02000.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.Grid_H02000.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_H02000.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Order,
            this.ValueColumn1,
            this.ValueColumn2,
            this.ValueColumn3,
            this.ValueColumn4,
            this.ValueColumn5,
            this.ValueColumn6,
            this.G});
            this.Grid_H02000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_H02000.Location = new System.Drawing.Point(0, 0);
            this.Grid_H02000.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Grid_H02000.Name = "Grid_H02000";
            this.Grid_H02000.ReadOnly = true;
            this.Grid_H02000.RowTemplate.Height = 21;
            this.Grid_H02000.Size = new System.Drawing.Size(1193, 751);
            this.Grid_H02000.TabIndex = 0;
            // 
            // Order
            // 
            this.Order.HeaderText = "順位";
            this.Order.Name = "Order";
            this.Order.ReadOnly = true;
            // 
            // ValueColumn1
            // 
            this.ValueColumn1.HeaderText = "A欄";
            this.ValueColumn1.Name = "A";
            this.ValueColumn1.ReadOnly = true;
            // 
            // ValueColumn2
            // 
            this.ValueColumn2.HeaderText = "B欄";
            this.ValueColumn2.Name = "B";
            this.ValueColumn2.ReadOnly = true;
            // 
            // ValueColumn3
            // 
            this.ValueColumn3.HeaderText = "C欄";
            this.ValueColumn3.Name = "C";
            this.ValueColumn3.ReadOnly = true;
            // 
            // ValueColumn4
            // 
            this.ValueColumn4.HeaderText = "D欄";
            this.ValueColumn4.Name = "D";
            this.ValueColumn4.ReadOnly = true;
            // 
            // ValueColumn5
            // 
            this.ValueColumn5.HeaderText = "E欄";
            this.ValueColumn5.Name = "E";
            this.ValueColumn5.ReadOnly = true;
            // 
            // ValueColumn6
            // 
            this.ValueColumn6.HeaderText = "F欄";
            this.ValueColumn6.Name = "F";
            this.ValueColumn6.ReadOnly = true;
            // 
            // G
            // 
            this.G.HeaderText = "G欄";
            this.G.Name = "G";
            this.G.ReadOnly = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.Grid_H05020);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1193, 751);
            // 
            // Grid_H05020
            // 
            this.Grid_H05020.AllowUserToAddRows = false;
            this.Grid_H05020.AllowUserToDeleteRows = false;
            this.Grid_H05020.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.Grid_H05020.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_H05020.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.項目,
            this.名称,
            this.データ});
            this.Grid_H05020.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_H05020.Location = new System.Drawing.Point(0, 0);
            this.Grid_H05020.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Grid_H05020.Name = "Grid_H05020";
            this.Grid_H05020.ReadOnly = true;
            this.Grid_H05020.RowTemplate.Height = 21;
            this.Grid_H05020.Size = new System.Drawing.Size(1193, 751);
            this.Grid_H05020.TabIndex = 0;
            // 
            // 項目
            // 
            this.項目.HeaderText = "";
            this.項目.Name = "項目";
            this.項目.ReadOnly = true;
            // 
            // 名称
            // 
            this.名称.HeaderText = "";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 400;
            // 
            // データ
            // 
            this.データ.HeaderText = "";
            this.データ.Name = "データ";
            this.データ.ReadOnly = true;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.panel4);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1193, 751);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_46);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_18);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_16);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_17);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_42);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_38);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_15);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_13);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_14);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_5);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_34);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_5);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_30);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_12);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_10);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_11);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_4);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_26);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_4);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_22);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_9);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_7);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_8);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_3);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_18);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_3);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_14);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_4);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_5);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_2);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_10);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_2);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_3);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_1);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_2);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_1);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_2);
            this.panel4.Controls.Add(this.label57);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_1);
            this.panel4.Controls.Add(this.label55);
            this.panel4.Controls.Add(this.label56);
            this.panel4.Controls.Add(this.label58);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1193, 751);
            this.panel4.TabIndex = 0;
            // 
            // Lable_H06030_T_2_9_46
            // 
            this.Lable_H06030_T_2_9_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_46.Location = new System.Drawing.Point(101, 546);
            this.Lable_H06030_T_2_9_46.Name = "Lable_H06030_T_2_9_46";
            this.Lable_H06030_T_2_9_46.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_46.TabIndex = 132;
            this.Lable_H06030_T_2_9_46.Tag = "";
            this.Lable_H06030_T_2_9_46.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_18
            // 
            this.Lable_H06030_T_2_10_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_18.Location = new System.Drawing.Point(231, 546);
            this.Lable_H06030_T_2_10_18.Name = "Lable_H06030_T_2_10_18";
            this.Lable_H06030_T_2_10_18.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_18.TabIndex = 136;
            this.Lable_H06030_T_2_10_18.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_16
            // 
            this.Lable_H06030_T_2_10_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_16.Location = new System.Drawing.Point(231, 488);
            this.Lable_H06030_T_2_10_16.Name = "Lable_H06030_T_2_10_16";
            this.Lable_H06030_T_2_10_16.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_16.TabIndex = 134;
            this.Lable_H06030_T_2_10_16.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_17
            // 
            this.Lable_H06030_T_2_10_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_17.Location = new System.Drawing.Point(231, 517);
            this.Lable_H06030_T_2_10_17.Name = "Lable_H06030_T_2_10_17";
            this.Lable_H06030_T_2_10_17.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_17.TabIndex = 135;
            this.Lable_H06030_T_2_10_17.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_6
            // 
            this.Lable_H06030_T_2_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_6.Location = new System.Drawing.Point(26, 488);
            this.Lable_H06030_T_2_8_6.Name = "Lable_H06030_T_2_8_6";
            this.Lable_H06030_T_2_8_6.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_6.TabIndex = 131;
            this.Lable_H06030_T_2_8_6.Text = "2_8_6";
            this.Lable_H06030_T_2_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_42
            // 
            this.Lable_H06030_T_2_9_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_42.Location = new System.Drawing.Point(101, 517);
            this.Lable_H06030_T_2_9_42.Name = "Lable_H06030_T_2_9_42";
            this.Lable_H06030_T_2_9_42.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_42.TabIndex = 137;
            this.Lable_H06030_T_2_9_42.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_6
            // 
            this.Lable_H06030_T_2_11_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_6.Location = new System.Drawing.Point(377, 488);
            this.Lable_H06030_T_2_11_6.Name = "Lable_H06030_T_2_11_6";
            this.Lable_H06030_T_2_11_6.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_6.TabIndex = 133;
            this.Lable_H06030_T_2_11_6.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_38
            // 
            this.Lable_H06030_T_2_9_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_38.Location = new System.Drawing.Point(101, 459);
            this.Lable_H06030_T_2_9_38.Name = "Lable_H06030_T_2_9_38";
            this.Lable_H06030_T_2_9_38.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_38.TabIndex = 125;
            this.Lable_H06030_T_2_9_38.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_15
            // 
            this.Lable_H06030_T_2_10_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_15.Location = new System.Drawing.Point(231, 459);
            this.Lable_H06030_T_2_10_15.Name = "Lable_H06030_T_2_10_15";
            this.Lable_H06030_T_2_10_15.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_15.TabIndex = 129;
            this.Lable_H06030_T_2_10_15.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_13
            // 
            this.Lable_H06030_T_2_10_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_13.Location = new System.Drawing.Point(231, 401);
            this.Lable_H06030_T_2_10_13.Name = "Lable_H06030_T_2_10_13";
            this.Lable_H06030_T_2_10_13.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_13.TabIndex = 127;
            this.Lable_H06030_T_2_10_13.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_14
            // 
            this.Lable_H06030_T_2_10_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_14.Location = new System.Drawing.Point(231, 430);
            this.Lable_H06030_T_2_10_14.Name = "Lable_H06030_T_2_10_14";
            this.Lable_H06030_T_2_10_14.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_14.TabIndex = 128;
            this.Lable_H06030_T_2_10_14.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_5
            // 
            this.Lable_H06030_T_2_8_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_5.Location = new System.Drawing.Point(26, 401);
            this.Lable_H06030_T_2_8_5.Name = "Lable_H06030_T_2_8_5";
            this.Lable_H06030_T_2_8_5.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_5.TabIndex = 124;
            this.Lable_H06030_T_2_8_5.Text = "2_8_5";
            this.Lable_H06030_T_2_8_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_34
            // 
            this.Lable_H06030_T_2_9_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_34.Location = new System.Drawing.Point(101, 430);
            this.Lable_H06030_T_2_9_34.Name = "Lable_H06030_T_2_9_34";
            this.Lable_H06030_T_2_9_34.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_34.TabIndex = 130;
            this.Lable_H06030_T_2_9_34.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_5
            // 
            this.Lable_H06030_T_2_11_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_5.Location = new System.Drawing.Point(377, 401);
            this.Lable_H06030_T_2_11_5.Name = "Lable_H06030_T_2_11_5";
            this.Lable_H06030_T_2_11_5.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_5.TabIndex = 126;
            this.Lable_H06030_T_2_11_5.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_30
            // 
            this.Lable_H06030_T_2_9_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_30.Location = new System.Drawing.Point(101, 372);
            this.Lable_H06030_T_2_9_30.Name = "Lable_H06030_T_2_9_30";
            this.Lable_H06030_T_2_9_30.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_30.TabIndex = 118;
            this.Lable_H06030_T_2_9_30.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_12
            // 
            this.Lable_H06030_T_2_10_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_12.Location = new System.Drawing.Point(231, 372);
            this.Lable_H06030_T_2_10_12.Name = "Lable_H06030_T_2_10_12";
            this.Lable_H06030_T_2_10_12.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_12.TabIndex = 122;
            this.Lable_H06030_T_2_10_12.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_10
            // 
            this.Lable_H06030_T_2_10_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_10.Location = new System.Drawing.Point(231, 314);
            this.Lable_H06030_T_2_10_10.Name = "Lable_H06030_T_2_10_10";
            this.Lable_H06030_T_2_10_10.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_10.TabIndex = 120;
            this.Lable_H06030_T_2_10_10.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_11
            // 
            this.Lable_H06030_T_2_10_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_11.Location = new System.Drawing.Point(231, 343);
            this.Lable_H06030_T_2_10_11.Name = "Lable_H06030_T_2_10_11";
            this.Lable_H06030_T_2_10_11.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_11.TabIndex = 121;
            this.Lable_H06030_T_2_10_11.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_4
            // 
            this.Lable_H06030_T_2_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_4.Location = new System.Drawing.Point(26, 314);
            this.Lable_H06030_T_2_8_4.Name = "Lable_H06030_T_2_8_4";
            this.Lable_H06030_T_2_8_4.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_4.TabIndex = 117;
            this.Lable_H06030_T_2_8_4.Text = "2_8_4";
            this.Lable_H06030_T_2_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_26
            // 
            this.Lable_H06030_T_2_9_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_26.Location = new System.Drawing.Point(101, 343);
            this.Lable_H06030_T_2_9_26.Name = "Lable_H06030_T_2_9_26";
            this.Lable_H06030_T_2_9_26.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_26.TabIndex = 123;
            this.Lable_H06030_T_2_9_26.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_4
            // 
            this.Lable_H06030_T_2_11_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_4.Location = new System.Drawing.Point(377, 314);
            this.Lable_H06030_T_2_11_4.Name = "Lable_H06030_T_2_11_4";
            this.Lable_H06030_T_2_11_4.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_4.TabIndex = 119;
            this.Lable_H06030_T_2_11_4.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_22
            // 
            this.Lable_H06030_T_2_9_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_22.Location = new System.Drawing.Point(101, 285);
            this.Lable_H06030_T_2_9_22.Name = "Lable_H06030_T_2_9_22";
            this.Lable_H06030_T_2_9_22.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_22.TabIndex = 111;
            this.Lable_H06030_T_2_9_22.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_9
            // 
            this.Lable_H06030_T_2_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_9.Location = new System.Drawing.Point(231, 285);
            this.Lable_H06030_T_2_10_9.Name = "Lable_H06030_T_2_10_9";
            this.Lable_H06030_T_2_10_9.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_9.TabIndex = 115;
            this.Lable_H06030_T_2_10_9.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_7
            // 
            this.Lable_H06030_T_2_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_7.Location = new System.Drawing.Point(231, 227);
            this.Lable_H06030_T_2_10_7.Name = "Lable_H06030_T_2_10_7";
            this.Lable_H06030_T_2_10_7.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_7.TabIndex = 113;
            this.Lable_H06030_T_2_10_7.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_8
            // 
            this.Lable_H06030_T_2_10_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_8.Location = new System.Drawing.Point(231, 256);
            this.Lable_H06030_T_2_10_8.Name = "Lable_H06030_T_2_10_8";
            this.Lable_H06030_T_2_10_8.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_8.TabIndex = 114;
            this.Lable_H06030_T_2_10_8.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_3
            // 
            this.Lable_H06030_T_2_8_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_3.Location = new System.Drawing.Point(26, 227);
            this.Lable_H06030_T_2_8_3.Name = "Lable_H06030_T_2_8_3";
            this.Lable_H06030_T_2_8_3.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_3.TabIndex = 110;
            this.Lable_H06030_T_2_8_3.Text = "2_8_3";
            this.Lable_H06030_T_2_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_18
            // 
            this.Lable_H06030_T_2_9_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_18.Location = new System.Drawing.Point(101, 256);
            this.Lable_H06030_T_2_9_18.Name = "Lable_H06030_T_2_9_18";
            this.Lable_H06030_T_2_9_18.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_18.TabIndex = 116;
            this.Lable_H06030_T_2_9_18.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_3
            // 
            this.Lable_H06030_T_2_11_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_3.Location = new System.Drawing.Point(377, 227);
            this.Lable_H06030_T_2_11_3.Name = "Lable_H06030_T_2_11_3";
            this.Lable_H06030_T_2_11_3.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_3.TabIndex = 112;
            this.Lable_H06030_T_2_11_3.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_14
            // 
            this.Lable_H06030_T_2_9_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_14.Location = new System.Drawing.Point(101, 198);
            this.Lable_H06030_T_2_9_14.Name = "Lable_H06030_T_2_9_14";
            this.Lable_H06030_T_2_9_14.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_14.TabIndex = 104;
            this.Lable_H06030_T_2_9_14.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_6
            // 
            this.Lable_H06030_T_2_10_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_6.Location = new System.Drawing.Point(231, 198);
            this.Lable_H06030_T_2_10_6.Name = "Lable_H06030_T_2_10_6";
            this.Lable_H06030_T_2_10_6.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_6.TabIndex = 108;
            this.Lable_H06030_T_2_10_6.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_4
            // 
            this.Lable_H06030_T_2_10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_4.Location = new System.Drawing.Point(231, 140);
            this.Lable_H06030_T_2_10_4.Name = "Lable_H06030_T_2_10_4";
            this.Lable_H06030_T_2_10_4.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_4.TabIndex = 106;
            this.Lable_H06030_T_2_10_4.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_5
            // 
            this.Lable_H06030_T_2_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_5.Location = new System.Drawing.Point(231, 169);
            this.Lable_H06030_T_2_10_5.Name = "Lable_H06030_T_2_10_5";
            this.Lable_H06030_T_2_10_5.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_5.TabIndex = 107;
            this.Lable_H06030_T_2_10_5.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_2
            // 
            this.Lable_H06030_T_2_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_2.Location = new System.Drawing.Point(26, 140);
            this.Lable_H06030_T_2_8_2.Name = "Lable_H06030_T_2_8_2";
            this.Lable_H06030_T_2_8_2.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_2.TabIndex = 103;
            this.Lable_H06030_T_2_8_2.Text = "2_8_2";
            this.Lable_H06030_T_2_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_10
            // 
            this.Lable_H06030_T_2_9_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_10.Location = new System.Drawing.Point(101, 169);
            this.Lable_H06030_T_2_9_10.Name = "Lable_H06030_T_2_9_10";
            this.Lable_H06030_T_2_9_10.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_10.TabIndex = 109;
            this.Lable_H06030_T_2_9_10.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_2
            // 
            this.Lable_H06030_T_2_11_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_2.Location = new System.Drawing.Point(377, 140);
            this.Lable_H06030_T_2_11_2.Name = "Lable_H06030_T_2_11_2";
            this.Lable_H06030_T_2_11_2.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_2.TabIndex = 105;
            this.Lable_H06030_T_2_11_2.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_6
            // 
            this.Lable_H06030_T_2_9_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_6.Location = new System.Drawing.Point(101, 111);
            this.Lable_H06030_T_2_9_6.Name = "Lable_H06030_T_2_9_6";
            this.Lable_H06030_T_2_9_6.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_6.TabIndex = 68;
            this.Lable_H06030_T_2_9_6.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_3
            // 
            this.Lable_H06030_T_2_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_3.Location = new System.Drawing.Point(231, 111);
            this.Lable_H06030_T_2_10_3.Name = "Lable_H06030_T_2_10_3";
            this.Lable_H06030_T_2_10_3.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_3.TabIndex = 101;
            this.Lable_H06030_T_2_10_3.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_1
            // 
            this.Lable_H06030_T_2_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_1.Location = new System.Drawing.Point(231, 53);
            this.Lable_H06030_T_2_10_1.Name = "Lable_H06030_T_2_10_1";
            this.Lable_H06030_T_2_10_1.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_1.TabIndex = 99;
            this.Lable_H06030_T_2_10_1.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_2
            // 
            this.Lable_H06030_T_2_10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_2.Location = new System.Drawing.Point(231, 82);
            this.Lable_H06030_T_2_10_2.Name = "Lable_H06030_T_2_10_2";
            this.Lable_H06030_T_2_10_2.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_2.TabIndex = 100;
            this.Lable_H06030_T_2_10_2.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_1
            // 
            this.Lable_H06030_T_2_8_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_1.Location = new System.Drawing.Point(26, 53);
            this.Lable_H06030_T_2_8_1.Name = "Lable_H06030_T_2_8_1";
            this.Lable_H06030_T_2_8_1.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_1.TabIndex = 67;
            this.Lable_H06030_T_2_8_1.Text = "2_8_1";
            this.Lable_H06030_T_2_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_2
            // 
            this.Lable_H06030_T_2_9_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_2.Location = new System.Drawing.Point(101, 82);
            this.Lable_H06030_T_2_9_2.Name = "Lable_H06030_T_2_9_2";
            this.Lable_H06030_T_2_9_2.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_2.TabIndex = 102;
            this.Lable_H06030_T_2_9_2.Text = "GGYY年MM月DD日";
            this.Lable_H06030_T_2_9_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label57.Location = new System.Drawing.Point(231, 23);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(147, 31);
            this.label57.TabIndex = 98;
            this.label57.Text = "翌期繰越額①";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_1
            // 
            this.Lable_H06030_T_2_11_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_1.Location = new System.Drawing.Point(377, 53);
            this.Lable_H06030_T_2_11_1.Name = "Lable_H06030_T_2_11_1";
            this.Lable_H06030_T_2_11_1.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_1.TabIndex = 69;
            this.Lable_H06030_T_2_11_1.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label55.Location = new System.Drawing.Point(377, 23);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(147, 31);
            this.label55.TabIndex = 58;
            this.label55.Text = "翌期繰越額④";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label56.Location = new System.Drawing.Point(101, 23);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(131, 31);
            this.label56.TabIndex = 57;
            this.label56.Text = "事業年度";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label58.Location = new System.Drawing.Point(26, 23);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(76, 31);
            this.label58.TabIndex = 55;
            this.label58.Text = "繰越行";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.panel8);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(1193, 751);
            // 
            // panel8
            // 
            this.panel8.AutoScroll = true;
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Controls.Add(this.label114);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.label113);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_7);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_7);
            this.panel8.Controls.Add(this.label111);
            this.panel8.Controls.Add(this.label18);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_12);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_12);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_46);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_46);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_42);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_42);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_10);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_10);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_38);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_38);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_5);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_5);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_5);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_5);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_34);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_34);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_8);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_8);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_30);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_30);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_4);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_4);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_4);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_4);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_26);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_26);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_22);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_22);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_3);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_3);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_3);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_3);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_18);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_18);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_4);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_4);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_14);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_14);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_2);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_2);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_10);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_10);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_2);
            this.panel8.Controls.Add(this.label84);
            this.panel8.Controls.Add(this.label66);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_1);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_1);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_1);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_1);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_2);
            this.panel8.Controls.Add(this.label79);
            this.panel8.Controls.Add(this.label74);
            this.panel8.Controls.Add(this.label78);
            this.panel8.Controls.Add(this.label77);
            this.panel8.Controls.Add(this.label75);
            this.panel8.Controls.Add(this.label116);
            this.panel8.Controls.Add(this.label115);
            this.panel8.Controls.Add(this.label76);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1193, 751);
            this.panel8.TabIndex = 1;
            // 
            // label114
            // 
            this.label114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label114.Location = new System.Drawing.Point(377, 428);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(76, 30);
            this.label114.TabIndex = 197;
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(377, 896);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 30);
            this.label8.TabIndex = 197;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label113.Location = new System.Drawing.Point(231, 428);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(147, 30);
            this.label113.TabIndex = 195;
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(231, 896);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 30);
            this.label11.TabIndex = 195;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_7
            // 
            this.label_H06340_T_2_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_7.Location = new System.Drawing.Point(26, 428);
            this.label_H06340_T_2_5_7.Name = "label_H06340_T_2_5_7";
            this.label_H06340_T_2_5_7.Size = new System.Drawing.Size(76, 30);
            this.label_H06340_T_2_5_7.TabIndex = 193;
            this.label_H06340_T_2_5_7.Text = "2_5_7";
            this.label_H06340_T_2_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_7
            // 
            this.label_H06340_T_1_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_7.Location = new System.Drawing.Point(26, 896);
            this.label_H06340_T_1_5_7.Name = "label_H06340_T_1_5_7";
            this.label_H06340_T_1_5_7.Size = new System.Drawing.Size(76, 30);
            this.label_H06340_T_1_5_7.TabIndex = 193;
            this.label_H06340_T_1_5_7.Text = "2_5_7";
            this.label_H06340_T_1_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label111.Location = new System.Drawing.Point(101, 428);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(131, 30);
            this.label111.TabIndex = 196;
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(101, 896);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(131, 30);
            this.label18.TabIndex = 196;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_12
            // 
            this.label_H06340_T_2_8_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_12.Location = new System.Drawing.Point(377, 370);
            this.label_H06340_T_2_8_12.Name = "label_H06340_T_2_8_12";
            this.label_H06340_T_2_8_12.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_12.TabIndex = 192;
            this.label_H06340_T_2_8_12.Text = "2_8_12";
            this.label_H06340_T_2_8_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_12
            // 
            this.label_H06340_T_1_8_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_12.Location = new System.Drawing.Point(377, 838);
            this.label_H06340_T_1_8_12.Name = "label_H06340_T_1_8_12";
            this.label_H06340_T_1_8_12.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_12.TabIndex = 192;
            this.label_H06340_T_1_8_12.Text = "2_8_12";
            this.label_H06340_T_1_8_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_46
            // 
            this.label_H06340_T_2_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_46.Location = new System.Drawing.Point(101, 399);
            this.label_H06340_T_2_6_46.Name = "label_H06340_T_2_6_46";
            this.label_H06340_T_2_6_46.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_46.TabIndex = 188;
            this.label_H06340_T_2_6_46.Text = "GGYY年MM月DD日";
            this.label_H06340_T_2_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_46
            // 
            this.label_H06340_T_1_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_46.Location = new System.Drawing.Point(101, 867);
            this.label_H06340_T_1_6_46.Name = "label_H06340_T_1_6_46";
            this.label_H06340_T_1_6_46.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_46.TabIndex = 188;
            this.label_H06340_T_1_6_46.Text = "GGYY年MM月DD日";
            this.label_H06340_T_1_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_6
            // 
            this.label_H06340_T_2_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_6.Location = new System.Drawing.Point(231, 370);
            this.label_H06340_T_2_7_6.Name = "label_H06340_T_2_7_6";
            this.label_H06340_T_2_7_6.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_6.TabIndex = 190;
            this.label_H06340_T_2_7_6.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_6
            // 
            this.label_H06340_T_1_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_6.Location = new System.Drawing.Point(231, 838);
            this.label_H06340_T_1_7_6.Name = "label_H06340_T_1_7_6";
            this.label_H06340_T_1_7_6.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_6.TabIndex = 190;
            this.label_H06340_T_1_7_6.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_6
            // 
            this.label_H06340_T_2_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_6.Location = new System.Drawing.Point(26, 370);
            this.label_H06340_T_2_5_6.Name = "label_H06340_T_2_5_6";
            this.label_H06340_T_2_5_6.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_6.TabIndex = 187;
            this.label_H06340_T_2_5_6.Text = "2_5_6";
            this.label_H06340_T_2_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_6
            // 
            this.label_H06340_T_1_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_6.Location = new System.Drawing.Point(26, 838);
            this.label_H06340_T_1_5_6.Name = "label_H06340_T_1_5_6";
            this.label_H06340_T_1_5_6.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_6.TabIndex = 187;
            this.label_H06340_T_1_5_6.Text = "2_5_6";
            this.label_H06340_T_1_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_42
            // 
            this.label_H06340_T_2_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_42.Location = new System.Drawing.Point(101, 370);
            this.label_H06340_T_2_6_42.Name = "label_H06340_T_2_6_42";
            this.label_H06340_T_2_6_42.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_42.TabIndex = 191;
            this.label_H06340_T_2_6_42.Text = "GGYY年MM月DD日";
            this.label_H06340_T_2_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_42
            // 
            this.label_H06340_T_1_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_42.Location = new System.Drawing.Point(101, 838);
            this.label_H06340_T_1_6_42.Name = "label_H06340_T_1_6_42";
            this.label_H06340_T_1_6_42.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_42.TabIndex = 191;
            this.label_H06340_T_1_6_42.Text = "GGYY年MM月DD日";
            this.label_H06340_T_1_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_10
            // 
            this.label_H06340_T_2_8_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_10.Location = new System.Drawing.Point(377, 312);
            this.label_H06340_T_2_8_10.Name = "label_H06340_T_2_8_10";
            this.label_H06340_T_2_8_10.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_10.TabIndex = 186;
            this.label_H06340_T_2_8_10.Text = "2_8_10";
            this.label_H06340_T_2_8_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_10
            // 
            this.label_H06340_T_1_8_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_10.Location = new System.Drawing.Point(377, 780);
            this.label_H06340_T_1_8_10.Name = "label_H06340_T_1_8_10";
            this.label_H06340_T_1_8_10.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_10.TabIndex = 186;
            this.label_H06340_T_1_8_10.Text = "2_8_10";
            this.label_H06340_T_1_8_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_38
            // 
            this.label_H06340_T_2_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_38.Location = new System.Drawing.Point(101, 341);
            this.label_H06340_T_2_6_38.Name = "label_H06340_T_2_6_38";
            this.label_H06340_T_2_6_38.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_38.TabIndex = 182;
            this.label_H06340_T_2_6_38.Text = "GGYY年MM月DD日";
            this.label_H06340_T_2_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_38
            // 
            this.label_H06340_T_1_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_38.Location = new System.Drawing.Point(101, 809);
            this.label_H06340_T_1_6_38.Name = "label_H06340_T_1_6_38";
            this.label_H06340_T_1_6_38.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_38.TabIndex = 182;
            this.label_H06340_T_1_6_38.Text = "GGYY年MM月DD日";
            this.label_H06340_T_1_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_5
            // 
            this.label_H06340_T_2_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_5.Location = new System.Drawing.Point(231, 312);
            this.label_H06340_T_2_7_5.Name = "label_H06340_T_2_7_5";
            this.label_H06340_T_2_7_5.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_5.TabIndex = 184;
            this.label_H06340_T_2_7_5.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_5
            // 
            this.label_H06340_T_1_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_5.Location = new System.Drawing.Point(231, 780);
            this.label_H06340_T_1_7_5.Name = "label_H06340_T_1_7_5";
            this.label_H06340_T_1_7_5.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_5.TabIndex = 184;
            this.label_H06340_T_1_7_5.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_5
            // 
            this.label_H06340_T_2_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_5.Location = new System.Drawing.Point(26, 312);
            this.label_H06340_T_2_5_5.Name = "label_H06340_T_2_5_5";
            this.label_H06340_T_2_5_5.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_5.TabIndex = 181;
            this.label_H06340_T_2_5_5.Text = "2_5_5";
            this.label_H06340_T_2_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_5
            // 
            this.label_H06340_T_1_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_5.Location = new System.Drawing.Point(26, 780);
            this.label_H06340_T_1_5_5.Name = "label_H06340_T_1_5_5";
            this.label_H06340_T_1_5_5.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_5.TabIndex = 181;
            this.label_H06340_T_1_5_5.Text = "2_5_5";
            this.label_H06340_T_1_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_34
            // 
            this.label_H06340_T_2_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_34.Location = new System.Drawing.Point(101, 312);
            this.label_H06340_T_2_6_34.Name = "label_H06340_T_2_6_34";
            this.label_H06340_T_2_6_34.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_34.TabIndex = 185;
            this.label_H06340_T_2_6_34.Text = "GGYY年MM月DD日";
            this.label_H06340_T_2_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_34
            // 
            this.label_H06340_T_1_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_34.Location = new System.Drawing.Point(101, 780);
            this.label_H06340_T_1_6_34.Name = "label_H06340_T_1_6_34";
            this.label_H06340_T_1_6_34.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_34.TabIndex = 185;
            this.label_H06340_T_1_6_34.Text = "GGYY年MM月DD日";
            this.label_H06340_T_1_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_8
            // 
            this.label_H06340_T_2_8_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_8.Location = new System.Drawing.Point(377, 254);
            this.label_H06340_T_2_8_8.Name = "label_H06340_T_2_8_8";
            this.label_H06340_T_2_8_8.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_8.TabIndex = 180;
            this.label_H06340_T_2_8_8.Text = "2_8_8";
            this.label_H06340_T_2_8_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_8
            // 
            this.label_H06340_T_1_8_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_8.Location = new System.Drawing.Point(377, 722);
            this.label_H06340_T_1_8_8.Name = "label_H06340_T_1_8_8";
            this.label_H06340_T_1_8_8.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_8.TabIndex = 180;
            this.label_H06340_T_1_8_8.Text = "2_8_8";
            this.label_H06340_T_1_8_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_30
            // 
            this.label_H06340_T_2_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_30.Location = new System.Drawing.Point(101, 283);
            this.label_H06340_T_2_6_30.Name = "label_H06340_T_2_6_30";
            this.label_H06340_T_2_6_30.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_30.TabIndex = 176;
            this.label_H06340_T_2_6_30.Text = "GGYY年MM月DD日";
            this.label_H06340_T_2_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_30
            // 
            this.label_H06340_T_1_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_30.Location = new System.Drawing.Point(101, 751);
            this.label_H06340_T_1_6_30.Name = "label_H06340_T_1_6_30";
        }
    }
}
