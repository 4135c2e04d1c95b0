using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using General.DA;
using Hand.Controls;

using Infragistics.Win.UltraWinGrid;        //ｸﾞﾘｯﾄﾞ使用宣言

using Hand.Fendevio.Lambda;
using Hand.MainApp;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// デバッグ３クラス
    /// </summary>
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// InitializeComponentの代理メソッド
        /// 例外エラー回避策.基本クラスに作りたいのだが・・・
        /// </summary>
        private void InitializeComponentPart6()
        {
			this.Label_H07000_T_1_6_30.Location = new System.Drawing.Point(382, 290);
			this.Label_H07000_T_1_6_30.Name = "Label_H07000_T_1_6_30";
			this.Label_H07000_T_1_6_30.Size = new System.Drawing.Size(131, 31);
			this.Label_H07000_T_1_6_30.TabIndex = 21;
			this.Label_H07000_T_1_6_30.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_6_26
			this.Label_H07000_T_1_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_6_26.Location = new System.Drawing.Point(382, 261);
			this.Label_H07000_T_1_6_26.Name = "Label_H07000_T_1_6_26";
			this.Label_H07000_T_1_6_26.Size = new System.Drawing.Size(131, 30);
			this.Label_H07000_T_1_6_26.TabIndex = 20;
			this.Label_H07000_T_1_6_26.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_5_4
			this.Label_H07000_T_1_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_5_4.Location = new System.Drawing.Point(307, 261);
			this.Label_H07000_T_1_5_4.Name = "Label_H07000_T_1_5_4";
			this.Label_H07000_T_1_5_4.Size = new System.Drawing.Size(76, 60);
			this.Label_H07000_T_1_5_4.TabIndex = 19;
			this.Label_H07000_T_1_5_4.Text = "1_5_4";
			this.Label_H07000_T_1_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_7_5
			this.Label_H07000_T_1_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_7_5.Location = new System.Drawing.Point(658, 202);
			this.Label_H07000_T_1_7_5.Name = "Label_H07000_T_1_7_5";
			this.Label_H07000_T_1_7_5.Size = new System.Drawing.Size(147, 60);
			this.Label_H07000_T_1_7_5.TabIndex = 18;
			this.Label_H07000_T_1_7_5.Text = "-123,456,789,012";
			this.Label_H07000_T_1_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_H07000_T_1_12_3
			this.Label_H07000_T_1_12_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_12_3.Location = new System.Drawing.Point(512, 202);
			this.Label_H07000_T_1_12_3.Name = "Label_H07000_T_1_12_3";
			this.Label_H07000_T_1_12_3.Size = new System.Drawing.Size(147, 60);
			this.Label_H07000_T_1_12_3.TabIndex = 17;
			this.Label_H07000_T_1_12_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_6_22
			this.Label_H07000_T_1_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_6_22.Location = new System.Drawing.Point(382, 231);
			this.Label_H07000_T_1_6_22.Name = "Label_H07000_T_1_6_22";
			this.Label_H07000_T_1_6_22.Size = new System.Drawing.Size(131, 31);
			this.Label_H07000_T_1_6_22.TabIndex = 16;
			this.Label_H07000_T_1_6_22.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_6_18
			this.Label_H07000_T_1_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_6_18.Location = new System.Drawing.Point(382, 202);
			this.Label_H07000_T_1_6_18.Name = "Label_H07000_T_1_6_18";
			this.Label_H07000_T_1_6_18.Size = new System.Drawing.Size(131, 30);
			this.Label_H07000_T_1_6_18.TabIndex = 15;
			this.Label_H07000_T_1_6_18.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_5_3
			this.Label_H07000_T_1_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_5_3.Location = new System.Drawing.Point(307, 202);
			this.Label_H07000_T_1_5_3.Name = "Label_H07000_T_1_5_3";
			this.Label_H07000_T_1_5_3.Size = new System.Drawing.Size(76, 60);
			this.Label_H07000_T_1_5_3.TabIndex = 14;
			this.Label_H07000_T_1_5_3.Text = "1_5_3";
			this.Label_H07000_T_1_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_7_3
			this.Label_H07000_T_1_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_7_3.Location = new System.Drawing.Point(658, 143);
			this.Label_H07000_T_1_7_3.Name = "Label_H07000_T_1_7_3";
			this.Label_H07000_T_1_7_3.Size = new System.Drawing.Size(147, 60);
			this.Label_H07000_T_1_7_3.TabIndex = 13;
			this.Label_H07000_T_1_7_3.Text = "-123,456,789,012";
			this.Label_H07000_T_1_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_H07000_T_1_12_2
			this.Label_H07000_T_1_12_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_12_2.Location = new System.Drawing.Point(512, 143);
			this.Label_H07000_T_1_12_2.Name = "Label_H07000_T_1_12_2";
			this.Label_H07000_T_1_12_2.Size = new System.Drawing.Size(147, 60);
			this.Label_H07000_T_1_12_2.TabIndex = 12;
			this.Label_H07000_T_1_12_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_6_14
			this.Label_H07000_T_1_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_6_14.Location = new System.Drawing.Point(382, 172);
			this.Label_H07000_T_1_6_14.Name = "Label_H07000_T_1_6_14";
			this.Label_H07000_T_1_6_14.Size = new System.Drawing.Size(131, 31);
			this.Label_H07000_T_1_6_14.TabIndex = 11;
			this.Label_H07000_T_1_6_14.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_6_10
			this.Label_H07000_T_1_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_6_10.Location = new System.Drawing.Point(382, 143);
			this.Label_H07000_T_1_6_10.Name = "Label_H07000_T_1_6_10";
			this.Label_H07000_T_1_6_10.Size = new System.Drawing.Size(131, 30);
			this.Label_H07000_T_1_6_10.TabIndex = 10;
			this.Label_H07000_T_1_6_10.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_5_2
			this.Label_H07000_T_1_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_5_2.Location = new System.Drawing.Point(307, 143);
			this.Label_H07000_T_1_5_2.Name = "Label_H07000_T_1_5_2";
			this.Label_H07000_T_1_5_2.Size = new System.Drawing.Size(76, 60);
			this.Label_H07000_T_1_5_2.TabIndex = 9;
			this.Label_H07000_T_1_5_2.Text = "1_5_2";
			this.Label_H07000_T_1_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_7_1
			this.Label_H07000_T_1_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_7_1.Location = new System.Drawing.Point(658, 84);
			this.Label_H07000_T_1_7_1.Name = "Label_H07000_T_1_7_1";
			this.Label_H07000_T_1_7_1.Size = new System.Drawing.Size(147, 60);
			this.Label_H07000_T_1_7_1.TabIndex = 8;
			this.Label_H07000_T_1_7_1.Text = "-123,456,789,012";
			this.Label_H07000_T_1_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_H07000_T_1_12_1
			this.Label_H07000_T_1_12_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_12_1.Location = new System.Drawing.Point(512, 84);
			this.Label_H07000_T_1_12_1.Name = "Label_H07000_T_1_12_1";
			this.Label_H07000_T_1_12_1.Size = new System.Drawing.Size(147, 60);
			this.Label_H07000_T_1_12_1.TabIndex = 7;
			this.Label_H07000_T_1_12_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_6_6
			this.Label_H07000_T_1_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_6_6.Location = new System.Drawing.Point(382, 113);
			this.Label_H07000_T_1_6_6.Name = "Label_H07000_T_1_6_6";
			this.Label_H07000_T_1_6_6.Size = new System.Drawing.Size(131, 31);
			this.Label_H07000_T_1_6_6.TabIndex = 6;
			this.Label_H07000_T_1_6_6.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_6_2
			this.Label_H07000_T_1_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_6_2.Location = new System.Drawing.Point(382, 84);
			this.Label_H07000_T_1_6_2.Name = "Label_H07000_T_1_6_2";
			this.Label_H07000_T_1_6_2.Size = new System.Drawing.Size(131, 30);
			this.Label_H07000_T_1_6_2.TabIndex = 5;
			this.Label_H07000_T_1_6_2.Text = "GGYY年MM月DD日";
			this.Label_H07000_T_1_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_H07000_T_1_5_1
			this.Label_H07000_T_1_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_H07000_T_1_5_1.Location = new System.Drawing.Point(307, 84);
			this.Label_H07000_T_1_5_1.Name = "Label_H07000_T_1_5_1";
			this.Label_H07000_T_1_5_1.Size = new System.Drawing.Size(76, 60);
			this.Label_H07000_T_1_5_1.TabIndex = 4;
			this.Label_H07000_T_1_5_1.Text = "1_5_1";
			this.Label_H07000_T_1_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label4
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(658, 54);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(147, 31);
			this.label4.TabIndex = 3;
			this.label4.Text = "繰越金額";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label3
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(382, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(131, 31);
			this.label3.TabIndex = 2;
			this.label3.Text = "事業年度";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label2
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(382, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(277, 30);
			this.label2.TabIndex = 1;
			this.label2.Text = "翌期の控除未済欠損";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label1
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(307, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 60);
			this.label1.TabIndex = 0;
			this.label1.Text = "翌期の\r\n繰越行";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// ultraTabPageControl20
			this.ultraTabPageControl20.Controls.Add(this.panel13);
			this.ultraTabPageControl20.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl20.Name = "ultraTabPageControl20";
			this.ultraTabPageControl20.Size = new System.Drawing.Size(1193, 751);
			// panel13
			this.panel13.BackColor = System.Drawing.Color.Gainsboro;
			this.panel13.Controls.Add(this.label_H07015_T_4_7_2);
			this.panel13.Controls.Add(this.label202);
			this.panel13.Controls.Add(this.label_H07015_T_4_3_2);
			this.panel13.Controls.Add(this.label204);
			this.panel13.Controls.Add(this.label_H07015_T_4_4_2);
			this.panel13.Controls.Add(this.label206);
			this.panel13.Controls.Add(this.label_H07015_T_4_5_2);
			this.panel13.Controls.Add(this.label208);
			this.panel13.Controls.Add(this.label_H07015_T_4_6_2);
			this.panel13.Controls.Add(this.label216);
			this.panel13.Controls.Add(this.label_H07015_T_4_2_2);
			this.panel13.Controls.Add(this.label218);
			this.panel13.Controls.Add(this.label_H07015_T_4_1_204);
			this.panel13.Controls.Add(this.label_H07015_T_4_1_203);
			this.panel13.Controls.Add(this.label221);
			this.panel13.Controls.Add(this.label199);
			this.panel13.Controls.Add(this.label200);
			this.panel13.Controls.Add(this.label196);
			this.panel13.Controls.Add(this.label197);
			this.panel13.Controls.Add(this.label194);
			this.panel13.Controls.Add(this.label195);
			this.panel13.Controls.Add(this.label189);
			this.panel13.Controls.Add(this.label192);
			this.panel13.Controls.Add(this.label186);
			this.panel13.Controls.Add(this.label188);
			this.panel13.Controls.Add(this.label184);
			this.panel13.Controls.Add(this.label28);
			this.panel13.Controls.Add(this.label_H07015_T_4_7_1);
			this.panel13.Controls.Add(this.label182);
			this.panel13.Controls.Add(this.label_H07015_T_4_3_1);
			this.panel13.Controls.Add(this.label187);
			this.panel13.Controls.Add(this.label_H07015_T_4_4_1);
			this.panel13.Controls.Add(this.label185);
			this.panel13.Controls.Add(this.label_H07015_T_4_5_1);
			this.panel13.Controls.Add(this.label183);
			this.panel13.Controls.Add(this.label_H07015_T_4_6_1);
			this.panel13.Controls.Add(this.label177);
			this.panel13.Controls.Add(this.label_H07015_T_4_2_1);
			this.panel13.Controls.Add(this.label176);
			this.panel13.Controls.Add(this.label_H07015_T_4_1_202);
			this.panel13.Controls.Add(this.label_H07015_T_4_1_201);
			this.panel13.Controls.Add(this.label171);
			this.panel13.Controls.Add(this.label71);
			this.panel13.Controls.Add(this.label22);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel13.Location = new System.Drawing.Point(0, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(1193, 751);
			this.panel13.TabIndex = 0;
			// label_H07015_T_4_7_2
			this.label_H07015_T_4_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_7_2.Location = new System.Drawing.Point(800, 176);
			this.label_H07015_T_4_7_2.Name = "label_H07015_T_4_7_2";
			this.label_H07015_T_4_7_2.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_7_2.TabIndex = 216;
			this.label_H07015_T_4_7_2.Text = "123,456,789,012";
			this.label_H07015_T_4_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label202
			this.label202.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label202.Location = new System.Drawing.Point(795, 152);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(131, 50);
			this.label202.TabIndex = 215;
			this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_3_2
			this.label_H07015_T_4_3_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_3_2.Location = new System.Drawing.Point(280, 176);
			this.label_H07015_T_4_3_2.Name = "label_H07015_T_4_3_2";
			this.label_H07015_T_4_3_2.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_3_2.TabIndex = 214;
			this.label_H07015_T_4_3_2.Text = "123,456,789,012";
			this.label_H07015_T_4_3_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label204
			this.label204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label204.Location = new System.Drawing.Point(275, 152);
			this.label204.Name = "label204";
			this.label204.Size = new System.Drawing.Size(131, 50);
			this.label204.TabIndex = 213;
			this.label204.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_4_2
			this.label_H07015_T_4_4_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_4_2.Location = new System.Drawing.Point(410, 176);
			this.label_H07015_T_4_4_2.Name = "label_H07015_T_4_4_2";
			this.label_H07015_T_4_4_2.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_4_2.TabIndex = 212;
			this.label_H07015_T_4_4_2.Text = "123,456,789,012";
			this.label_H07015_T_4_4_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label206
			this.label206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label206.Location = new System.Drawing.Point(405, 152);
			this.label206.Name = "label206";
			this.label206.Size = new System.Drawing.Size(131, 50);
			this.label206.TabIndex = 211;
			this.label206.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_5_2
			this.label_H07015_T_4_5_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_5_2.Location = new System.Drawing.Point(540, 176);
			this.label_H07015_T_4_5_2.Name = "label_H07015_T_4_5_2";
			this.label_H07015_T_4_5_2.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_5_2.TabIndex = 210;
			this.label_H07015_T_4_5_2.Text = "123,456,789,012";
			this.label_H07015_T_4_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label208
			this.label208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label208.Location = new System.Drawing.Point(535, 152);
			this.label208.Name = "label208";
			this.label208.Size = new System.Drawing.Size(131, 50);
			this.label208.TabIndex = 209;
			this.label208.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_6_2
			this.label_H07015_T_4_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_6_2.Location = new System.Drawing.Point(670, 176);
			this.label_H07015_T_4_6_2.Name = "label_H07015_T_4_6_2";
			this.label_H07015_T_4_6_2.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_6_2.TabIndex = 208;
			this.label_H07015_T_4_6_2.Text = "123,456,789,012";
			this.label_H07015_T_4_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label216
			this.label216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label216.Location = new System.Drawing.Point(665, 152);
			this.label216.Name = "label216";
			this.label216.Size = new System.Drawing.Size(131, 50);
			this.label216.TabIndex = 207;
			this.label216.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_2_2
			this.label_H07015_T_4_2_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_2_2.Location = new System.Drawing.Point(150, 176);
			this.label_H07015_T_4_2_2.Name = "label_H07015_T_4_2_2";
			this.label_H07015_T_4_2_2.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_2_2.TabIndex = 206;
			this.label_H07015_T_4_2_2.Text = "123,456,789,012";
			this.label_H07015_T_4_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label218
			this.label218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label218.Location = new System.Drawing.Point(145, 152);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(131, 50);
			this.label218.TabIndex = 205;
			this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_1_204
			this.label_H07015_T_4_1_204.Location = new System.Drawing.Point(16, 177);
			this.label_H07015_T_4_1_204.Name = "label_H07015_T_4_1_204";
			this.label_H07015_T_4_1_204.Size = new System.Drawing.Size(129, 23);
			this.label_H07015_T_4_1_204.TabIndex = 204;
			this.label_H07015_T_4_1_204.Text = "GGYY ・ MM ・ DD";
			this.label_H07015_T_4_1_204.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_1_203
			this.label_H07015_T_4_1_203.Location = new System.Drawing.Point(16, 154);
			this.label_H07015_T_4_1_203.Name = "label_H07015_T_4_1_203";
			this.label_H07015_T_4_1_203.Size = new System.Drawing.Size(129, 23);
			this.label_H07015_T_4_1_203.TabIndex = 202;
			this.label_H07015_T_4_1_203.Text = "GGYY ・ MM ・ DD";
			this.label_H07015_T_4_1_203.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label221
			this.label221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label221.Location = new System.Drawing.Point(15, 152);
			this.label221.Name = "label221";
			this.label221.Size = new System.Drawing.Size(131, 50);
			this.label221.TabIndex = 203;
			this.label221.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label199
			this.label199.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label199.Location = new System.Drawing.Point(795, 82);
			this.label199.Name = "label199";
			this.label199.Size = new System.Drawing.Size(131, 22);
			this.label199.TabIndex = 201;
			this.label199.Text = "12";
			this.label199.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label200
			this.label200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label200.Location = new System.Drawing.Point(795, 49);
			this.label200.Name = "label200";
			this.label200.Size = new System.Drawing.Size(131, 34);
			this.label200.TabIndex = 200;
			this.label200.Text = "超過控除対象額";
			this.label200.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label196
			this.label196.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label196.Location = new System.Drawing.Point(665, 82);
			this.label196.Name = "label196";
			this.label196.Size = new System.Drawing.Size(131, 22);
			this.label196.TabIndex = 199;
			this.label196.Text = "11";
			this.label196.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label197
			this.label197.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label197.Location = new System.Drawing.Point(665, 49);
			this.label197.Name = "label197";
			this.label197.Size = new System.Drawing.Size(131, 34);
			this.label197.TabIndex = 198;
			this.label197.Text = "損金算入\r\n限度超過額";
			this.label197.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label194
			this.label194.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label194.Location = new System.Drawing.Point(535, 82);
			this.label194.Name = "label194";
			this.label194.Size = new System.Drawing.Size(131, 22);
			this.label194.TabIndex = 197;
			this.label194.Text = "10";
			this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label195
			this.label195.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label195.Location = new System.Drawing.Point(535, 49);
			this.label195.Name = "label195";
			this.label195.Size = new System.Drawing.Size(131, 34);
			this.label195.TabIndex = 196;
			this.label195.Text = "投資額残額";
			this.label195.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label189
			this.label189.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label189.Location = new System.Drawing.Point(405, 82);
			this.label189.Name = "label189";
			this.label189.Size = new System.Drawing.Size(131, 22);
			this.label189.TabIndex = 195;
			this.label189.Text = "９";
			this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label192
			this.label192.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label192.Location = new System.Drawing.Point(405, 49);
			this.label192.Name = "label192";
			this.label192.Size = new System.Drawing.Size(131, 34);
			this.label192.TabIndex = 194;
			this.label192.Text = "(７)のうち\r\n超過控除可能額";
			this.label192.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label186
			this.label186.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label186.Location = new System.Drawing.Point(275, 82);
			this.label186.Name = "label186";
			this.label186.Size = new System.Drawing.Size(131, 22);
			this.label186.TabIndex = 193;
			this.label186.Text = "８";
			this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label188
			this.label188.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label188.Location = new System.Drawing.Point(275, 49);
			this.label188.Name = "label188";
			this.label188.Size = new System.Drawing.Size(131, 34);
			this.label188.TabIndex = 192;
			this.label188.Text = "特例の適用がない\r\n場合の当期控除額";
			this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label184
			this.label184.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label184.Location = new System.Drawing.Point(145, 82);
			this.label184.Name = "label184";
			this.label184.Size = new System.Drawing.Size(131, 22);
			this.label184.TabIndex = 191;
			this.label184.Text = "７";
			this.label184.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label28
			this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label28.Location = new System.Drawing.Point(145, 49);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(131, 34);
			this.label28.TabIndex = 190;
			this.label28.Text = "特例対象控除\r\n未済欠損";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_7_1
			this.label_H07015_T_4_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_7_1.Location = new System.Drawing.Point(800, 127);
			this.label_H07015_T_4_7_1.Name = "label_H07015_T_4_7_1";
			this.label_H07015_T_4_7_1.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_7_1.TabIndex = 189;
			this.label_H07015_T_4_7_1.Text = "123,456,789,012";
			this.label_H07015_T_4_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label182
			this.label182.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label182.Location = new System.Drawing.Point(795, 103);
			this.label182.Name = "label182";
			this.label182.Size = new System.Drawing.Size(131, 50);
			this.label182.TabIndex = 188;
			this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_3_1
			this.label_H07015_T_4_3_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_3_1.Location = new System.Drawing.Point(280, 127);
			this.label_H07015_T_4_3_1.Name = "label_H07015_T_4_3_1";
			this.label_H07015_T_4_3_1.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_3_1.TabIndex = 187;
			this.label_H07015_T_4_3_1.Text = "123,456,789,012";
			this.label_H07015_T_4_3_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label187
			this.label187.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label187.Location = new System.Drawing.Point(275, 103);
			this.label187.Name = "label187";
			this.label187.Size = new System.Drawing.Size(131, 50);
			this.label187.TabIndex = 186;
			this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_4_1
			this.label_H07015_T_4_4_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_4_1.Location = new System.Drawing.Point(410, 127);
			this.label_H07015_T_4_4_1.Name = "label_H07015_T_4_4_1";
			this.label_H07015_T_4_4_1.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_4_1.TabIndex = 185;
			this.label_H07015_T_4_4_1.Text = "123,456,789,012";
			this.label_H07015_T_4_4_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label185
			this.label185.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label185.Location = new System.Drawing.Point(405, 103);
			this.label185.Name = "label185";
			this.label185.Size = new System.Drawing.Size(131, 50);
			this.label185.TabIndex = 184;
			this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_5_1
			this.label_H07015_T_4_5_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_5_1.Location = new System.Drawing.Point(540, 127);
			this.label_H07015_T_4_5_1.Name = "label_H07015_T_4_5_1";
			this.label_H07015_T_4_5_1.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_5_1.TabIndex = 183;
			this.label_H07015_T_4_5_1.Text = "123,456,789,012";
			this.label_H07015_T_4_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label183
			this.label183.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label183.Location = new System.Drawing.Point(535, 103);
			this.label183.Name = "label183";
			this.label183.Size = new System.Drawing.Size(131, 50);
			this.label183.TabIndex = 182;
			this.label183.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_6_1
			this.label_H07015_T_4_6_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_6_1.Location = new System.Drawing.Point(670, 127);
			this.label_H07015_T_4_6_1.Name = "label_H07015_T_4_6_1";
			this.label_H07015_T_4_6_1.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_6_1.TabIndex = 181;
			this.label_H07015_T_4_6_1.Text = "123,456,789,012";
			this.label_H07015_T_4_6_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label177
			this.label177.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label177.Location = new System.Drawing.Point(665, 103);
			this.label177.Name = "label177";
			this.label177.Size = new System.Drawing.Size(131, 50);
			this.label177.TabIndex = 180;
			this.label177.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_2_1
			this.label_H07015_T_4_2_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_H07015_T_4_2_1.Location = new System.Drawing.Point(150, 127);
			this.label_H07015_T_4_2_1.Name = "label_H07015_T_4_2_1";
			this.label_H07015_T_4_2_1.Size = new System.Drawing.Size(117, 22);
			this.label_H07015_T_4_2_1.TabIndex = 179;
			this.label_H07015_T_4_2_1.Text = "123,456,789,012";
			this.label_H07015_T_4_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label176
			this.label176.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label176.Location = new System.Drawing.Point(145, 103);
			this.label176.Name = "label176";
			this.label176.Size = new System.Drawing.Size(131, 50);
			this.label176.TabIndex = 178;
			this.label176.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_1_202
			this.label_H07015_T_4_1_202.Location = new System.Drawing.Point(16, 128);
			this.label_H07015_T_4_1_202.Name = "label_H07015_T_4_1_202";
			this.label_H07015_T_4_1_202.Size = new System.Drawing.Size(129, 23);
			this.label_H07015_T_4_1_202.TabIndex = 177;
			this.label_H07015_T_4_1_202.Text = "GGYY ・ MM ・ DD";
			this.label_H07015_T_4_1_202.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label_H07015_T_4_1_201
			this.label_H07015_T_4_1_201.Location = new System.Drawing.Point(16, 105);
			this.label_H07015_T_4_1_201.Name = "label_H07015_T_4_1_201";
			this.label_H07015_T_4_1_201.Size = new System.Drawing.Size(129, 23);
			this.label_H07015_T_4_1_201.TabIndex = 175;
			this.label_H07015_T_4_1_201.Text = "GGYY ・ MM ・ DD";
			this.label_H07015_T_4_1_201.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label171
			this.label171.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label171.Location = new System.Drawing.Point(15, 103);
			this.label171.Name = "label171";
			this.label171.Size = new System.Drawing.Size(131, 50);
			this.label171.TabIndex = 176;
			this.label171.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label71
			this.label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label71.Location = new System.Drawing.Point(15, 49);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(131, 55);
			this.label71.TabIndex = 174;
			this.label71.Text = "特例事業年度";
			this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label22
			this.label22.BackColor = System.Drawing.Color.Navy;
			this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label22.ForeColor = System.Drawing.Color.White;
			this.label22.Location = new System.Drawing.Point(15, 25);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(911, 25);
			this.label22.TabIndex = 173;
			this.label22.Text = "超過控除対象額の計算";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//ultraTabPageControl5
			this.ultraTabPageControl5.Controls.Add(this.Grid_CKYOTU);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(1193, 751);
			// Grid_CKYOTU
			this.Grid_CKYOTU.AllowUserToAddRows = false;
			this.Grid_CKYOTU.AllowUserToDeleteRows = false;
			this.Grid_CKYOTU.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.Grid_CKYOTU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Grid_CKYOTU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.項目2,
            this.名称2,
            this.データ2});
			this.Grid_CKYOTU.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid_CKYOTU.Location = new System.Drawing.Point(0, 0);
			this.Grid_CKYOTU.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Grid_CKYOTU.Name = "Grid_CKYOTU";
			this.Grid_CKYOTU.ReadOnly = true;
			this.Grid_CKYOTU.RowTemplate.Height = 21;
			this.Grid_CKYOTU.Size = new System.Drawing.Size(1193, 751);
			this.Grid_CKYOTU.TabIndex = 0;
			// 項目2
			this.項目2.HeaderText = "";
			this.項目2.Name = "項目2";
			this.項目2.ReadOnly = true;
			// 名称2
			this.名称2.HeaderText = "";
			this.名称2.Name = "名称2";
			this.名称2.ReadOnly = true;
			this.名称2.Width = 400;
			// データ2
			this.データ2.HeaderText = "";
			this.データ2.Name = "データ2";
			this.データ2.ReadOnly = true;
			//ultraTabPageControl6
			this.ultraTabPageControl6.Controls.Add(this.panel3);
			this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.ultraTabPageControl6.Name = "ultraTabPageControl6";
			this.ultraTabPageControl6.Size = new System.Drawing.Size(1193, 751);
			// panel3
			this.panel3.BackColor = System.Drawing.Color.Gainsboro;
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_10);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_9);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_8);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_7);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_6);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_5);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_4);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_3);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_2);
			this.panel3.Controls.Add(this.Label_C06900_T_1_12_1);
			this.panel3.Controls.Add(this.label201);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_10);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_10);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_78);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_10);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_74);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_10);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_9);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_8);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_7);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_6);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_5);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_4);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_3);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_2);
			this.panel3.Controls.Add(this.Label_C06900_T_1_9_1);
			this.panel3.Controls.Add(this.label59);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_9);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_8);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_7);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_6);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_5);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_4);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_3);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_2);
			this.panel3.Controls.Add(this.Label_C06900_T_1_10_1);
			this.panel3.Controls.Add(this.label37);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_70);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_9);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_66);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_9);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_62);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_8);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_58);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_8);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_54);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_7);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_50);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_7);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_46);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_6);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_42);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_6);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_38);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_5);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_34);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_5);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_30);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_4);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_26);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_4);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_22);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_3);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_18);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_3);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_14);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_2);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_10);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_2);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_6);
			this.panel3.Controls.Add(this.Label_C06900_T_1_7_1);
			this.panel3.Controls.Add(this.Label_C06900_T_1_6_2);
			this.panel3.Controls.Add(this.Label_C06900_T_1_5_1);
			this.panel3.Controls.Add(this.label12);
			this.panel3.Controls.Add(this.label13);
			this.panel3.Controls.Add(this.label14);
			this.panel3.Controls.Add(this.label15);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1193, 751);
			this.panel3.TabIndex = 0;
			// Label_C06900_T_1_12_10
			this.Label_C06900_T_1_12_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_10.Location = new System.Drawing.Point(642, 345);
			this.Label_C06900_T_1_12_10.Name = "Label_C06900_T_1_12_10";
			this.Label_C06900_T_1_12_10.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_10.TabIndex = 92;
			this.Label_C06900_T_1_12_10.Text = "1";
			this.Label_C06900_T_1_12_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_9
			this.Label_C06900_T_1_12_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_9.Location = new System.Drawing.Point(642, 316);
			this.Label_C06900_T_1_12_9.Name = "Label_C06900_T_1_12_9";
			this.Label_C06900_T_1_12_9.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_9.TabIndex = 91;
			this.Label_C06900_T_1_12_9.Text = "1";
			this.Label_C06900_T_1_12_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_8
			this.Label_C06900_T_1_12_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_8.Location = new System.Drawing.Point(642, 287);
			this.Label_C06900_T_1_12_8.Name = "Label_C06900_T_1_12_8";
			this.Label_C06900_T_1_12_8.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_8.TabIndex = 90;
			this.Label_C06900_T_1_12_8.Text = "1";
			this.Label_C06900_T_1_12_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_7
			this.Label_C06900_T_1_12_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_7.Location = new System.Drawing.Point(642, 258);
			this.Label_C06900_T_1_12_7.Name = "Label_C06900_T_1_12_7";
			this.Label_C06900_T_1_12_7.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_7.TabIndex = 89;
			this.Label_C06900_T_1_12_7.Text = "1";
			this.Label_C06900_T_1_12_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_6
			this.Label_C06900_T_1_12_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_6.Location = new System.Drawing.Point(642, 229);
			this.Label_C06900_T_1_12_6.Name = "Label_C06900_T_1_12_6";
			this.Label_C06900_T_1_12_6.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_6.TabIndex = 88;
			this.Label_C06900_T_1_12_6.Text = "1";
			this.Label_C06900_T_1_12_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_5
			this.Label_C06900_T_1_12_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_5.Location = new System.Drawing.Point(642, 200);
			this.Label_C06900_T_1_12_5.Name = "Label_C06900_T_1_12_5";
			this.Label_C06900_T_1_12_5.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_5.TabIndex = 87;
			this.Label_C06900_T_1_12_5.Text = "1";
			this.Label_C06900_T_1_12_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_4
			this.Label_C06900_T_1_12_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_4.Location = new System.Drawing.Point(642, 171);
			this.Label_C06900_T_1_12_4.Name = "Label_C06900_T_1_12_4";
			this.Label_C06900_T_1_12_4.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_4.TabIndex = 86;
			this.Label_C06900_T_1_12_4.Text = "1";
			this.Label_C06900_T_1_12_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_3
			this.Label_C06900_T_1_12_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_3.Location = new System.Drawing.Point(642, 142);
			this.Label_C06900_T_1_12_3.Name = "Label_C06900_T_1_12_3";
			this.Label_C06900_T_1_12_3.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_3.TabIndex = 85;
			this.Label_C06900_T_1_12_3.Text = "1";
			this.Label_C06900_T_1_12_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_2
			this.Label_C06900_T_1_12_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_2.Location = new System.Drawing.Point(642, 113);
			this.Label_C06900_T_1_12_2.Name = "Label_C06900_T_1_12_2";
			this.Label_C06900_T_1_12_2.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_2.TabIndex = 84;
			this.Label_C06900_T_1_12_2.Text = "1";
			this.Label_C06900_T_1_12_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_12_1
			this.Label_C06900_T_1_12_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_12_1.Location = new System.Drawing.Point(642, 84);
			this.Label_C06900_T_1_12_1.Name = "Label_C06900_T_1_12_1";
			this.Label_C06900_T_1_12_1.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_12_1.TabIndex = 83;
			this.Label_C06900_T_1_12_1.Text = "1";
			this.Label_C06900_T_1_12_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label201
			this.label201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label201.Location = new System.Drawing.Point(642, 54);
			this.label201.Name = "label201";
			this.label201.Size = new System.Drawing.Size(147, 31);
			this.label201.TabIndex = 82;
			this.label201.Text = "「該当」チェック";
			this.label201.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_9_10
			this.Label_C06900_T_1_9_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_10.Location = new System.Drawing.Point(15, 345);
			this.Label_C06900_T_1_9_10.Name = "Label_C06900_T_1_9_10";
			this.Label_C06900_T_1_9_10.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_10.TabIndex = 81;
			this.Label_C06900_T_1_9_10.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_10
			this.Label_C06900_T_1_10_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_10.Location = new System.Drawing.Point(161, 345);
			this.Label_C06900_T_1_10_10.Name = "Label_C06900_T_1_10_10";
			this.Label_C06900_T_1_10_10.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_10.TabIndex = 80;
			this.Label_C06900_T_1_10_10.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_6_78
			this.Label_C06900_T_1_6_78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_6_78.Location = new System.Drawing.Point(512, 345);
			this.Label_C06900_T_1_6_78.Name = "Label_C06900_T_1_6_78";
			this.Label_C06900_T_1_6_78.Size = new System.Drawing.Size(131, 30);
			this.Label_C06900_T_1_6_78.TabIndex = 79;
			this.Label_C06900_T_1_6_78.Text = "GGYY年MM月DD日";
			this.Label_C06900_T_1_6_78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_7_10
			this.Label_C06900_T_1_7_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_7_10.Location = new System.Drawing.Point(788, 345);
			this.Label_C06900_T_1_7_10.Name = "Label_C06900_T_1_7_10";
			this.Label_C06900_T_1_7_10.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_7_10.TabIndex = 78;
			this.Label_C06900_T_1_7_10.Text = "-123,456,789,012";
			this.Label_C06900_T_1_7_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_6_74
			this.Label_C06900_T_1_6_74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_6_74.Location = new System.Drawing.Point(382, 345);
			this.Label_C06900_T_1_6_74.Name = "Label_C06900_T_1_6_74";
			this.Label_C06900_T_1_6_74.Size = new System.Drawing.Size(131, 30);
			this.Label_C06900_T_1_6_74.TabIndex = 77;
			this.Label_C06900_T_1_6_74.Text = "GGYY年MM月DD日";
			this.Label_C06900_T_1_6_74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_5_10
			this.Label_C06900_T_1_5_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_5_10.Location = new System.Drawing.Point(307, 345);
			this.Label_C06900_T_1_5_10.Name = "Label_C06900_T_1_5_10";
			this.Label_C06900_T_1_5_10.Size = new System.Drawing.Size(76, 30);
			this.Label_C06900_T_1_5_10.TabIndex = 76;
			this.Label_C06900_T_1_5_10.Text = "1_5_10";
			this.Label_C06900_T_1_5_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_9_9
			this.Label_C06900_T_1_9_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_9.Location = new System.Drawing.Point(15, 316);
			this.Label_C06900_T_1_9_9.Name = "Label_C06900_T_1_9_9";
			this.Label_C06900_T_1_9_9.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_9.TabIndex = 75;
			this.Label_C06900_T_1_9_9.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_8
			this.Label_C06900_T_1_9_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_8.Location = new System.Drawing.Point(15, 287);
			this.Label_C06900_T_1_9_8.Name = "Label_C06900_T_1_9_8";
			this.Label_C06900_T_1_9_8.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_8.TabIndex = 74;
			this.Label_C06900_T_1_9_8.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_7
			this.Label_C06900_T_1_9_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_7.Location = new System.Drawing.Point(15, 258);
			this.Label_C06900_T_1_9_7.Name = "Label_C06900_T_1_9_7";
			this.Label_C06900_T_1_9_7.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_7.TabIndex = 73;
			this.Label_C06900_T_1_9_7.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_6
			this.Label_C06900_T_1_9_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_6.Location = new System.Drawing.Point(15, 229);
			this.Label_C06900_T_1_9_6.Name = "Label_C06900_T_1_9_6";
			this.Label_C06900_T_1_9_6.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_6.TabIndex = 72;
			this.Label_C06900_T_1_9_6.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_5
			this.Label_C06900_T_1_9_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_5.Location = new System.Drawing.Point(15, 200);
			this.Label_C06900_T_1_9_5.Name = "Label_C06900_T_1_9_5";
			this.Label_C06900_T_1_9_5.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_5.TabIndex = 71;
			this.Label_C06900_T_1_9_5.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_4
			this.Label_C06900_T_1_9_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_4.Location = new System.Drawing.Point(15, 171);
			this.Label_C06900_T_1_9_4.Name = "Label_C06900_T_1_9_4";
			this.Label_C06900_T_1_9_4.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_4.TabIndex = 70;
			this.Label_C06900_T_1_9_4.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_3
			this.Label_C06900_T_1_9_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_3.Location = new System.Drawing.Point(15, 142);
			this.Label_C06900_T_1_9_3.Name = "Label_C06900_T_1_9_3";
			this.Label_C06900_T_1_9_3.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_3.TabIndex = 69;
			this.Label_C06900_T_1_9_3.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_2
			this.Label_C06900_T_1_9_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_2.Location = new System.Drawing.Point(15, 113);
			this.Label_C06900_T_1_9_2.Name = "Label_C06900_T_1_9_2";
			this.Label_C06900_T_1_9_2.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_2.TabIndex = 68;
			this.Label_C06900_T_1_9_2.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_9_1
			this.Label_C06900_T_1_9_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_9_1.Location = new System.Drawing.Point(15, 84);
			this.Label_C06900_T_1_9_1.Name = "Label_C06900_T_1_9_1";
			this.Label_C06900_T_1_9_1.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_9_1.TabIndex = 67;
			this.Label_C06900_T_1_9_1.Text = "-123,456,789,012";
			this.Label_C06900_T_1_9_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// label59
			this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label59.Location = new System.Drawing.Point(15, 25);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(147, 60);
			this.label59.TabIndex = 66;
			this.label59.Text = "ないものとする金\r\n額控除前翌期繰越";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Label_C06900_T_1_10_9
			this.Label_C06900_T_1_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_9.Location = new System.Drawing.Point(161, 316);
			this.Label_C06900_T_1_10_9.Name = "Label_C06900_T_1_10_9";
			this.Label_C06900_T_1_10_9.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_9.TabIndex = 64;
			this.Label_C06900_T_1_10_9.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_8
			this.Label_C06900_T_1_10_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_8.Location = new System.Drawing.Point(161, 287);
			this.Label_C06900_T_1_10_8.Name = "Label_C06900_T_1_10_8";
			this.Label_C06900_T_1_10_8.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_8.TabIndex = 63;
			this.Label_C06900_T_1_10_8.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_7
			this.Label_C06900_T_1_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_7.Location = new System.Drawing.Point(161, 258);
			this.Label_C06900_T_1_10_7.Name = "Label_C06900_T_1_10_7";
			this.Label_C06900_T_1_10_7.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_7.TabIndex = 62;
			this.Label_C06900_T_1_10_7.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_6
			this.Label_C06900_T_1_10_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_6.Location = new System.Drawing.Point(161, 229);
			this.Label_C06900_T_1_10_6.Name = "Label_C06900_T_1_10_6";
			this.Label_C06900_T_1_10_6.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_6.TabIndex = 61;
			this.Label_C06900_T_1_10_6.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_5
			this.Label_C06900_T_1_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_5.Location = new System.Drawing.Point(161, 200);
			this.Label_C06900_T_1_10_5.Name = "Label_C06900_T_1_10_5";
			this.Label_C06900_T_1_10_5.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_5.TabIndex = 60;
			this.Label_C06900_T_1_10_5.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_4
			this.Label_C06900_T_1_10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_4.Location = new System.Drawing.Point(161, 171);
			this.Label_C06900_T_1_10_4.Name = "Label_C06900_T_1_10_4";
			this.Label_C06900_T_1_10_4.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_4.TabIndex = 59;
			this.Label_C06900_T_1_10_4.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_3
			this.Label_C06900_T_1_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_3.Location = new System.Drawing.Point(161, 142);
			this.Label_C06900_T_1_10_3.Name = "Label_C06900_T_1_10_3";
			this.Label_C06900_T_1_10_3.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_3.TabIndex = 58;
			this.Label_C06900_T_1_10_3.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_2
			this.Label_C06900_T_1_10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_2.Location = new System.Drawing.Point(161, 113);
			this.Label_C06900_T_1_10_2.Name = "Label_C06900_T_1_10_2";
			this.Label_C06900_T_1_10_2.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_2.TabIndex = 57;
			this.Label_C06900_T_1_10_2.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Label_C06900_T_1_10_1
			this.Label_C06900_T_1_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06900_T_1_10_1.Location = new System.Drawing.Point(161, 84);
			this.Label_C06900_T_1_10_1.Name = "Label_C06900_T_1_10_1";
			this.Label_C06900_T_1_10_1.Size = new System.Drawing.Size(147, 30);
			this.Label_C06900_T_1_10_1.TabIndex = 56;
			this.Label_C06900_T_1_10_1.Text = "-123,456,789,012";
			this.Label_C06900_T_1_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
