/*
 * Builds three grey, fill-docked panels of bordered label grids on debug tab pages, preset with
 * sample amounts and date patterns.
 */
namespace Hand.Fendevio.Hojin37 {
    using Hand.Fendevio.Lambda;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    /// <summary>
    /// デバッグ用フォーム。
    /// </summary>
    public partial class FormDebug : FormBase {
        private void InitializeComponentPart9() {
            this.ultraTabPageControl13.Size = new System.Drawing.Size(1193, 751);
            // 
            // panelC07200
            // 
            this.panelC07200.BackColor = System.Drawing.Color.Gainsboro;
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_12);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_13);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_14);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_15);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_16);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_11);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_5_6);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_57);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_52);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_6);
            this.panelC07200.Controls.Add(this.label86);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_5_5);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_47);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_42);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_5);
            this.panelC07200.Controls.Add(this.label80);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_5_4);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_37);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_32);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_4);
            this.panelC07200.Controls.Add(this.label54);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_5_3);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_27);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_22);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_3);
            this.panelC07200.Controls.Add(this.label42);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_5_2);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_17);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_12);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_2);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_7);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_6_2);
            this.panelC07200.Controls.Add(this.label39);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_5_1);
            this.panelC07200.Controls.Add(this.label21);
            this.panelC07200.Controls.Add(this.label20);
            this.panelC07200.Controls.Add(this.label_C07200_T_2_7_1);
            this.panelC07200.Controls.Add(this.label9);
            this.panelC07200.Controls.Add(this.label7);
            this.panelC07200.Controls.Add(this.label35);
            this.panelC07200.Controls.Add(this.label93);
            this.panelC07200.Controls.Add(this.label90);
            this.panelC07200.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelC07200.Location = new System.Drawing.Point(0, 0);
            this.panelC07200.Name = "panelC07200";
            this.panelC07200.Size = new System.Drawing.Size(1193, 751);
            this.panelC07200.TabIndex = 0;
            // 
            // label_C07200_T_2_7_12
            // 
            this.label_C07200_T_2_7_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_12.Location = new System.Drawing.Point(209, 128);
            this.label_C07200_T_2_7_12.Name = "label_C07200_T_2_7_12";
            this.label_C07200_T_2_7_12.Size = new System.Drawing.Size(131, 25);
            this.label_C07200_T_2_7_12.TabIndex = 190;
            this.label_C07200_T_2_7_12.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07200_T_2_7_13
            // 
            this.label_C07200_T_2_7_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_13.Location = new System.Drawing.Point(209, 177);
            this.label_C07200_T_2_7_13.Name = "label_C07200_T_2_7_13";
            this.label_C07200_T_2_7_13.Size = new System.Drawing.Size(131, 25);
            this.label_C07200_T_2_7_13.TabIndex = 189;
            this.label_C07200_T_2_7_13.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07200_T_2_7_14
            // 
            this.label_C07200_T_2_7_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_14.Location = new System.Drawing.Point(209, 226);
            this.label_C07200_T_2_7_14.Name = "label_C07200_T_2_7_14";
            this.label_C07200_T_2_7_14.Size = new System.Drawing.Size(131, 25);
            this.label_C07200_T_2_7_14.TabIndex = 188;
            this.label_C07200_T_2_7_14.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07200_T_2_7_15
            // 
            this.label_C07200_T_2_7_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_15.Location = new System.Drawing.Point(209, 275);
            this.label_C07200_T_2_7_15.Name = "label_C07200_T_2_7_15";
            this.label_C07200_T_2_7_15.Size = new System.Drawing.Size(131, 25);
            this.label_C07200_T_2_7_15.TabIndex = 187;
            this.label_C07200_T_2_7_15.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07200_T_2_7_16
            // 
            this.label_C07200_T_2_7_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_16.Location = new System.Drawing.Point(209, 324);
            this.label_C07200_T_2_7_16.Name = "label_C07200_T_2_7_16";
            this.label_C07200_T_2_7_16.Size = new System.Drawing.Size(131, 25);
            this.label_C07200_T_2_7_16.TabIndex = 186;
            this.label_C07200_T_2_7_16.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07200_T_2_7_11
            // 
            this.label_C07200_T_2_7_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_11.Location = new System.Drawing.Point(209, 79);
            this.label_C07200_T_2_7_11.Name = "label_C07200_T_2_7_11";
            this.label_C07200_T_2_7_11.Size = new System.Drawing.Size(131, 25);
            this.label_C07200_T_2_7_11.TabIndex = 185;
            this.label_C07200_T_2_7_11.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07200_T_2_5_6
            // 
            this.label_C07200_T_2_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_5_6.Location = new System.Drawing.Point(15, 348);
            this.label_C07200_T_2_5_6.Name = "label_C07200_T_2_5_6";
            this.label_C07200_T_2_5_6.Size = new System.Drawing.Size(65, 50);
            this.label_C07200_T_2_5_6.TabIndex = 182;
            this.label_C07200_T_2_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_57
            // 
            this.label_C07200_T_2_6_57.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_57.Location = new System.Drawing.Point(80, 325);
            this.label_C07200_T_2_6_57.Name = "label_C07200_T_2_6_57";
            this.label_C07200_T_2_6_57.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_57.TabIndex = 181;
            this.label_C07200_T_2_6_57.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_52
            // 
            this.label_C07200_T_2_6_52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_52.Location = new System.Drawing.Point(80, 300);
            this.label_C07200_T_2_6_52.Name = "label_C07200_T_2_6_52";
            this.label_C07200_T_2_6_52.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_52.TabIndex = 180;
            this.label_C07200_T_2_6_52.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_7_6
            // 
            this.label_C07200_T_2_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_6.Location = new System.Drawing.Point(209, 299);
            this.label_C07200_T_2_7_6.Name = "label_C07200_T_2_7_6";
            this.label_C07200_T_2_7_6.Size = new System.Drawing.Size(131, 26);
            this.label_C07200_T_2_7_6.TabIndex = 179;
            this.label_C07200_T_2_7_6.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label86
            // 
            this.label86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label86.Location = new System.Drawing.Point(79, 299);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(131, 50);
            this.label86.TabIndex = 178;
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_5_5
            // 
            this.label_C07200_T_2_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_5_5.Location = new System.Drawing.Point(15, 299);
            this.label_C07200_T_2_5_5.Name = "label_C07200_T_2_5_5";
            this.label_C07200_T_2_5_5.Size = new System.Drawing.Size(65, 50);
            this.label_C07200_T_2_5_5.TabIndex = 177;
            this.label_C07200_T_2_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_47
            // 
            this.label_C07200_T_2_6_47.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_47.Location = new System.Drawing.Point(80, 276);
            this.label_C07200_T_2_6_47.Name = "label_C07200_T_2_6_47";
            this.label_C07200_T_2_6_47.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_47.TabIndex = 176;
            this.label_C07200_T_2_6_47.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_42
            // 
            this.label_C07200_T_2_6_42.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_42.Location = new System.Drawing.Point(80, 251);
            this.label_C07200_T_2_6_42.Name = "label_C07200_T_2_6_42";
            this.label_C07200_T_2_6_42.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_42.TabIndex = 175;
            this.label_C07200_T_2_6_42.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_7_5
            // 
            this.label_C07200_T_2_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_5.Location = new System.Drawing.Point(209, 250);
            this.label_C07200_T_2_7_5.Name = "label_C07200_T_2_7_5";
            this.label_C07200_T_2_7_5.Size = new System.Drawing.Size(131, 26);
            this.label_C07200_T_2_7_5.TabIndex = 174;
            this.label_C07200_T_2_7_5.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label80
            // 
            this.label80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label80.Location = new System.Drawing.Point(79, 250);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(131, 50);
            this.label80.TabIndex = 173;
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_5_4
            // 
            this.label_C07200_T_2_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_5_4.Location = new System.Drawing.Point(15, 250);
            this.label_C07200_T_2_5_4.Name = "label_C07200_T_2_5_4";
            this.label_C07200_T_2_5_4.Size = new System.Drawing.Size(65, 50);
            this.label_C07200_T_2_5_4.TabIndex = 172;
            this.label_C07200_T_2_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_37
            // 
            this.label_C07200_T_2_6_37.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_37.Location = new System.Drawing.Point(80, 227);
            this.label_C07200_T_2_6_37.Name = "label_C07200_T_2_6_37";
            this.label_C07200_T_2_6_37.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_37.TabIndex = 171;
            this.label_C07200_T_2_6_37.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_32
            // 
            this.label_C07200_T_2_6_32.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_32.Location = new System.Drawing.Point(80, 202);
            this.label_C07200_T_2_6_32.Name = "label_C07200_T_2_6_32";
            this.label_C07200_T_2_6_32.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_32.TabIndex = 170;
            this.label_C07200_T_2_6_32.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_7_4
            // 
            this.label_C07200_T_2_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_4.Location = new System.Drawing.Point(209, 201);
            this.label_C07200_T_2_7_4.Name = "label_C07200_T_2_7_4";
            this.label_C07200_T_2_7_4.Size = new System.Drawing.Size(131, 26);
            this.label_C07200_T_2_7_4.TabIndex = 169;
            this.label_C07200_T_2_7_4.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label54.Location = new System.Drawing.Point(79, 201);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(131, 50);
            this.label54.TabIndex = 168;
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_5_3
            // 
            this.label_C07200_T_2_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_5_3.Location = new System.Drawing.Point(15, 201);
            this.label_C07200_T_2_5_3.Name = "label_C07200_T_2_5_3";
            this.label_C07200_T_2_5_3.Size = new System.Drawing.Size(65, 50);
            this.label_C07200_T_2_5_3.TabIndex = 167;
            this.label_C07200_T_2_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_27
            // 
            this.label_C07200_T_2_6_27.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_27.Location = new System.Drawing.Point(80, 178);
            this.label_C07200_T_2_6_27.Name = "label_C07200_T_2_6_27";
            this.label_C07200_T_2_6_27.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_27.TabIndex = 166;
            this.label_C07200_T_2_6_27.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_22
            // 
            this.label_C07200_T_2_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_22.Location = new System.Drawing.Point(80, 153);
            this.label_C07200_T_2_6_22.Name = "label_C07200_T_2_6_22";
            this.label_C07200_T_2_6_22.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_22.TabIndex = 165;
            this.label_C07200_T_2_6_22.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_7_3
            // 
            this.label_C07200_T_2_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_3.Location = new System.Drawing.Point(209, 152);
            this.label_C07200_T_2_7_3.Name = "label_C07200_T_2_7_3";
            this.label_C07200_T_2_7_3.Size = new System.Drawing.Size(131, 26);
            this.label_C07200_T_2_7_3.TabIndex = 164;
            this.label_C07200_T_2_7_3.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label42.Location = new System.Drawing.Point(79, 152);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(131, 50);
            this.label42.TabIndex = 163;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_5_2
            // 
            this.label_C07200_T_2_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_5_2.Location = new System.Drawing.Point(15, 152);
            this.label_C07200_T_2_5_2.Name = "label_C07200_T_2_5_2";
            this.label_C07200_T_2_5_2.Size = new System.Drawing.Size(65, 50);
            this.label_C07200_T_2_5_2.TabIndex = 162;
            this.label_C07200_T_2_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_17
            // 
            this.label_C07200_T_2_6_17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_17.Location = new System.Drawing.Point(80, 129);
            this.label_C07200_T_2_6_17.Name = "label_C07200_T_2_6_17";
            this.label_C07200_T_2_6_17.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_17.TabIndex = 161;
            this.label_C07200_T_2_6_17.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_12
            // 
            this.label_C07200_T_2_6_12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_12.Location = new System.Drawing.Point(80, 104);
            this.label_C07200_T_2_6_12.Name = "label_C07200_T_2_6_12";
            this.label_C07200_T_2_6_12.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_12.TabIndex = 160;
            this.label_C07200_T_2_6_12.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_7_2
            // 
            this.label_C07200_T_2_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_2.Location = new System.Drawing.Point(209, 103);
            this.label_C07200_T_2_7_2.Name = "label_C07200_T_2_7_2";
            this.label_C07200_T_2_7_2.Size = new System.Drawing.Size(131, 26);
            this.label_C07200_T_2_7_2.TabIndex = 159;
            this.label_C07200_T_2_7_2.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07200_T_2_6_7
            // 
            this.label_C07200_T_2_6_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_7.Location = new System.Drawing.Point(80, 80);
            this.label_C07200_T_2_6_7.Name = "label_C07200_T_2_6_7";
            this.label_C07200_T_2_6_7.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_7.TabIndex = 158;
            this.label_C07200_T_2_6_7.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_6_2
            // 
            this.label_C07200_T_2_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07200_T_2_6_2.Location = new System.Drawing.Point(80, 55);
            this.label_C07200_T_2_6_2.Name = "label_C07200_T_2_6_2";
            this.label_C07200_T_2_6_2.Size = new System.Drawing.Size(129, 23);
            this.label_C07200_T_2_6_2.TabIndex = 156;
            this.label_C07200_T_2_6_2.Text = "GGYY ・ MM ・ DD";
            this.label_C07200_T_2_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Location = new System.Drawing.Point(79, 103);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(131, 50);
            this.label39.TabIndex = 157;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_5_1
            // 
            this.label_C07200_T_2_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_5_1.Location = new System.Drawing.Point(15, 103);
            this.label_C07200_T_2_5_1.Name = "label_C07200_T_2_5_1";
            this.label_C07200_T_2_5_1.Size = new System.Drawing.Size(65, 50);
            this.label_C07200_T_2_5_1.TabIndex = 74;
            this.label_C07200_T_2_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(79, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(131, 50);
            this.label21.TabIndex = 71;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(209, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(131, 30);
            this.label20.TabIndex = 70;
            this.label20.Text = "繰越後";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07200_T_2_7_1
            // 
            this.label_C07200_T_2_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07200_T_2_7_1.Location = new System.Drawing.Point(209, 54);
            this.label_C07200_T_2_7_1.Name = "label_C07200_T_2_7_1";
            this.label_C07200_T_2_7_1.Size = new System.Drawing.Size(131, 26);
            this.label_C07200_T_2_7_1.TabIndex = 69;
            this.label_C07200_T_2_7_1.Text = "-123,456,789,012";
            this.label_C07200_T_2_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(79, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 30);
            this.label9.TabIndex = 68;
            this.label9.Text = "事業年度";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(15, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 30);
            this.label7.TabIndex = 67;
            this.label7.Text = "繰越行";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Location = new System.Drawing.Point(15, 54);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 50);
            this.label35.TabIndex = 72;
            this.label35.Text = "－";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label93
            // 
            this.label93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label93.Location = new System.Drawing.Point(79, 348);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(131, 50);
            this.label93.TabIndex = 183;
            this.label93.Text = "－";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label90
            // 
            this.label90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label90.Location = new System.Drawing.Point(209, 348);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(131, 50);
            this.label90.TabIndex = 184;
            this.label90.Text = "－";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.panelC07201);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(1193, 751);
            // 
            // panelC07201
            // 
            this.panelC07201.AutoScroll = true;
            this.panelC07201.BackColor = System.Drawing.Color.Gainsboro;
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_32);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_31);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_30);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_29);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_28);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_27);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_26);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_25);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_24);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_23);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_22);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_21);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_12);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_11);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_10);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_9);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_8);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_7);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_6);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_5);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_4);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_3);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_2);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_5_6);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_57);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_52);
            this.panelC07201.Controls.Add(this.label47);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_5_5);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_47);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_42);
            this.panelC07201.Controls.Add(this.label65);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_5_4);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_37);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_32);
            this.panelC07201.Controls.Add(this.label85);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_5_3);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_27);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_22);
            this.panelC07201.Controls.Add(this.label95);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_5_2);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_17);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_12);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_7);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_6_2);
            this.panelC07201.Controls.Add(this.label106);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_5_1);
            this.panelC07201.Controls.Add(this.label108);
            this.panelC07201.Controls.Add(this.label109);
            this.panelC07201.Controls.Add(this.label_C07201_T_2_7_1);
            this.panelC07201.Controls.Add(this.label117);
            this.panelC07201.Controls.Add(this.label118);
            this.panelC07201.Controls.Add(this.label119);
            this.panelC07201.Controls.Add(this.label121);
            this.panelC07201.Controls.Add(this.label124);
            this.panelC07201.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelC07201.Location = new System.Drawing.Point(0, 0);
            this.panelC07201.Name = "panelC07201";
            this.panelC07201.Size = new System.Drawing.Size(1193, 751);
            this.panelC07201.TabIndex = 1;
            // 
            // label_C07201_T_2_7_32
            // 
            this.label_C07201_T_2_7_32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_32.Location = new System.Drawing.Point(209, 623);
            this.label_C07201_T_2_7_32.Name = "label_C07201_T_2_7_32";
            this.label_C07201_T_2_7_32.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_32.TabIndex = 207;
            this.label_C07201_T_2_7_32.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_31
            // 
            this.label_C07201_T_2_7_31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_31.Location = new System.Drawing.Point(209, 574);
            this.label_C07201_T_2_7_31.Name = "label_C07201_T_2_7_31";
            this.label_C07201_T_2_7_31.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_31.TabIndex = 206;
            this.label_C07201_T_2_7_31.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_30
            // 
            this.label_C07201_T_2_7_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_30.Location = new System.Drawing.Point(209, 524);
            this.label_C07201_T_2_7_30.Name = "label_C07201_T_2_7_30";
            this.label_C07201_T_2_7_30.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_30.TabIndex = 205;
            this.label_C07201_T_2_7_30.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_29
            // 
            this.label_C07201_T_2_7_29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_29.Location = new System.Drawing.Point(209, 475);
            this.label_C07201_T_2_7_29.Name = "label_C07201_T_2_7_29";
            this.label_C07201_T_2_7_29.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_29.TabIndex = 204;
            this.label_C07201_T_2_7_29.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_28
            // 
            this.label_C07201_T_2_7_28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_28.Location = new System.Drawing.Point(209, 425);
            this.label_C07201_T_2_7_28.Name = "label_C07201_T_2_7_28";
            this.label_C07201_T_2_7_28.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_28.TabIndex = 203;
            this.label_C07201_T_2_7_28.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_27
            // 
            this.label_C07201_T_2_7_27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_27.Location = new System.Drawing.Point(209, 376);
            this.label_C07201_T_2_7_27.Name = "label_C07201_T_2_7_27";
            this.label_C07201_T_2_7_27.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_27.TabIndex = 202;
            this.label_C07201_T_2_7_27.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_26
            // 
            this.label_C07201_T_2_7_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_26.Location = new System.Drawing.Point(209, 326);
            this.label_C07201_T_2_7_26.Name = "label_C07201_T_2_7_26";
            this.label_C07201_T_2_7_26.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_26.TabIndex = 201;
            this.label_C07201_T_2_7_26.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_25
            // 
            this.label_C07201_T_2_7_25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_25.Location = new System.Drawing.Point(209, 277);
            this.label_C07201_T_2_7_25.Name = "label_C07201_T_2_7_25";
            this.label_C07201_T_2_7_25.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_25.TabIndex = 200;
            this.label_C07201_T_2_7_25.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_24
            // 
            this.label_C07201_T_2_7_24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_24.Location = new System.Drawing.Point(209, 227);
            this.label_C07201_T_2_7_24.Name = "label_C07201_T_2_7_24";
            this.label_C07201_T_2_7_24.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_24.TabIndex = 199;
            this.label_C07201_T_2_7_24.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_23
            // 
            this.label_C07201_T_2_7_23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_23.Location = new System.Drawing.Point(209, 178);
            this.label_C07201_T_2_7_23.Name = "label_C07201_T_2_7_23";
            this.label_C07201_T_2_7_23.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_23.TabIndex = 198;
            this.label_C07201_T_2_7_23.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_22
            // 
            this.label_C07201_T_2_7_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_22.Location = new System.Drawing.Point(209, 128);
            this.label_C07201_T_2_7_22.Name = "label_C07201_T_2_7_22";
            this.label_C07201_T_2_7_22.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_22.TabIndex = 197;
            this.label_C07201_T_2_7_22.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_21
            // 
            this.label_C07201_T_2_7_21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_21.Location = new System.Drawing.Point(209, 79);
            this.label_C07201_T_2_7_21.Name = "label_C07201_T_2_7_21";
            this.label_C07201_T_2_7_21.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_21.TabIndex = 196;
            this.label_C07201_T_2_7_21.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_12
            // 
            this.label_C07201_T_2_7_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_12.Location = new System.Drawing.Point(209, 599);
            this.label_C07201_T_2_7_12.Name = "label_C07201_T_2_7_12";
            this.label_C07201_T_2_7_12.Size = new System.Drawing.Size(131, 25);
            this.label_C07201_T_2_7_12.TabIndex = 195;
            this.label_C07201_T_2_7_12.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_11
            // 
            this.label_C07201_T_2_7_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_11.Location = new System.Drawing.Point(209, 549);
            this.label_C07201_T_2_7_11.Name = "label_C07201_T_2_7_11";
            this.label_C07201_T_2_7_11.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_11.TabIndex = 194;
            this.label_C07201_T_2_7_11.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_10
            // 
            this.label_C07201_T_2_7_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_10.Location = new System.Drawing.Point(209, 500);
            this.label_C07201_T_2_7_10.Name = "label_C07201_T_2_7_10";
            this.label_C07201_T_2_7_10.Size = new System.Drawing.Size(131, 25);
            this.label_C07201_T_2_7_10.TabIndex = 193;
            this.label_C07201_T_2_7_10.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_9
            // 
            this.label_C07201_T_2_7_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_9.Location = new System.Drawing.Point(209, 450);
            this.label_C07201_T_2_7_9.Name = "label_C07201_T_2_7_9";
            this.label_C07201_T_2_7_9.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_9.TabIndex = 192;
            this.label_C07201_T_2_7_9.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_8
            // 
            this.label_C07201_T_2_7_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_8.Location = new System.Drawing.Point(209, 401);
            this.label_C07201_T_2_7_8.Name = "label_C07201_T_2_7_8";
            this.label_C07201_T_2_7_8.Size = new System.Drawing.Size(131, 25);
            this.label_C07201_T_2_7_8.TabIndex = 191;
            this.label_C07201_T_2_7_8.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_7
            // 
            this.label_C07201_T_2_7_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_7.Location = new System.Drawing.Point(209, 351);
            this.label_C07201_T_2_7_7.Name = "label_C07201_T_2_7_7";
            this.label_C07201_T_2_7_7.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_7.TabIndex = 190;
            this.label_C07201_T_2_7_7.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_6
            // 
            this.label_C07201_T_2_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_6.Location = new System.Drawing.Point(209, 302);
            this.label_C07201_T_2_7_6.Name = "label_C07201_T_2_7_6";
            this.label_C07201_T_2_7_6.Size = new System.Drawing.Size(131, 25);
            this.label_C07201_T_2_7_6.TabIndex = 189;
            this.label_C07201_T_2_7_6.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_5
            // 
            this.label_C07201_T_2_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_5.Location = new System.Drawing.Point(209, 252);
            this.label_C07201_T_2_7_5.Name = "label_C07201_T_2_7_5";
            this.label_C07201_T_2_7_5.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_5.TabIndex = 188;
            this.label_C07201_T_2_7_5.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_4
            // 
            this.label_C07201_T_2_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_4.Location = new System.Drawing.Point(209, 203);
            this.label_C07201_T_2_7_4.Name = "label_C07201_T_2_7_4";
            this.label_C07201_T_2_7_4.Size = new System.Drawing.Size(131, 25);
            this.label_C07201_T_2_7_4.TabIndex = 187;
            this.label_C07201_T_2_7_4.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_3
            // 
            this.label_C07201_T_2_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_3.Location = new System.Drawing.Point(209, 153);
            this.label_C07201_T_2_7_3.Name = "label_C07201_T_2_7_3";
            this.label_C07201_T_2_7_3.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_3.TabIndex = 186;
            this.label_C07201_T_2_7_3.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_7_2
            // 
            this.label_C07201_T_2_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_2.Location = new System.Drawing.Point(209, 104);
            this.label_C07201_T_2_7_2.Name = "label_C07201_T_2_7_2";
            this.label_C07201_T_2_7_2.Size = new System.Drawing.Size(131, 25);
            this.label_C07201_T_2_7_2.TabIndex = 185;
            this.label_C07201_T_2_7_2.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_C07201_T_2_5_6
            // 
            this.label_C07201_T_2_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_5_6.Location = new System.Drawing.Point(15, 648);
            this.label_C07201_T_2_5_6.Name = "label_C07201_T_2_5_6";
            this.label_C07201_T_2_5_6.Size = new System.Drawing.Size(65, 100);
            this.label_C07201_T_2_5_6.TabIndex = 182;
            this.label_C07201_T_2_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_57
            // 
            this.label_C07201_T_2_6_57.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_57.Location = new System.Drawing.Point(80, 600);
            this.label_C07201_T_2_6_57.Name = "label_C07201_T_2_6_57";
            this.label_C07201_T_2_6_57.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_57.TabIndex = 181;
            this.label_C07201_T_2_6_57.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_52
            // 
            this.label_C07201_T_2_6_52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_52.Location = new System.Drawing.Point(80, 575);
            this.label_C07201_T_2_6_52.Name = "label_C07201_T_2_6_52";
            this.label_C07201_T_2_6_52.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_52.TabIndex = 180;
            this.label_C07201_T_2_6_52.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label47.Location = new System.Drawing.Point(79, 549);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(131, 100);
            this.label47.TabIndex = 178;
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_5_5
            // 
            this.label_C07201_T_2_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_5_5.Location = new System.Drawing.Point(15, 549);
            this.label_C07201_T_2_5_5.Name = "label_C07201_T_2_5_5";
            this.label_C07201_T_2_5_5.Size = new System.Drawing.Size(65, 100);
            this.label_C07201_T_2_5_5.TabIndex = 177;
            this.label_C07201_T_2_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_47
            // 
            this.label_C07201_T_2_6_47.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_47.Location = new System.Drawing.Point(80, 500);
            this.label_C07201_T_2_6_47.Name = "label_C07201_T_2_6_47";
            this.label_C07201_T_2_6_47.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_47.TabIndex = 176;
            this.label_C07201_T_2_6_47.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_42
            // 
            this.label_C07201_T_2_6_42.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_42.Location = new System.Drawing.Point(80, 475);
            this.label_C07201_T_2_6_42.Name = "label_C07201_T_2_6_42";
            this.label_C07201_T_2_6_42.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_42.TabIndex = 175;
            this.label_C07201_T_2_6_42.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label65.Location = new System.Drawing.Point(79, 450);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(131, 100);
            this.label65.TabIndex = 173;
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_5_4
            // 
            this.label_C07201_T_2_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_5_4.Location = new System.Drawing.Point(15, 450);
            this.label_C07201_T_2_5_4.Name = "label_C07201_T_2_5_4";
            this.label_C07201_T_2_5_4.Size = new System.Drawing.Size(65, 100);
            this.label_C07201_T_2_5_4.TabIndex = 172;
            this.label_C07201_T_2_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_37
            // 
            this.label_C07201_T_2_6_37.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_37.Location = new System.Drawing.Point(80, 402);
            this.label_C07201_T_2_6_37.Name = "label_C07201_T_2_6_37";
            this.label_C07201_T_2_6_37.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_37.TabIndex = 171;
            this.label_C07201_T_2_6_37.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_32
            // 
            this.label_C07201_T_2_6_32.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_32.Location = new System.Drawing.Point(80, 377);
            this.label_C07201_T_2_6_32.Name = "label_C07201_T_2_6_32";
            this.label_C07201_T_2_6_32.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_32.TabIndex = 170;
            this.label_C07201_T_2_6_32.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label85
            // 
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label85.Location = new System.Drawing.Point(79, 351);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(131, 100);
            this.label85.TabIndex = 168;
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_5_3
            // 
            this.label_C07201_T_2_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_5_3.Location = new System.Drawing.Point(15, 351);
            this.label_C07201_T_2_5_3.Name = "label_C07201_T_2_5_3";
            this.label_C07201_T_2_5_3.Size = new System.Drawing.Size(65, 100);
            this.label_C07201_T_2_5_3.TabIndex = 167;
            this.label_C07201_T_2_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_27
            // 
            this.label_C07201_T_2_6_27.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_27.Location = new System.Drawing.Point(80, 303);
            this.label_C07201_T_2_6_27.Name = "label_C07201_T_2_6_27";
            this.label_C07201_T_2_6_27.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_27.TabIndex = 166;
            this.label_C07201_T_2_6_27.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_22
            // 
            this.label_C07201_T_2_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_22.Location = new System.Drawing.Point(80, 278);
            this.label_C07201_T_2_6_22.Name = "label_C07201_T_2_6_22";
            this.label_C07201_T_2_6_22.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_22.TabIndex = 165;
            this.label_C07201_T_2_6_22.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label95
            // 
            this.label95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label95.Location = new System.Drawing.Point(79, 252);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(131, 100);
            this.label95.TabIndex = 163;
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_5_2
            // 
            this.label_C07201_T_2_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_5_2.Location = new System.Drawing.Point(15, 252);
            this.label_C07201_T_2_5_2.Name = "label_C07201_T_2_5_2";
            this.label_C07201_T_2_5_2.Size = new System.Drawing.Size(65, 100);
            this.label_C07201_T_2_5_2.TabIndex = 162;
            this.label_C07201_T_2_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_17
            // 
            this.label_C07201_T_2_6_17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_17.Location = new System.Drawing.Point(80, 204);
            this.label_C07201_T_2_6_17.Name = "label_C07201_T_2_6_17";
            this.label_C07201_T_2_6_17.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_17.TabIndex = 161;
            this.label_C07201_T_2_6_17.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_12
            // 
            this.label_C07201_T_2_6_12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_12.Location = new System.Drawing.Point(80, 179);
            this.label_C07201_T_2_6_12.Name = "label_C07201_T_2_6_12";
            this.label_C07201_T_2_6_12.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_12.TabIndex = 160;
            this.label_C07201_T_2_6_12.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_7
            // 
            this.label_C07201_T_2_6_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_7.Location = new System.Drawing.Point(80, 105);
            this.label_C07201_T_2_6_7.Name = "label_C07201_T_2_6_7";
            this.label_C07201_T_2_6_7.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_7.TabIndex = 158;
            this.label_C07201_T_2_6_7.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_6_2
            // 
            this.label_C07201_T_2_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_C07201_T_2_6_2.Location = new System.Drawing.Point(80, 80);
            this.label_C07201_T_2_6_2.Name = "label_C07201_T_2_6_2";
            this.label_C07201_T_2_6_2.Size = new System.Drawing.Size(129, 23);
            this.label_C07201_T_2_6_2.TabIndex = 156;
            this.label_C07201_T_2_6_2.Text = "GGYY ・ MM ・ DD";
            this.label_C07201_T_2_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label106
            // 
            this.label106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label106.Location = new System.Drawing.Point(79, 153);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(131, 100);
            this.label106.TabIndex = 157;
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_5_1
            // 
            this.label_C07201_T_2_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_5_1.Location = new System.Drawing.Point(15, 153);
            this.label_C07201_T_2_5_1.Name = "label_C07201_T_2_5_1";
            this.label_C07201_T_2_5_1.Size = new System.Drawing.Size(65, 100);
            this.label_C07201_T_2_5_1.TabIndex = 74;
            this.label_C07201_T_2_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label108
            // 
            this.label108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label108.Location = new System.Drawing.Point(79, 54);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(131, 100);
            this.label108.TabIndex = 71;
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            this.label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label109.Location = new System.Drawing.Point(209, 25);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(131, 30);
            this.label109.TabIndex = 70;
            this.label109.Text = "繰越後";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_C07201_T_2_7_1
            // 
            this.label_C07201_T_2_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_C07201_T_2_7_1.Location = new System.Drawing.Point(209, 54);
            this.label_C07201_T_2_7_1.Name = "label_C07201_T_2_7_1";
            this.label_C07201_T_2_7_1.Size = new System.Drawing.Size(131, 26);
            this.label_C07201_T_2_7_1.TabIndex = 69;
            this.label_C07201_T_2_7_1.Text = "-123,456,789,012";
            this.label_C07201_T_2_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label117
            // 
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label117.Location = new System.Drawing.Point(79, 25);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(131, 30);
            this.label117.TabIndex = 68;
            this.label117.Text = "事業年度";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label118
            // 
            this.label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label118.Location = new System.Drawing.Point(15, 25);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(65, 30);
            this.label118.TabIndex = 67;
            this.label118.Text = "繰越行";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label119
            // 
            this.label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label119.Location = new System.Drawing.Point(15, 54);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(65, 100);
            this.label119.TabIndex = 72;
            this.label119.Text = "－";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label121
            // 
            this.label121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label121.Location = new System.Drawing.Point(79, 648);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(131, 100);
            this.label121.TabIndex = 183;
            this.label121.Text = "－";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label124
            // 
            this.label124.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label124.Location = new System.Drawing.Point(209, 648);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(131, 100);
            this.label124.TabIndex = 184;
            this.label124.Text = "－";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.panelC07210);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(1193, 751);
            // 
            // panelC07210
            // 
            this.panelC07210.BackColor = System.Drawing.Color.Gainsboro;
            this.panelC07210.Controls.Add(this.label_C07210_T_2_11_6);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_11_5);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_11_4);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_11_3);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_11_2);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_11_1);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_18);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_15);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_12);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_9);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_6);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_3);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_17);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_14);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_11);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_8);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_5);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_2);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_8_6);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_57);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_52);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_16);
            this.panelC07210.Controls.Add(this.label48);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_8_5);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_47);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_42);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_13);
            this.panelC07210.Controls.Add(this.label81);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_8_4);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_37);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_32);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_10);
            this.panelC07210.Controls.Add(this.label89);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_8_3);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_27);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_22);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_7);
            this.panelC07210.Controls.Add(this.label100);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_8_2);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_17);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_12);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_4);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_7);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_9_2);
            this.panelC07210.Controls.Add(this.label130);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_8_1);
            this.panelC07210.Controls.Add(this.label132);
            this.panelC07210.Controls.Add(this.label133);
            this.panelC07210.Controls.Add(this.label_C07210_T_2_10_1);
            this.panelC07210.Controls.Add(this.label135);
            this.panelC07210.Controls.Add(this.label136);
            this.panelC07210.Controls.Add(this.label137);
            this.panelC07210.Controls.Add(this.label138);
            this.panelC07210.Controls.Add(this.label145);
            this.panelC07210.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelC07210.Location = new System.Drawing.Point(0, 0);
            this.panelC07210.Name = "panelC07210";
            this.panelC07210.Size = new System.Drawing.Size(1193, 751);
            this.panelC07210.TabIndex = 1;
            // 
            // label_C07210_T_2_11_6
            // 
            this.label_C07210_T_2_11_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
