/*
 * Lays out labelled tables with placeholder text on tab pages and a read-only, headerless
 * four-column grid whose cells dataGridView1_CellPainting paints.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabs;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Cipher;
using Hand.Hojin37;

namespace Hand.Fendevio.Hojin37 {
	public partial class FormDebug : Hand.Fendevio.Lambda.FormBase {
		/// <summary>
		/// Each tab page starts off screen at -10000,-10000, and its panel docks to fill it.
		/// </summary>
		private void InitializeComponentPart8() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			// 
			// Label_C06901_T_1_6_14
			// 
			this.Label_C06901_T_1_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_6_14.Location = new System.Drawing.Point(512, 113);
			this.Label_C06901_T_1_6_14.Name = "Label_C06901_T_1_6_14";
			this.Label_C06901_T_1_6_14.Size = new System.Drawing.Size(131, 30);
			this.Label_C06901_T_1_6_14.TabIndex = 22;
			this.Label_C06901_T_1_6_14.Text = "GGYY年MM月DD日";
			this.Label_C06901_T_1_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_C06901_T_1_7_2
			// 
			this.Label_C06901_T_1_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_7_2.Location = new System.Drawing.Point(788, 113);
			this.Label_C06901_T_1_7_2.Name = "Label_C06901_T_1_7_2";
			this.Label_C06901_T_1_7_2.Size = new System.Drawing.Size(147, 30);
			this.Label_C06901_T_1_7_2.TabIndex = 21;
			this.Label_C06901_T_1_7_2.Text = "-123,456,789,012";
			this.Label_C06901_T_1_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_C06901_T_1_6_10
			// 
			this.Label_C06901_T_1_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_6_10.Location = new System.Drawing.Point(382, 113);
			this.Label_C06901_T_1_6_10.Name = "Label_C06901_T_1_6_10";
			this.Label_C06901_T_1_6_10.Size = new System.Drawing.Size(131, 30);
			this.Label_C06901_T_1_6_10.TabIndex = 20;
			this.Label_C06901_T_1_6_10.Text = "GGYY年MM月DD日";
			this.Label_C06901_T_1_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_C06901_T_1_5_2
			// 
			this.Label_C06901_T_1_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_5_2.Location = new System.Drawing.Point(307, 113);
			this.Label_C06901_T_1_5_2.Name = "Label_C06901_T_1_5_2";
			this.Label_C06901_T_1_5_2.Size = new System.Drawing.Size(76, 30);
			this.Label_C06901_T_1_5_2.TabIndex = 19;
			this.Label_C06901_T_1_5_2.Text = "1_5_2";
			this.Label_C06901_T_1_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_C06901_T_1_6_6
			// 
			this.Label_C06901_T_1_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_6_6.Location = new System.Drawing.Point(512, 84);
			this.Label_C06901_T_1_6_6.Name = "Label_C06901_T_1_6_6";
			this.Label_C06901_T_1_6_6.Size = new System.Drawing.Size(131, 30);
			this.Label_C06901_T_1_6_6.TabIndex = 18;
			this.Label_C06901_T_1_6_6.Text = "GGYY年MM月DD日";
			this.Label_C06901_T_1_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_C06901_T_1_7_1
			// 
			this.Label_C06901_T_1_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_7_1.Location = new System.Drawing.Point(788, 84);
			this.Label_C06901_T_1_7_1.Name = "Label_C06901_T_1_7_1";
			this.Label_C06901_T_1_7_1.Size = new System.Drawing.Size(147, 30);
			this.Label_C06901_T_1_7_1.TabIndex = 17;
			this.Label_C06901_T_1_7_1.Text = "-123,456,789,012";
			this.Label_C06901_T_1_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_C06901_T_1_6_2
			// 
			this.Label_C06901_T_1_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_6_2.Location = new System.Drawing.Point(382, 84);
			this.Label_C06901_T_1_6_2.Name = "Label_C06901_T_1_6_2";
			this.Label_C06901_T_1_6_2.Size = new System.Drawing.Size(131, 30);
			this.Label_C06901_T_1_6_2.TabIndex = 14;
			this.Label_C06901_T_1_6_2.Text = "GGYY年MM月DD日";
			this.Label_C06901_T_1_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_C06901_T_1_5_1
			// 
			this.Label_C06901_T_1_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label_C06901_T_1_5_1.Location = new System.Drawing.Point(307, 84);
			this.Label_C06901_T_1_5_1.Name = "Label_C06901_T_1_5_1";
			this.Label_C06901_T_1_5_1.Size = new System.Drawing.Size(76, 30);
			this.Label_C06901_T_1_5_1.TabIndex = 13;
			this.Label_C06901_T_1_5_1.Text = "1_5_1";
			this.Label_C06901_T_1_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label211
			// 
			this.label211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label211.Location = new System.Drawing.Point(788, 54);
			this.label211.Name = "label211";
			this.label211.Size = new System.Drawing.Size(147, 31);
			this.label211.TabIndex = 12;
			this.label211.Text = "繰越金額";
			this.label211.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label212
			// 
			this.label212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label212.Location = new System.Drawing.Point(382, 54);
			this.label212.Name = "label212";
			this.label212.Size = new System.Drawing.Size(261, 31);
			this.label212.TabIndex = 11;
			this.label212.Text = "事業年度";
			this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label213
			// 
			this.label213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label213.Location = new System.Drawing.Point(382, 25);
			this.label213.Name = "label213";
			this.label213.Size = new System.Drawing.Size(553, 30);
			this.label213.TabIndex = 10;
			this.label213.Text = "翌期の控除未済欠損";
			this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label215
			// 
			this.label215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label215.Location = new System.Drawing.Point(307, 25);
			this.label215.Name = "label215";
			this.label215.Size = new System.Drawing.Size(76, 60);
			this.label215.TabIndex = 9;
			this.label215.Text = "翌期の\r\n繰越行";
			this.label215.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ultraTabPageControl21
			// 
			this.ultraTabPageControl21.Controls.Add(this.panel14);
			this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl21.Name = "ultraTabPageControl21";
			this.ultraTabPageControl21.Size = new System.Drawing.Size(1193, 751);
			// 
			// panel14
			// 
			this.panel14.BackColor = System.Drawing.Color.Gainsboro;
			this.panel14.Controls.Add(this.label_C06902_T_4_7_2);
			this.panel14.Controls.Add(this.label205);
			this.panel14.Controls.Add(this.label_C06902_T_4_3_2);
			this.panel14.Controls.Add(this.label210);
			this.panel14.Controls.Add(this.label_C06902_T_4_4_2);
			this.panel14.Controls.Add(this.label219);
			this.panel14.Controls.Add(this.label_C06902_T_4_5_2);
			this.panel14.Controls.Add(this.label222);
			this.panel14.Controls.Add(this.label_C06902_T_4_6_2);
			this.panel14.Controls.Add(this.label224);
			this.panel14.Controls.Add(this.label_C06902_T_4_2_2);
			this.panel14.Controls.Add(this.label228);
			this.panel14.Controls.Add(this.label_C06902_T_4_1_204);
			this.panel14.Controls.Add(this.label_C06902_T_4_1_203);
			this.panel14.Controls.Add(this.label232);
			this.panel14.Controls.Add(this.label233);
			this.panel14.Controls.Add(this.label234);
			this.panel14.Controls.Add(this.label235);
			this.panel14.Controls.Add(this.label236);
			this.panel14.Controls.Add(this.label237);
			this.panel14.Controls.Add(this.label238);
			this.panel14.Controls.Add(this.label239);
			this.panel14.Controls.Add(this.label240);
			this.panel14.Controls.Add(this.label242);
			this.panel14.Controls.Add(this.label243);
			this.panel14.Controls.Add(this.label244);
			this.panel14.Controls.Add(this.label245);
			this.panel14.Controls.Add(this.label_C06902_T_4_7_1);
			this.panel14.Controls.Add(this.label247);
			this.panel14.Controls.Add(this.label_C06902_T_4_3_1);
			this.panel14.Controls.Add(this.label249);
			this.panel14.Controls.Add(this.label_C06902_T_4_4_1);
			this.panel14.Controls.Add(this.label251);
			this.panel14.Controls.Add(this.label_C06902_T_4_5_1);
			this.panel14.Controls.Add(this.label253);
			this.panel14.Controls.Add(this.label_C06902_T_4_6_1);
			this.panel14.Controls.Add(this.label255);
			this.panel14.Controls.Add(this.label_C06902_T_4_2_1);
			this.panel14.Controls.Add(this.label257);
			this.panel14.Controls.Add(this.label_C06902_T_4_1_202);
			this.panel14.Controls.Add(this.label_C06902_T_4_1_201);
			this.panel14.Controls.Add(this.label260);
			this.panel14.Controls.Add(this.label261);
			this.panel14.Controls.Add(this.label262);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel14.Location = new System.Drawing.Point(0, 0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(1193, 751);
			this.panel14.TabIndex = 1;
			// 
			// label_C06902_T_4_7_2
			// 
			this.label_C06902_T_4_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_7_2.Location = new System.Drawing.Point(800, 176);
			this.label_C06902_T_4_7_2.Name = "label_C06902_T_4_7_2";
			this.label_C06902_T_4_7_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_7_2.TabIndex = 216;
			this.label_C06902_T_4_7_2.Text = "123,456,789,012";
			this.label_C06902_T_4_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label205
			// 
			this.label205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label205.Location = new System.Drawing.Point(795, 152);
			this.label205.Name = "label205";
			this.label205.Size = new System.Drawing.Size(131, 50);
			this.label205.TabIndex = 215;
			this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_3_2
			// 
			this.label_C06902_T_4_3_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_3_2.Location = new System.Drawing.Point(280, 176);
			this.label_C06902_T_4_3_2.Name = "label_C06902_T_4_3_2";
			this.label_C06902_T_4_3_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_3_2.TabIndex = 214;
			this.label_C06902_T_4_3_2.Text = "123,456,789,012";
			this.label_C06902_T_4_3_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label210
			// 
			this.label210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label210.Location = new System.Drawing.Point(275, 152);
			this.label210.Name = "label210";
			this.label210.Size = new System.Drawing.Size(131, 50);
			this.label210.TabIndex = 213;
			this.label210.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_4_2
			// 
			this.label_C06902_T_4_4_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_4_2.Location = new System.Drawing.Point(410, 176);
			this.label_C06902_T_4_4_2.Name = "label_C06902_T_4_4_2";
			this.label_C06902_T_4_4_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_4_2.TabIndex = 212;
			this.label_C06902_T_4_4_2.Text = "123,456,789,012";
			this.label_C06902_T_4_4_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label219
			// 
			this.label219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label219.Location = new System.Drawing.Point(405, 152);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(131, 50);
			this.label219.TabIndex = 211;
			this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_5_2
			// 
			this.label_C06902_T_4_5_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_5_2.Location = new System.Drawing.Point(540, 176);
			this.label_C06902_T_4_5_2.Name = "label_C06902_T_4_5_2";
			this.label_C06902_T_4_5_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_5_2.TabIndex = 210;
			this.label_C06902_T_4_5_2.Text = "123,456,789,012";
			this.label_C06902_T_4_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label222
			// 
			this.label222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label222.Location = new System.Drawing.Point(535, 152);
			this.label222.Name = "label222";
			this.label222.Size = new System.Drawing.Size(131, 50);
			this.label222.TabIndex = 209;
			this.label222.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_6_2
			// 
			this.label_C06902_T_4_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_6_2.Location = new System.Drawing.Point(670, 176);
			this.label_C06902_T_4_6_2.Name = "label_C06902_T_4_6_2";
			this.label_C06902_T_4_6_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_6_2.TabIndex = 208;
			this.label_C06902_T_4_6_2.Text = "123,456,789,012";
			this.label_C06902_T_4_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label224
			// 
			this.label224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label224.Location = new System.Drawing.Point(665, 152);
			this.label224.Name = "label224";
			this.label224.Size = new System.Drawing.Size(131, 50);
			this.label224.TabIndex = 207;
			this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_2_2
			// 
			this.label_C06902_T_4_2_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_2_2.Location = new System.Drawing.Point(150, 176);
			this.label_C06902_T_4_2_2.Name = "label_C06902_T_4_2_2";
			this.label_C06902_T_4_2_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_2_2.TabIndex = 206;
			this.label_C06902_T_4_2_2.Text = "123,456,789,012";
			this.label_C06902_T_4_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label228
			// 
			this.label228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label228.Location = new System.Drawing.Point(145, 152);
			this.label228.Name = "label228";
			this.label228.Size = new System.Drawing.Size(131, 50);
			this.label228.TabIndex = 205;
			this.label228.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_1_204
			// 
			this.label_C06902_T_4_1_204.Location = new System.Drawing.Point(16, 177);
			this.label_C06902_T_4_1_204.Name = "label_C06902_T_4_1_204";
			this.label_C06902_T_4_1_204.Size = new System.Drawing.Size(129, 23);
			this.label_C06902_T_4_1_204.TabIndex = 204;
			this.label_C06902_T_4_1_204.Text = "GGYY ・ MM ・ DD";
			this.label_C06902_T_4_1_204.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_1_203
			// 
			this.label_C06902_T_4_1_203.Location = new System.Drawing.Point(16, 154);
			this.label_C06902_T_4_1_203.Name = "label_C06902_T_4_1_203";
			this.label_C06902_T_4_1_203.Size = new System.Drawing.Size(129, 23);
			this.label_C06902_T_4_1_203.TabIndex = 202;
			this.label_C06902_T_4_1_203.Text = "GGYY ・ MM ・ DD";
			this.label_C06902_T_4_1_203.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label232
			// 
			this.label232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label232.Location = new System.Drawing.Point(15, 152);
			this.label232.Name = "label232";
			this.label232.Size = new System.Drawing.Size(131, 50);
			this.label232.TabIndex = 203;
			this.label232.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label233
			// 
			this.label233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label233.Location = new System.Drawing.Point(795, 82);
			this.label233.Name = "label233";
			this.label233.Size = new System.Drawing.Size(131, 22);
			this.label233.TabIndex = 201;
			this.label233.Text = "12";
			this.label233.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label234
			// 
			this.label234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label234.Location = new System.Drawing.Point(795, 49);
			this.label234.Name = "label234";
			this.label234.Size = new System.Drawing.Size(131, 34);
			this.label234.TabIndex = 200;
			this.label234.Text = "超過控除対象額";
			this.label234.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label235
			// 
			this.label235.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label235.Location = new System.Drawing.Point(665, 82);
			this.label235.Name = "label235";
			this.label235.Size = new System.Drawing.Size(131, 22);
			this.label235.TabIndex = 199;
			this.label235.Text = "11";
			this.label235.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label236
			// 
			this.label236.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label236.Location = new System.Drawing.Point(665, 49);
			this.label236.Name = "label236";
			this.label236.Size = new System.Drawing.Size(131, 34);
			this.label236.TabIndex = 198;
			this.label236.Text = "損金算入\r\n限度超過額";
			this.label236.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label237
			// 
			this.label237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label237.Location = new System.Drawing.Point(535, 82);
			this.label237.Name = "label237";
			this.label237.Size = new System.Drawing.Size(131, 22);
			this.label237.TabIndex = 197;
			this.label237.Text = "10";
			this.label237.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label238
			// 
			this.label238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label238.Location = new System.Drawing.Point(535, 49);
			this.label238.Name = "label238";
			this.label238.Size = new System.Drawing.Size(131, 34);
			this.label238.TabIndex = 196;
			this.label238.Text = "投資額残額";
			this.label238.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label239
			// 
			this.label239.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label239.Location = new System.Drawing.Point(405, 82);
			this.label239.Name = "label239";
			this.label239.Size = new System.Drawing.Size(131, 22);
			this.label239.TabIndex = 195;
			this.label239.Text = "９";
			this.label239.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label240
			// 
			this.label240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label240.Location = new System.Drawing.Point(405, 49);
			this.label240.Name = "label240";
			this.label240.Size = new System.Drawing.Size(131, 34);
			this.label240.TabIndex = 194;
			this.label240.Text = "(７)のうち\r\n超過控除可能額";
			this.label240.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label242
			// 
			this.label242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label242.Location = new System.Drawing.Point(275, 82);
			this.label242.Name = "label242";
			this.label242.Size = new System.Drawing.Size(131, 22);
			this.label242.TabIndex = 193;
			this.label242.Text = "８";
			this.label242.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label243
			// 
			this.label243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label243.Location = new System.Drawing.Point(275, 49);
			this.label243.Name = "label243";
			this.label243.Size = new System.Drawing.Size(131, 34);
			this.label243.TabIndex = 192;
			this.label243.Text = "特例の適用がない\r\n場合の当期控除額";
			this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label244
			// 
			this.label244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label244.Location = new System.Drawing.Point(145, 82);
			this.label244.Name = "label244";
			this.label244.Size = new System.Drawing.Size(131, 22);
			this.label244.TabIndex = 191;
			this.label244.Text = "７";
			this.label244.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label245
			// 
			this.label245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label245.Location = new System.Drawing.Point(145, 49);
			this.label245.Name = "label245";
			this.label245.Size = new System.Drawing.Size(131, 34);
			this.label245.TabIndex = 190;
			this.label245.Text = "特例対象控除\r\n未済欠損";
			this.label245.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_7_1
			// 
			this.label_C06902_T_4_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_7_1.Location = new System.Drawing.Point(800, 127);
			this.label_C06902_T_4_7_1.Name = "label_C06902_T_4_7_1";
			this.label_C06902_T_4_7_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_7_1.TabIndex = 189;
			this.label_C06902_T_4_7_1.Text = "123,456,789,012";
			this.label_C06902_T_4_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label247
			// 
			this.label247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label247.Location = new System.Drawing.Point(795, 103);
			this.label247.Name = "label247";
			this.label247.Size = new System.Drawing.Size(131, 50);
			this.label247.TabIndex = 188;
			this.label247.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_3_1
			// 
			this.label_C06902_T_4_3_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_3_1.Location = new System.Drawing.Point(280, 127);
			this.label_C06902_T_4_3_1.Name = "label_C06902_T_4_3_1";
			this.label_C06902_T_4_3_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_3_1.TabIndex = 187;
			this.label_C06902_T_4_3_1.Text = "123,456,789,012";
			this.label_C06902_T_4_3_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label249
			// 
			this.label249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label249.Location = new System.Drawing.Point(275, 103);
			this.label249.Name = "label249";
			this.label249.Size = new System.Drawing.Size(131, 50);
			this.label249.TabIndex = 186;
			this.label249.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_4_1
			// 
			this.label_C06902_T_4_4_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_4_1.Location = new System.Drawing.Point(410, 127);
			this.label_C06902_T_4_4_1.Name = "label_C06902_T_4_4_1";
			this.label_C06902_T_4_4_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_4_1.TabIndex = 185;
			this.label_C06902_T_4_4_1.Text = "123,456,789,012";
			this.label_C06902_T_4_4_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label251
			// 
			this.label251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label251.Location = new System.Drawing.Point(405, 103);
			this.label251.Name = "label251";
			this.label251.Size = new System.Drawing.Size(131, 50);
			this.label251.TabIndex = 184;
			this.label251.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_5_1
			// 
			this.label_C06902_T_4_5_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_5_1.Location = new System.Drawing.Point(540, 127);
			this.label_C06902_T_4_5_1.Name = "label_C06902_T_4_5_1";
			this.label_C06902_T_4_5_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_5_1.TabIndex = 183;
			this.label_C06902_T_4_5_1.Text = "123,456,789,012";
			this.label_C06902_T_4_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label253
			// 
			this.label253.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label253.Location = new System.Drawing.Point(535, 103);
			this.label253.Name = "label253";
			this.label253.Size = new System.Drawing.Size(131, 50);
			this.label253.TabIndex = 182;
			this.label253.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_6_1
			// 
			this.label_C06902_T_4_6_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_6_1.Location = new System.Drawing.Point(670, 127);
			this.label_C06902_T_4_6_1.Name = "label_C06902_T_4_6_1";
			this.label_C06902_T_4_6_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_6_1.TabIndex = 181;
			this.label_C06902_T_4_6_1.Text = "123,456,789,012";
			this.label_C06902_T_4_6_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label255
			// 
			this.label255.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label255.Location = new System.Drawing.Point(665, 103);
			this.label255.Name = "label255";
			this.label255.Size = new System.Drawing.Size(131, 50);
			this.label255.TabIndex = 180;
			this.label255.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_2_1
			// 
			this.label_C06902_T_4_2_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06902_T_4_2_1.Location = new System.Drawing.Point(150, 127);
			this.label_C06902_T_4_2_1.Name = "label_C06902_T_4_2_1";
			this.label_C06902_T_4_2_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06902_T_4_2_1.TabIndex = 179;
			this.label_C06902_T_4_2_1.Text = "123,456,789,012";
			this.label_C06902_T_4_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label257
			// 
			this.label257.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label257.Location = new System.Drawing.Point(145, 103);
			this.label257.Name = "label257";
			this.label257.Size = new System.Drawing.Size(131, 50);
			this.label257.TabIndex = 178;
			this.label257.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_1_202
			// 
			this.label_C06902_T_4_1_202.Location = new System.Drawing.Point(16, 128);
			this.label_C06902_T_4_1_202.Name = "label_C06902_T_4_1_202";
			this.label_C06902_T_4_1_202.Size = new System.Drawing.Size(129, 23);
			this.label_C06902_T_4_1_202.TabIndex = 177;
			this.label_C06902_T_4_1_202.Text = "GGYY ・ MM ・ DD";
			this.label_C06902_T_4_1_202.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06902_T_4_1_201
			// 
			this.label_C06902_T_4_1_201.Location = new System.Drawing.Point(16, 105);
			this.label_C06902_T_4_1_201.Name = "label_C06902_T_4_1_201";
			this.label_C06902_T_4_1_201.Size = new System.Drawing.Size(129, 23);
			this.label_C06902_T_4_1_201.TabIndex = 175;
			this.label_C06902_T_4_1_201.Text = "GGYY ・ MM ・ DD";
			this.label_C06902_T_4_1_201.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label260
			// 
			this.label260.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label260.Location = new System.Drawing.Point(15, 103);
			this.label260.Name = "label260";
			this.label260.Size = new System.Drawing.Size(131, 50);
			this.label260.TabIndex = 176;
			this.label260.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label261
			// 
			this.label261.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label261.Location = new System.Drawing.Point(15, 49);
			this.label261.Name = "label261";
			this.label261.Size = new System.Drawing.Size(131, 55);
			this.label261.TabIndex = 174;
			this.label261.Text = "特例事業年度";
			this.label261.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label262
			// 
			this.label262.BackColor = System.Drawing.Color.Navy;
			this.label262.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label262.ForeColor = System.Drawing.Color.White;
			this.label262.Location = new System.Drawing.Point(15, 25);
			this.label262.Name = "label262";
			this.label262.Size = new System.Drawing.Size(911, 25);
			this.label262.TabIndex = 173;
			this.label262.Text = "超過控除対象額の計算";
			this.label262.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//ultraTabPageControl22
			//
			this.ultraTabPageControl22.Controls.Add(this.panel15);
			this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl22.Name = "ultraTabPageControl22";
			this.ultraTabPageControl22.Size = new System.Drawing.Size(1193, 751);
			// 
			// panel15
			// 
			this.panel15.BackColor = System.Drawing.Color.Gainsboro;
			this.panel15.Controls.Add(this.label_C06903_T_4_7_2);
			this.panel15.Controls.Add(this.label207);
			this.panel15.Controls.Add(this.label_C06903_T_4_3_2);
			this.panel15.Controls.Add(this.label220);
			this.panel15.Controls.Add(this.label_C06903_T_4_4_2);
			this.panel15.Controls.Add(this.label227);
			this.panel15.Controls.Add(this.label_C06903_T_4_5_2);
			this.panel15.Controls.Add(this.label231);
			this.panel15.Controls.Add(this.label_C06903_T_4_6_2);
			this.panel15.Controls.Add(this.label248);
			this.panel15.Controls.Add(this.label_C06903_T_4_2_2);
			this.panel15.Controls.Add(this.label252);
			this.panel15.Controls.Add(this.label_C06903_T_4_1_204);
			this.panel15.Controls.Add(this.label_C06903_T_4_1_203);
			this.panel15.Controls.Add(this.label258);
			this.panel15.Controls.Add(this.label259);
			this.panel15.Controls.Add(this.label263);
			this.panel15.Controls.Add(this.label264);
			this.panel15.Controls.Add(this.label265);
			this.panel15.Controls.Add(this.label266);
			this.panel15.Controls.Add(this.label267);
			this.panel15.Controls.Add(this.label268);
			this.panel15.Controls.Add(this.label269);
			this.panel15.Controls.Add(this.label270);
			this.panel15.Controls.Add(this.label271);
			this.panel15.Controls.Add(this.label272);
			this.panel15.Controls.Add(this.label273);
			this.panel15.Controls.Add(this.label_C06903_T_4_7_1);
			this.panel15.Controls.Add(this.label275);
			this.panel15.Controls.Add(this.label_C06903_T_4_3_1);
			this.panel15.Controls.Add(this.label277);
			this.panel15.Controls.Add(this.label_C06903_T_4_4_1);
			this.panel15.Controls.Add(this.label279);
			this.panel15.Controls.Add(this.label_C06903_T_4_5_1);
			this.panel15.Controls.Add(this.label281);
			this.panel15.Controls.Add(this.label_C06903_T_4_6_1);
			this.panel15.Controls.Add(this.label283);
			this.panel15.Controls.Add(this.label_C06903_T_4_2_1);
			this.panel15.Controls.Add(this.label285);
			this.panel15.Controls.Add(this.label_C06903_T_4_1_202);
			this.panel15.Controls.Add(this.label_C06903_T_4_1_201);
			this.panel15.Controls.Add(this.label288);
			this.panel15.Controls.Add(this.label289);
			this.panel15.Controls.Add(this.label290);
			this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel15.Location = new System.Drawing.Point(0, 0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(1193, 751);
			this.panel15.TabIndex = 2;
			// 
			// label_C06903_T_4_7_2
			// 
			this.label_C06903_T_4_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_7_2.Location = new System.Drawing.Point(800, 176);
			this.label_C06903_T_4_7_2.Name = "label_C06903_T_4_7_2";
			this.label_C06903_T_4_7_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_7_2.TabIndex = 216;
			this.label_C06903_T_4_7_2.Text = "123,456,789,012";
			this.label_C06903_T_4_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label207
			// 
			this.label207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label207.Location = new System.Drawing.Point(795, 152);
			this.label207.Name = "label207";
			this.label207.Size = new System.Drawing.Size(131, 50);
			this.label207.TabIndex = 215;
			this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_3_2
			// 
			this.label_C06903_T_4_3_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_3_2.Location = new System.Drawing.Point(280, 176);
			this.label_C06903_T_4_3_2.Name = "label_C06903_T_4_3_2";
			this.label_C06903_T_4_3_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_3_2.TabIndex = 214;
			this.label_C06903_T_4_3_2.Text = "123,456,789,012";
			this.label_C06903_T_4_3_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label220
			// 
			this.label220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label220.Location = new System.Drawing.Point(275, 152);
			this.label220.Name = "label220";
			this.label220.Size = new System.Drawing.Size(131, 50);
			this.label220.TabIndex = 213;
			this.label220.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_4_2
			// 
			this.label_C06903_T_4_4_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_4_2.Location = new System.Drawing.Point(410, 176);
			this.label_C06903_T_4_4_2.Name = "label_C06903_T_4_4_2";
			this.label_C06903_T_4_4_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_4_2.TabIndex = 212;
			this.label_C06903_T_4_4_2.Text = "123,456,789,012";
			this.label_C06903_T_4_4_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label227
			// 
			this.label227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label227.Location = new System.Drawing.Point(405, 152);
			this.label227.Name = "label227";
			this.label227.Size = new System.Drawing.Size(131, 50);
			this.label227.TabIndex = 211;
			this.label227.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_5_2
			// 
			this.label_C06903_T_4_5_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_5_2.Location = new System.Drawing.Point(540, 176);
			this.label_C06903_T_4_5_2.Name = "label_C06903_T_4_5_2";
			this.label_C06903_T_4_5_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_5_2.TabIndex = 210;
			this.label_C06903_T_4_5_2.Text = "123,456,789,012";
			this.label_C06903_T_4_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label231
			// 
			this.label231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label231.Location = new System.Drawing.Point(535, 152);
			this.label231.Name = "label231";
			this.label231.Size = new System.Drawing.Size(131, 50);
			this.label231.TabIndex = 209;
			this.label231.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_6_2
			// 
			this.label_C06903_T_4_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_6_2.Location = new System.Drawing.Point(670, 176);
			this.label_C06903_T_4_6_2.Name = "label_C06903_T_4_6_2";
			this.label_C06903_T_4_6_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_6_2.TabIndex = 208;
			this.label_C06903_T_4_6_2.Text = "123,456,789,012";
			this.label_C06903_T_4_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label248
			// 
			this.label248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label248.Location = new System.Drawing.Point(665, 152);
			this.label248.Name = "label248";
			this.label248.Size = new System.Drawing.Size(131, 50);
			this.label248.TabIndex = 207;
			this.label248.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_2_2
			// 
			this.label_C06903_T_4_2_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_2_2.Location = new System.Drawing.Point(150, 176);
			this.label_C06903_T_4_2_2.Name = "label_C06903_T_4_2_2";
			this.label_C06903_T_4_2_2.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_2_2.TabIndex = 206;
			this.label_C06903_T_4_2_2.Text = "123,456,789,012";
			this.label_C06903_T_4_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label252
			// 
			this.label252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label252.Location = new System.Drawing.Point(145, 152);
			this.label252.Name = "label252";
			this.label252.Size = new System.Drawing.Size(131, 50);
			this.label252.TabIndex = 205;
			this.label252.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_1_204
			// 
			this.label_C06903_T_4_1_204.Location = new System.Drawing.Point(16, 177);
			this.label_C06903_T_4_1_204.Name = "label_C06903_T_4_1_204";
			this.label_C06903_T_4_1_204.Size = new System.Drawing.Size(129, 23);
			this.label_C06903_T_4_1_204.TabIndex = 204;
			this.label_C06903_T_4_1_204.Text = "GGYY ・ MM ・ DD";
			this.label_C06903_T_4_1_204.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_1_203
			// 
			this.label_C06903_T_4_1_203.Location = new System.Drawing.Point(16, 154);
			this.label_C06903_T_4_1_203.Name = "label_C06903_T_4_1_203";
			this.label_C06903_T_4_1_203.Size = new System.Drawing.Size(129, 23);
			this.label_C06903_T_4_1_203.TabIndex = 202;
			this.label_C06903_T_4_1_203.Text = "GGYY ・ MM ・ DD";
			this.label_C06903_T_4_1_203.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label258
			// 
			this.label258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label258.Location = new System.Drawing.Point(15, 152);
			this.label258.Name = "label258";
			this.label258.Size = new System.Drawing.Size(131, 50);
			this.label258.TabIndex = 203;
			this.label258.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label259
			// 
			this.label259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label259.Location = new System.Drawing.Point(795, 82);
			this.label259.Name = "label259";
			this.label259.Size = new System.Drawing.Size(131, 22);
			this.label259.TabIndex = 201;
			this.label259.Text = "12";
			this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label263
			// 
			this.label263.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label263.Location = new System.Drawing.Point(795, 49);
			this.label263.Name = "label263";
			this.label263.Size = new System.Drawing.Size(131, 34);
			this.label263.TabIndex = 200;
			this.label263.Text = "超過控除対象額";
			this.label263.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label264
			// 
			this.label264.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label264.Location = new System.Drawing.Point(665, 82);
			this.label264.Name = "label264";
			this.label264.Size = new System.Drawing.Size(131, 22);
			this.label264.TabIndex = 199;
			this.label264.Text = "11";
			this.label264.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label265
			// 
			this.label265.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label265.Location = new System.Drawing.Point(665, 49);
			this.label265.Name = "label265";
			this.label265.Size = new System.Drawing.Size(131, 34);
			this.label265.TabIndex = 198;
			this.label265.Text = "損金算入\r\n限度超過額";
			this.label265.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label266
			// 
			this.label266.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label266.Location = new System.Drawing.Point(535, 82);
			this.label266.Name = "label266";
			this.label266.Size = new System.Drawing.Size(131, 22);
			this.label266.TabIndex = 197;
			this.label266.Text = "10";
			this.label266.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label267
			// 
			this.label267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label267.Location = new System.Drawing.Point(535, 49);
			this.label267.Name = "label267";
			this.label267.Size = new System.Drawing.Size(131, 34);
			this.label267.TabIndex = 196;
			this.label267.Text = "投資額残額";
			this.label267.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label268
			// 
			this.label268.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label268.Location = new System.Drawing.Point(405, 82);
			this.label268.Name = "label268";
			this.label268.Size = new System.Drawing.Size(131, 22);
			this.label268.TabIndex = 195;
			this.label268.Text = "９";
			this.label268.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label269
			// 
			this.label269.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label269.Location = new System.Drawing.Point(405, 49);
			this.label269.Name = "label269";
			this.label269.Size = new System.Drawing.Size(131, 34);
			this.label269.TabIndex = 194;
			this.label269.Text = "(７)のうち\r\n超過控除可能額";
			this.label269.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label270
			// 
			this.label270.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label270.Location = new System.Drawing.Point(275, 82);
			this.label270.Name = "label270";
			this.label270.Size = new System.Drawing.Size(131, 22);
			this.label270.TabIndex = 193;
			this.label270.Text = "８";
			this.label270.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label271
			// 
			this.label271.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label271.Location = new System.Drawing.Point(275, 49);
			this.label271.Name = "label271";
			this.label271.Size = new System.Drawing.Size(131, 34);
			this.label271.TabIndex = 192;
			this.label271.Text = "特例の適用がない\r\n場合の当期控除額";
			this.label271.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label272
			// 
			this.label272.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label272.Location = new System.Drawing.Point(145, 82);
			this.label272.Name = "label272";
			this.label272.Size = new System.Drawing.Size(131, 22);
			this.label272.TabIndex = 191;
			this.label272.Text = "７";
			this.label272.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label273
			// 
			this.label273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label273.Location = new System.Drawing.Point(145, 49);
			this.label273.Name = "label273";
			this.label273.Size = new System.Drawing.Size(131, 34);
			this.label273.TabIndex = 190;
			this.label273.Text = "特例対象控除\r\n未済欠損";
			this.label273.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_7_1
			// 
			this.label_C06903_T_4_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_7_1.Location = new System.Drawing.Point(800, 127);
			this.label_C06903_T_4_7_1.Name = "label_C06903_T_4_7_1";
			this.label_C06903_T_4_7_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_7_1.TabIndex = 189;
			this.label_C06903_T_4_7_1.Text = "123,456,789,012";
			this.label_C06903_T_4_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label275
			// 
			this.label275.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label275.Location = new System.Drawing.Point(795, 103);
			this.label275.Name = "label275";
			this.label275.Size = new System.Drawing.Size(131, 50);
			this.label275.TabIndex = 188;
			this.label275.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_3_1
			// 
			this.label_C06903_T_4_3_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_3_1.Location = new System.Drawing.Point(280, 127);
			this.label_C06903_T_4_3_1.Name = "label_C06903_T_4_3_1";
			this.label_C06903_T_4_3_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_3_1.TabIndex = 187;
			this.label_C06903_T_4_3_1.Text = "123,456,789,012";
			this.label_C06903_T_4_3_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label277
			// 
			this.label277.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label277.Location = new System.Drawing.Point(275, 103);
			this.label277.Name = "label277";
			this.label277.Size = new System.Drawing.Size(131, 50);
			this.label277.TabIndex = 186;
			this.label277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_4_1
			// 
			this.label_C06903_T_4_4_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_4_1.Location = new System.Drawing.Point(410, 127);
			this.label_C06903_T_4_4_1.Name = "label_C06903_T_4_4_1";
			this.label_C06903_T_4_4_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_4_1.TabIndex = 185;
			this.label_C06903_T_4_4_1.Text = "123,456,789,012";
			this.label_C06903_T_4_4_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label279
			// 
			this.label279.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label279.Location = new System.Drawing.Point(405, 103);
			this.label279.Name = "label279";
			this.label279.Size = new System.Drawing.Size(131, 50);
			this.label279.TabIndex = 184;
			this.label279.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_5_1
			// 
			this.label_C06903_T_4_5_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_5_1.Location = new System.Drawing.Point(540, 127);
			this.label_C06903_T_4_5_1.Name = "label_C06903_T_4_5_1";
			this.label_C06903_T_4_5_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_5_1.TabIndex = 183;
			this.label_C06903_T_4_5_1.Text = "123,456,789,012";
			this.label_C06903_T_4_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label281
			// 
			this.label281.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label281.Location = new System.Drawing.Point(535, 103);
			this.label281.Name = "label281";
			this.label281.Size = new System.Drawing.Size(131, 50);
			this.label281.TabIndex = 182;
			this.label281.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_6_1
			// 
			this.label_C06903_T_4_6_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_6_1.Location = new System.Drawing.Point(670, 127);
			this.label_C06903_T_4_6_1.Name = "label_C06903_T_4_6_1";
			this.label_C06903_T_4_6_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_6_1.TabIndex = 181;
			this.label_C06903_T_4_6_1.Text = "123,456,789,012";
			this.label_C06903_T_4_6_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label283
			// 
			this.label283.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label283.Location = new System.Drawing.Point(665, 103);
			this.label283.Name = "label283";
			this.label283.Size = new System.Drawing.Size(131, 50);
			this.label283.TabIndex = 180;
			this.label283.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_2_1
			// 
			this.label_C06903_T_4_2_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C06903_T_4_2_1.Location = new System.Drawing.Point(150, 127);
			this.label_C06903_T_4_2_1.Name = "label_C06903_T_4_2_1";
			this.label_C06903_T_4_2_1.Size = new System.Drawing.Size(117, 22);
			this.label_C06903_T_4_2_1.TabIndex = 179;
			this.label_C06903_T_4_2_1.Text = "123,456,789,012";
			this.label_C06903_T_4_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label285
			// 
			this.label285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label285.Location = new System.Drawing.Point(145, 103);
			this.label285.Name = "label285";
			this.label285.Size = new System.Drawing.Size(131, 50);
			this.label285.TabIndex = 178;
			this.label285.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_1_202
			// 
			this.label_C06903_T_4_1_202.Location = new System.Drawing.Point(16, 128);
			this.label_C06903_T_4_1_202.Name = "label_C06903_T_4_1_202";
			this.label_C06903_T_4_1_202.Size = new System.Drawing.Size(129, 23);
			this.label_C06903_T_4_1_202.TabIndex = 177;
			this.label_C06903_T_4_1_202.Text = "GGYY ・ MM ・ DD";
			this.label_C06903_T_4_1_202.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C06903_T_4_1_201
			// 
			this.label_C06903_T_4_1_201.Location = new System.Drawing.Point(16, 105);
			this.label_C06903_T_4_1_201.Name = "label_C06903_T_4_1_201";
			this.label_C06903_T_4_1_201.Size = new System.Drawing.Size(129, 23);
			this.label_C06903_T_4_1_201.TabIndex = 175;
			this.label_C06903_T_4_1_201.Text = "GGYY ・ MM ・ DD";
			this.label_C06903_T_4_1_201.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label288
			// 
			this.label288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label288.Location = new System.Drawing.Point(15, 103);
			this.label288.Name = "label288";
			this.label288.Size = new System.Drawing.Size(131, 50);
			this.label288.TabIndex = 176;
			this.label288.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label289
			// 
			this.label289.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label289.Location = new System.Drawing.Point(15, 49);
			this.label289.Name = "label289";
			this.label289.Size = new System.Drawing.Size(131, 55);
			this.label289.TabIndex = 174;
			this.label289.Text = "特例事業年度";
			this.label289.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label290
			// 
			this.label290.BackColor = System.Drawing.Color.Navy;
			this.label290.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label290.ForeColor = System.Drawing.Color.White;
			this.label290.Location = new System.Drawing.Point(15, 25);
			this.label290.Name = "label290";
			this.label290.Size = new System.Drawing.Size(911, 25);
			this.label290.TabIndex = 173;
			this.label290.Text = "超過控除対象額の計算";
			this.label290.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//ultraTabPageControl12
			//
			this.ultraTabPageControl12.Controls.Add(this.panel9);
			this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl12.Name = "ultraTabPageControl12";
			this.ultraTabPageControl12.Size = new System.Drawing.Size(1193, 751);
			// 
			// panel9
			// 
			this.panel9.AutoScroll = true;
			this.panel9.BackColor = System.Drawing.Color.Gainsboro;
			this.panel9.Controls.Add(this.dataGridView1);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(1193, 751);
			this.panel9.TabIndex = 1;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ColumnHeadersVisible = false;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle17;
			this.dataGridView1.GridColor = System.Drawing.Color.Black;
			this.dataGridView1.Location = new System.Drawing.Point(11, 14);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidth = 80;
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle19;
			this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
			this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
			this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView1.RowTemplate.Height = 32;
			this.dataGridView1.RowTemplate.ReadOnly = true;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.ShowCellErrors = false;
			this.dataGridView1.ShowCellToolTips = false;
			this.dataGridView1.ShowEditingIcon = false;
			this.dataGridView1.ShowRowErrors = false;
			this.dataGridView1.Size = new System.Drawing.Size(545, 428);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
			// 
			// Column1
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle13;
			this.Column1.FillWeight = 48F;
			this.Column1.HeaderText = "Column1";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 48;
			// 
			// Column2
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle14;
			this.Column2.FillWeight = 115F;
			this.Column2.HeaderText = "Column2";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 130;
			// 
			// Column3
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle15.Format = "#,0";
			dataGridViewCellStyle15.NullValue = null;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Column3.DefaultCellStyle = dataGridViewCellStyle15;
			this.Column3.FillWeight = 110F;
			this.Column3.HeaderText = "Column3";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 110;
			// 
			// Column4
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle12.Format = "#,0";
			dataGridViewCellStyle12.NullValue = null;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Column4.DefaultCellStyle = dataGridViewCellStyle12;
			this.Column4.FillWeight = 110F;
			this.Column4.HeaderText = "Column4";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 110;
			//
			//ultraTabPageControl13
			//
			this.ultraTabPageControl13.Controls.Add(this.panelC07200);
			this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl13.Name = "ultraTabPageControl13";
		}
	}
}
