/*
 * Builds bordered label grids with sample amounts and dates on two docked, filled panels.
 */
namespace Hand.Fendevio.Hojin37
{
    public partial class FormDebug : Lambda.FormBase
    {
        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// Grid rows step 49 pixels on panel7 (73, 122, 171…) and 59 on panel1 (84, 143, 202…).
        /// </summary>
        private void InitializeComponentPart5()
        {
            panel7.Controls.Add(label_H06560_T_3_7_18);
            panel7.Controls.Add(label_H06560_T_3_7_13);
            panel7.Controls.Add(label92);
            panel7.Controls.Add(label_H06560_T_3_6_2);
            panel7.Controls.Add(label52);
            panel7.Controls.Add(label174);
            panel7.Controls.Add(label_H06560_T_3_8_1);
            panel7.Controls.Add(label178);
            panel7.Controls.Add(label179);
            panel7.Controls.Add(label_H06560_T_3_7_8);
            panel7.Controls.Add(label_H06560_T_3_7_3);
            panel7.Controls.Add(label190);
            panel7.Controls.Add(label191);
            panel7.Controls.Add(label_H06560_T_3_6_1);
            panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(0, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(1193, 751);
            panel7.TabIndex = 1;
            //
            //label_H06560_T_3_8_8
            //
            this.label_H06560_T_3_8_8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_8.Location = new System.Drawing.Point(261, 440);
            this.label_H06560_T_3_8_8.Name = "label_H06560_T_3_8_8";
            this.label_H06560_T_3_8_8.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_8.TabIndex = 284;
            this.label_H06560_T_3_8_8.Text = "123,456,789,012";
            this.label_H06560_T_3_8_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label230
            //
            this.label230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label230.Location = new System.Drawing.Point(256, 416);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(131, 50);
            this.label230.TabIndex = 283;
            this.label230.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_78
            //
            this.label_H06560_T_3_7_78.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_78.Location = new System.Drawing.Point(123, 442);
            this.label_H06560_T_3_7_78.Name = "label_H06560_T_3_7_78";
            this.label_H06560_T_3_7_78.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_78.TabIndex = 278;
            this.label_H06560_T_3_7_78.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_73
            //
            this.label_H06560_T_3_7_73.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_73.Location = new System.Drawing.Point(123, 417);
            this.label_H06560_T_3_7_73.Name = "label_H06560_T_3_7_73";
            this.label_H06560_T_3_7_73.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_73.TabIndex = 272;
            this.label_H06560_T_3_7_73.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label241
            //
            this.label241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label241.Location = new System.Drawing.Point(122, 416);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(135, 50);
            this.label241.TabIndex = 273;
            this.label241.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_8
            //
            this.label_H06560_T_3_6_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_8.Location = new System.Drawing.Point(26, 416);
            this.label_H06560_T_3_6_8.Name = "label_H06560_T_3_6_8";
            this.label_H06560_T_3_6_8.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_8.TabIndex = 271;
            this.label_H06560_T_3_6_8.Text = "1";
            this.label_H06560_T_3_6_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_8_7
            //
            this.label_H06560_T_3_8_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_7.Location = new System.Drawing.Point(261, 391);
            this.label_H06560_T_3_8_7.Name = "label_H06560_T_3_8_7";
            this.label_H06560_T_3_8_7.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_7.TabIndex = 268;
            this.label_H06560_T_3_8_7.Text = "123,456,789,012";
            this.label_H06560_T_3_8_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label214
            //
            this.label214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label214.Location = new System.Drawing.Point(256, 367);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(131, 50);
            this.label214.TabIndex = 267;
            this.label214.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_68
            //
            this.label_H06560_T_3_7_68.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_68.Location = new System.Drawing.Point(123, 393);
            this.label_H06560_T_3_7_68.Name = "label_H06560_T_3_7_68";
            this.label_H06560_T_3_7_68.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_68.TabIndex = 262;
            this.label_H06560_T_3_7_68.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_63
            //
            this.label_H06560_T_3_7_63.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_63.Location = new System.Drawing.Point(123, 368);
            this.label_H06560_T_3_7_63.Name = "label_H06560_T_3_7_63";
            this.label_H06560_T_3_7_63.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_63.TabIndex = 256;
            this.label_H06560_T_3_7_63.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label225
            //
            this.label225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label225.Location = new System.Drawing.Point(122, 367);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(135, 50);
            this.label225.TabIndex = 257;
            this.label225.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_7
            //
            this.label_H06560_T_3_6_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_7.Location = new System.Drawing.Point(26, 367);
            this.label_H06560_T_3_6_7.Name = "label_H06560_T_3_6_7";
            this.label_H06560_T_3_6_7.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_7.TabIndex = 255;
            this.label_H06560_T_3_6_7.Text = "1";
            this.label_H06560_T_3_6_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_8_6
            //
            this.label_H06560_T_3_8_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_6.Location = new System.Drawing.Point(261, 342);
            this.label_H06560_T_3_8_6.Name = "label_H06560_T_3_8_6";
            this.label_H06560_T_3_8_6.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_6.TabIndex = 252;
            this.label_H06560_T_3_8_6.Text = "123,456,789,012";
            this.label_H06560_T_3_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label198
            //
            this.label198.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label198.Location = new System.Drawing.Point(256, 318);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(131, 50);
            this.label198.TabIndex = 251;
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_58
            //
            this.label_H06560_T_3_7_58.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_58.Location = new System.Drawing.Point(123, 344);
            this.label_H06560_T_3_7_58.Name = "label_H06560_T_3_7_58";
            this.label_H06560_T_3_7_58.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_58.TabIndex = 246;
            this.label_H06560_T_3_7_58.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_53
            //
            this.label_H06560_T_3_7_53.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_53.Location = new System.Drawing.Point(123, 319);
            this.label_H06560_T_3_7_53.Name = "label_H06560_T_3_7_53";
            this.label_H06560_T_3_7_53.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_53.TabIndex = 240;
            this.label_H06560_T_3_7_53.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label209
            //
            this.label209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label209.Location = new System.Drawing.Point(122, 318);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(135, 50);
            this.label209.TabIndex = 241;
            this.label209.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_6
            //
            this.label_H06560_T_3_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_6.Location = new System.Drawing.Point(26, 318);
            this.label_H06560_T_3_6_6.Name = "label_H06560_T_3_6_6";
            this.label_H06560_T_3_6_6.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_6.TabIndex = 239;
            this.label_H06560_T_3_6_6.Text = "1";
            this.label_H06560_T_3_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_8_5
            //
            this.label_H06560_T_3_8_5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_5.Location = new System.Drawing.Point(261, 293);
            this.label_H06560_T_3_8_5.Name = "label_H06560_T_3_8_5";
            this.label_H06560_T_3_8_5.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_5.TabIndex = 236;
            this.label_H06560_T_3_8_5.Text = "123,456,789,012";
            this.label_H06560_T_3_8_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label173
            //
            this.label173.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label173.Location = new System.Drawing.Point(256, 269);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(131, 50);
            this.label173.TabIndex = 235;
            this.label173.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_48
            //
            this.label_H06560_T_3_7_48.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_48.Location = new System.Drawing.Point(123, 295);
            this.label_H06560_T_3_7_48.Name = "label_H06560_T_3_7_48";
            this.label_H06560_T_3_7_48.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_48.TabIndex = 230;
            this.label_H06560_T_3_7_48.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_43
            //
            this.label_H06560_T_3_7_43.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_43.Location = new System.Drawing.Point(123, 270);
            this.label_H06560_T_3_7_43.Name = "label_H06560_T_3_7_43";
            this.label_H06560_T_3_7_43.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_43.TabIndex = 224;
            this.label_H06560_T_3_7_43.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label193
            //
            this.label193.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label193.Location = new System.Drawing.Point(122, 269);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(135, 50);
            this.label193.TabIndex = 225;
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_5
            //
            this.label_H06560_T_3_6_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_5.Location = new System.Drawing.Point(26, 269);
            this.label_H06560_T_3_6_5.Name = "label_H06560_T_3_6_5";
            this.label_H06560_T_3_6_5.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_5.TabIndex = 223;
            this.label_H06560_T_3_6_5.Text = "1";
            this.label_H06560_T_3_6_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_8_4
            //
            this.label_H06560_T_3_8_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_4.Location = new System.Drawing.Point(261, 244);
            this.label_H06560_T_3_8_4.Name = "label_H06560_T_3_8_4";
            this.label_H06560_T_3_8_4.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_4.TabIndex = 220;
            this.label_H06560_T_3_8_4.Text = "123,456,789,012";
            this.label_H06560_T_3_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label151
            //
            this.label151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label151.Location = new System.Drawing.Point(256, 220);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(131, 50);
            this.label151.TabIndex = 219;
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_38
            //
            this.label_H06560_T_3_7_38.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_38.Location = new System.Drawing.Point(123, 246);
            this.label_H06560_T_3_7_38.Name = "label_H06560_T_3_7_38";
            this.label_H06560_T_3_7_38.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_38.TabIndex = 214;
            this.label_H06560_T_3_7_38.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_33
            //
            this.label_H06560_T_3_7_33.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_33.Location = new System.Drawing.Point(123, 221);
            this.label_H06560_T_3_7_33.Name = "label_H06560_T_3_7_33";
            this.label_H06560_T_3_7_33.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_33.TabIndex = 208;
            this.label_H06560_T_3_7_33.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label168
            //
            this.label168.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label168.Location = new System.Drawing.Point(122, 220);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(135, 50);
            this.label168.TabIndex = 209;
            this.label168.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_4
            //
            this.label_H06560_T_3_6_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_4.Location = new System.Drawing.Point(26, 220);
            this.label_H06560_T_3_6_4.Name = "label_H06560_T_3_6_4";
            this.label_H06560_T_3_6_4.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_4.TabIndex = 207;
            this.label_H06560_T_3_6_4.Text = "1";
            this.label_H06560_T_3_6_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_8_3
            //
            this.label_H06560_T_3_8_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_3.Location = new System.Drawing.Point(261, 195);
            this.label_H06560_T_3_8_3.Name = "label_H06560_T_3_8_3";
            this.label_H06560_T_3_8_3.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_3.TabIndex = 204;
            this.label_H06560_T_3_8_3.Text = "123,456,789,012";
            this.label_H06560_T_3_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label99
            //
            this.label99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label99.Location = new System.Drawing.Point(256, 171);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(131, 50);
            this.label99.TabIndex = 203;
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_28
            //
            this.label_H06560_T_3_7_28.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_28.Location = new System.Drawing.Point(123, 197);
            this.label_H06560_T_3_7_28.Name = "label_H06560_T_3_7_28";
            this.label_H06560_T_3_7_28.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_28.TabIndex = 198;
            this.label_H06560_T_3_7_28.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_23
            //
            this.label_H06560_T_3_7_23.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_23.Location = new System.Drawing.Point(123, 172);
            this.label_H06560_T_3_7_23.Name = "label_H06560_T_3_7_23";
            this.label_H06560_T_3_7_23.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_23.TabIndex = 192;
            this.label_H06560_T_3_7_23.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label142
            //
            this.label142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label142.Location = new System.Drawing.Point(122, 171);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(135, 50);
            this.label142.TabIndex = 193;
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_3
            //
            this.label_H06560_T_3_6_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_3.Location = new System.Drawing.Point(26, 171);
            this.label_H06560_T_3_6_3.Name = "label_H06560_T_3_6_3";
            this.label_H06560_T_3_6_3.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_3.TabIndex = 191;
            this.label_H06560_T_3_6_3.Text = "1";
            this.label_H06560_T_3_6_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_8_2
            //
            this.label_H06560_T_3_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_2.Location = new System.Drawing.Point(261, 146);
            this.label_H06560_T_3_8_2.Name = "label_H06560_T_3_8_2";
            this.label_H06560_T_3_8_2.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_2.TabIndex = 188;
            this.label_H06560_T_3_8_2.Text = "123,456,789,012";
            this.label_H06560_T_3_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label73
            //
            this.label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label73.Location = new System.Drawing.Point(256, 122);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(131, 50);
            this.label73.TabIndex = 187;
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_18
            //
            this.label_H06560_T_3_7_18.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_18.Location = new System.Drawing.Point(123, 148);
            this.label_H06560_T_3_7_18.Name = "label_H06560_T_3_7_18";
            this.label_H06560_T_3_7_18.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_18.TabIndex = 182;
            this.label_H06560_T_3_7_18.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_13
            //
            this.label_H06560_T_3_7_13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_13.Location = new System.Drawing.Point(123, 123);
            this.label_H06560_T_3_7_13.Name = "label_H06560_T_3_7_13";
            this.label_H06560_T_3_7_13.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_13.TabIndex = 176;
            this.label_H06560_T_3_7_13.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label92
            //
            this.label92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label92.Location = new System.Drawing.Point(122, 122);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(135, 50);
            this.label92.TabIndex = 177;
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_2
            //
            this.label_H06560_T_3_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_2.Location = new System.Drawing.Point(26, 122);
            this.label_H06560_T_3_6_2.Name = "label_H06560_T_3_6_2";
            this.label_H06560_T_3_6_2.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_2.TabIndex = 175;
            this.label_H06560_T_3_6_2.Text = "1";
            this.label_H06560_T_3_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label52
            //
            this.label52.BackColor = System.Drawing.Color.Navy;
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(122, 25);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(265, 25);
            this.label52.TabIndex = 172;
            this.label52.Text = "翌期の控除未済欠損";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label174
            //
            this.label174.BackColor = System.Drawing.Color.Navy;
            this.label174.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label174.ForeColor = System.Drawing.Color.White;
            this.label174.Location = new System.Drawing.Point(256, 49);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(131, 25);
            this.label174.TabIndex = 171;
            this.label174.Text = "繰越金額";
            this.label174.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_8_1
            //
            this.label_H06560_T_3_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_8_1.Location = new System.Drawing.Point(261, 97);
            this.label_H06560_T_3_8_1.Name = "label_H06560_T_3_8_1";
            this.label_H06560_T_3_8_1.Size = new System.Drawing.Size(117, 22);
            this.label_H06560_T_3_8_1.TabIndex = 168;
            this.label_H06560_T_3_8_1.Text = "123,456,789,012";
            this.label_H06560_T_3_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label178
            //
            this.label178.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label178.Location = new System.Drawing.Point(256, 73);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(131, 50);
            this.label178.TabIndex = 167;
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label179
            //
            this.label179.BackColor = System.Drawing.Color.Navy;
            this.label179.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label179.ForeColor = System.Drawing.Color.White;
            this.label179.Location = new System.Drawing.Point(122, 49);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(135, 25);
            this.label179.TabIndex = 166;
            this.label179.Text = "事業年度";
            this.label179.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_8
            //
            this.label_H06560_T_3_7_8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_8.Location = new System.Drawing.Point(123, 99);
            this.label_H06560_T_3_7_8.Name = "label_H06560_T_3_7_8";
            this.label_H06560_T_3_7_8.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_8.TabIndex = 161;
            this.label_H06560_T_3_7_8.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_7_3
            //
            this.label_H06560_T_3_7_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06560_T_3_7_3.Location = new System.Drawing.Point(123, 74);
            this.label_H06560_T_3_7_3.Name = "label_H06560_T_3_7_3";
            this.label_H06560_T_3_7_3.Size = new System.Drawing.Size(133, 23);
            this.label_H06560_T_3_7_3.TabIndex = 155;
            this.label_H06560_T_3_7_3.Text = "GGYY ・ MM ・ DD";
            this.label_H06560_T_3_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label190
            //
            this.label190.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label190.Location = new System.Drawing.Point(122, 73);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(135, 50);
            this.label190.TabIndex = 156;
            this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label191
            //
            this.label191.BackColor = System.Drawing.Color.Navy;
            this.label191.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label191.ForeColor = System.Drawing.Color.White;
            this.label191.Location = new System.Drawing.Point(26, 25);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(97, 49);
            this.label191.TabIndex = 153;
            this.label191.Text = "翌期の繰越行";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_H06560_T_3_6_1
            //
            this.label_H06560_T_3_6_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06560_T_3_6_1.Location = new System.Drawing.Point(26, 73);
            this.label_H06560_T_3_6_1.Name = "label_H06560_T_3_6_1";
            this.label_H06560_T_3_6_1.Size = new System.Drawing.Size(97, 50);
            this.label_H06560_T_3_6_1.TabIndex = 154;
            this.label_H06560_T_3_6_1.Text = "1";
            this.label_H06560_T_3_6_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1193, 751);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(label146);
            this.panel1.Controls.Add(Label_H07000_T_1_9_19);
            this.panel1.Controls.Add(Label_H07000_T_1_10_19);
            this.panel1.Controls.Add(Label_H07000_T_1_7_19);
            this.panel1.Controls.Add(Label_H07000_T_1_12_10);
            this.panel1.Controls.Add(Label_H07000_T_1_6_78);
            this.panel1.Controls.Add(Label_H07000_T_1_6_74);
            this.panel1.Controls.Add(Label_H07000_T_1_5_10);
            this.panel1.Controls.Add(label16);
            this.panel1.Controls.Add(Label_H07000_T_1_9_17);
            this.panel1.Controls.Add(Label_H07000_T_1_9_15);
            this.panel1.Controls.Add(Label_H07000_T_1_9_13);
            this.panel1.Controls.Add(Label_H07000_T_1_9_11);
            this.panel1.Controls.Add(Label_H07000_T_1_9_9);
            this.panel1.Controls.Add(Label_H07000_T_1_9_7);
            this.panel1.Controls.Add(Label_H07000_T_1_9_5);
            this.panel1.Controls.Add(Label_H07000_T_1_9_3);
            this.panel1.Controls.Add(Label_H07000_T_1_9_1);
            this.panel1.Controls.Add(label33);
            this.panel1.Controls.Add(Label_H07000_T_1_10_17);
            this.panel1.Controls.Add(Label_H07000_T_1_10_15);
            this.panel1.Controls.Add(Label_H07000_T_1_10_13);
            this.panel1.Controls.Add(Label_H07000_T_1_10_11);
            this.panel1.Controls.Add(Label_H07000_T_1_10_9);
            this.panel1.Controls.Add(Label_H07000_T_1_10_7);
            this.panel1.Controls.Add(Label_H07000_T_1_10_5);
            this.panel1.Controls.Add(Label_H07000_T_1_10_3);
            this.panel1.Controls.Add(Label_H07000_T_1_10_1);
            this.panel1.Controls.Add(Label_H07000_T_1_7_17);
            this.panel1.Controls.Add(Label_H07000_T_1_12_9);
            this.panel1.Controls.Add(Label_H07000_T_1_6_70);
            this.panel1.Controls.Add(Label_H07000_T_1_6_66);
            this.panel1.Controls.Add(Label_H07000_T_1_5_9);
            this.panel1.Controls.Add(Label_H07000_T_1_7_15);
            this.panel1.Controls.Add(Label_H07000_T_1_12_8);
            this.panel1.Controls.Add(Label_H07000_T_1_6_62);
            this.panel1.Controls.Add(Label_H07000_T_1_6_58);
            this.panel1.Controls.Add(Label_H07000_T_1_5_8);
            this.panel1.Controls.Add(Label_H07000_T_1_7_13);
            this.panel1.Controls.Add(Label_H07000_T_1_12_7);
            this.panel1.Controls.Add(Label_H07000_T_1_6_54);
            this.panel1.Controls.Add(Label_H07000_T_1_6_50);
            this.panel1.Controls.Add(Label_H07000_T_1_5_7);
            this.panel1.Controls.Add(Label_H07000_T_1_7_11);
            this.panel1.Controls.Add(Label_H07000_T_1_12_6);
            this.panel1.Controls.Add(Label_H07000_T_1_6_46);
            this.panel1.Controls.Add(Label_H07000_T_1_6_42);
            this.panel1.Controls.Add(Label_H07000_T_1_5_6);
            this.panel1.Controls.Add(Label_H07000_T_1_7_9);
            this.panel1.Controls.Add(Label_H07000_T_1_12_5);
            this.panel1.Controls.Add(Label_H07000_T_1_6_38);
            this.panel1.Controls.Add(Label_H07000_T_1_6_34);
            this.panel1.Controls.Add(Label_H07000_T_1_5_5);
            this.panel1.Controls.Add(Label_H07000_T_1_7_7);
            this.panel1.Controls.Add(Label_H07000_T_1_12_4);
            this.panel1.Controls.Add(Label_H07000_T_1_6_30);
            this.panel1.Controls.Add(Label_H07000_T_1_6_26);
            this.panel1.Controls.Add(Label_H07000_T_1_5_4);
            this.panel1.Controls.Add(Label_H07000_T_1_7_5);
            this.panel1.Controls.Add(Label_H07000_T_1_12_3);
            this.panel1.Controls.Add(Label_H07000_T_1_6_22);
            this.panel1.Controls.Add(Label_H07000_T_1_6_18);
            this.panel1.Controls.Add(Label_H07000_T_1_5_3);
            this.panel1.Controls.Add(Label_H07000_T_1_7_3);
            this.panel1.Controls.Add(Label_H07000_T_1_12_2);
            this.panel1.Controls.Add(Label_H07000_T_1_6_14);
            this.panel1.Controls.Add(Label_H07000_T_1_6_10);
            this.panel1.Controls.Add(Label_H07000_T_1_5_2);
            this.panel1.Controls.Add(Label_H07000_T_1_7_1);
            this.panel1.Controls.Add(Label_H07000_T_1_12_1);
            this.panel1.Controls.Add(Label_H07000_T_1_6_6);
            this.panel1.Controls.Add(Label_H07000_T_1_6_2);
            this.panel1.Controls.Add(Label_H07000_T_1_5_1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1193, 751);
            this.panel1.TabIndex = 0;
            // 
            // label146
            // 
            this.label146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label146.Location = new System.Drawing.Point(512, 54);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(147, 31);
            this.label146.TabIndex = 76;
            this.label146.Text = "付表五・「該当」チェック";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_9_19
            // 
            this.Label_H07000_T_1_9_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_19.Location = new System.Drawing.Point(15, 615);
            this.Label_H07000_T_1_9_19.Name = "Label_H07000_T_1_9_19";
            this.Label_H07000_T_1_9_19.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_19.TabIndex = 75;
            this.Label_H07000_T_1_9_19.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_19
            // 
            this.Label_H07000_T_1_10_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_19.Location = new System.Drawing.Point(161, 615);
            this.Label_H07000_T_1_10_19.Name = "Label_H07000_T_1_10_19";
            this.Label_H07000_T_1_10_19.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_19.TabIndex = 74;
            this.Label_H07000_T_1_10_19.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_7_19
            // 
            this.Label_H07000_T_1_7_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_7_19.Location = new System.Drawing.Point(658, 615);
            this.Label_H07000_T_1_7_19.Name = "Label_H07000_T_1_7_19";
            this.Label_H07000_T_1_7_19.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_7_19.TabIndex = 73;
            this.Label_H07000_T_1_7_19.Text = "-123,456,789,012";
            this.Label_H07000_T_1_7_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_12_10
            // 
            this.Label_H07000_T_1_12_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_12_10.Location = new System.Drawing.Point(512, 615);
            this.Label_H07000_T_1_12_10.Name = "Label_H07000_T_1_12_10";
            this.Label_H07000_T_1_12_10.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_12_10.TabIndex = 72;
            this.Label_H07000_T_1_12_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_78
            // 
            this.Label_H07000_T_1_6_78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_78.Location = new System.Drawing.Point(382, 644);
            this.Label_H07000_T_1_6_78.Name = "Label_H07000_T_1_6_78";
            this.Label_H07000_T_1_6_78.Size = new System.Drawing.Size(131, 31);
            this.Label_H07000_T_1_6_78.TabIndex = 71;
            this.Label_H07000_T_1_6_78.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_74
            // 
            this.Label_H07000_T_1_6_74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_74.Location = new System.Drawing.Point(382, 615);
            this.Label_H07000_T_1_6_74.Name = "Label_H07000_T_1_6_74";
            this.Label_H07000_T_1_6_74.Size = new System.Drawing.Size(131, 30);
            this.Label_H07000_T_1_6_74.TabIndex = 70;
            this.Label_H07000_T_1_6_74.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_5_10
            // 
            this.Label_H07000_T_1_5_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_5_10.Location = new System.Drawing.Point(307, 615);
            this.Label_H07000_T_1_5_10.Name = "Label_H07000_T_1_5_10";
            this.Label_H07000_T_1_5_10.Size = new System.Drawing.Size(76, 60);
            this.Label_H07000_T_1_5_10.TabIndex = 69;
            this.Label_H07000_T_1_5_10.Text = "1_5_10";
            this.Label_H07000_T_1_5_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(15, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(147, 60);
            this.label16.TabIndex = 68;
            this.label16.Text = "ないものとする金\r\n額控除前翌期繰越";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_9_17
            // 
            this.Label_H07000_T_1_9_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_17.Location = new System.Drawing.Point(15, 556);
            this.Label_H07000_T_1_9_17.Name = "Label_H07000_T_1_9_17";
            this.Label_H07000_T_1_9_17.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_17.TabIndex = 67;
            this.Label_H07000_T_1_9_17.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_15
            // 
            this.Label_H07000_T_1_9_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_15.Location = new System.Drawing.Point(15, 497);
            this.Label_H07000_T_1_9_15.Name = "Label_H07000_T_1_9_15";
            this.Label_H07000_T_1_9_15.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_15.TabIndex = 66;
            this.Label_H07000_T_1_9_15.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_13
            // 
            this.Label_H07000_T_1_9_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_13.Location = new System.Drawing.Point(15, 438);
            this.Label_H07000_T_1_9_13.Name = "Label_H07000_T_1_9_13";
            this.Label_H07000_T_1_9_13.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_13.TabIndex = 65;
            this.Label_H07000_T_1_9_13.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_11
            // 
            this.Label_H07000_T_1_9_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_11.Location = new System.Drawing.Point(15, 379);
            this.Label_H07000_T_1_9_11.Name = "Label_H07000_T_1_9_11";
            this.Label_H07000_T_1_9_11.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_11.TabIndex = 64;
            this.Label_H07000_T_1_9_11.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_9
            // 
            this.Label_H07000_T_1_9_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_9.Location = new System.Drawing.Point(15, 320);
            this.Label_H07000_T_1_9_9.Name = "Label_H07000_T_1_9_9";
            this.Label_H07000_T_1_9_9.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_9.TabIndex = 63;
            this.Label_H07000_T_1_9_9.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_7
            // 
            this.Label_H07000_T_1_9_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_7.Location = new System.Drawing.Point(15, 261);
            this.Label_H07000_T_1_9_7.Name = "Label_H07000_T_1_9_7";
            this.Label_H07000_T_1_9_7.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_7.TabIndex = 62;
            this.Label_H07000_T_1_9_7.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_5
            // 
            this.Label_H07000_T_1_9_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_5.Location = new System.Drawing.Point(15, 202);
            this.Label_H07000_T_1_9_5.Name = "Label_H07000_T_1_9_5";
            this.Label_H07000_T_1_9_5.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_5.TabIndex = 61;
            this.Label_H07000_T_1_9_5.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_3
            // 
            this.Label_H07000_T_1_9_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_3.Location = new System.Drawing.Point(15, 143);
            this.Label_H07000_T_1_9_3.Name = "Label_H07000_T_1_9_3";
            this.Label_H07000_T_1_9_3.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_3.TabIndex = 60;
            this.Label_H07000_T_1_9_3.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_9_1
            // 
            this.Label_H07000_T_1_9_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_9_1.Location = new System.Drawing.Point(15, 84);
            this.Label_H07000_T_1_9_1.Name = "Label_H07000_T_1_9_1";
            this.Label_H07000_T_1_9_1.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_9_1.TabIndex = 59;
            this.Label_H07000_T_1_9_1.Text = "-123,456,789,012";
            this.Label_H07000_T_1_9_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Location = new System.Drawing.Point(161, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(147, 60);
            this.label33.TabIndex = 58;
            this.label33.Text = "欠損金額からない\r\nものとする金額";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_10_17
            // 
            this.Label_H07000_T_1_10_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_17.Location = new System.Drawing.Point(161, 556);
            this.Label_H07000_T_1_10_17.Name = "Label_H07000_T_1_10_17";
            this.Label_H07000_T_1_10_17.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_17.TabIndex = 57;
            this.Label_H07000_T_1_10_17.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_15
            // 
            this.Label_H07000_T_1_10_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_15.Location = new System.Drawing.Point(161, 497);
            this.Label_H07000_T_1_10_15.Name = "Label_H07000_T_1_10_15";
            this.Label_H07000_T_1_10_15.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_15.TabIndex = 56;
            this.Label_H07000_T_1_10_15.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_13
            // 
            this.Label_H07000_T_1_10_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_13.Location = new System.Drawing.Point(161, 438);
            this.Label_H07000_T_1_10_13.Name = "Label_H07000_T_1_10_13";
            this.Label_H07000_T_1_10_13.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_13.TabIndex = 55;
            this.Label_H07000_T_1_10_13.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_11
            // 
            this.Label_H07000_T_1_10_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_11.Location = new System.Drawing.Point(161, 379);
            this.Label_H07000_T_1_10_11.Name = "Label_H07000_T_1_10_11";
            this.Label_H07000_T_1_10_11.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_11.TabIndex = 54;
            this.Label_H07000_T_1_10_11.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_9
            // 
            this.Label_H07000_T_1_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_9.Location = new System.Drawing.Point(161, 320);
            this.Label_H07000_T_1_10_9.Name = "Label_H07000_T_1_10_9";
            this.Label_H07000_T_1_10_9.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_9.TabIndex = 53;
            this.Label_H07000_T_1_10_9.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_7
            // 
            this.Label_H07000_T_1_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_7.Location = new System.Drawing.Point(161, 261);
            this.Label_H07000_T_1_10_7.Name = "Label_H07000_T_1_10_7";
            this.Label_H07000_T_1_10_7.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_7.TabIndex = 52;
            this.Label_H07000_T_1_10_7.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_5
            // 
            this.Label_H07000_T_1_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_5.Location = new System.Drawing.Point(161, 202);
            this.Label_H07000_T_1_10_5.Name = "Label_H07000_T_1_10_5";
            this.Label_H07000_T_1_10_5.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_5.TabIndex = 51;
            this.Label_H07000_T_1_10_5.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_3
            // 
            this.Label_H07000_T_1_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_3.Location = new System.Drawing.Point(161, 143);
            this.Label_H07000_T_1_10_3.Name = "Label_H07000_T_1_10_3";
            this.Label_H07000_T_1_10_3.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_3.TabIndex = 50;
            this.Label_H07000_T_1_10_3.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_10_1
            // 
            this.Label_H07000_T_1_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_10_1.Location = new System.Drawing.Point(161, 84);
            this.Label_H07000_T_1_10_1.Name = "Label_H07000_T_1_10_1";
            this.Label_H07000_T_1_10_1.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_10_1.TabIndex = 49;
            this.Label_H07000_T_1_10_1.Text = "-123,456,789,012";
            this.Label_H07000_T_1_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_7_17
            // 
            this.Label_H07000_T_1_7_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_7_17.Location = new System.Drawing.Point(658, 556);
            this.Label_H07000_T_1_7_17.Name = "Label_H07000_T_1_7_17";
            this.Label_H07000_T_1_7_17.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_7_17.TabIndex = 48;
            this.Label_H07000_T_1_7_17.Text = "-123,456,789,012";
            this.Label_H07000_T_1_7_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_12_9
            // 
            this.Label_H07000_T_1_12_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_12_9.Location = new System.Drawing.Point(512, 556);
            this.Label_H07000_T_1_12_9.Name = "Label_H07000_T_1_12_9";
            this.Label_H07000_T_1_12_9.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_12_9.TabIndex = 47;
            this.Label_H07000_T_1_12_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_70
            // 
            this.Label_H07000_T_1_6_70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_70.Location = new System.Drawing.Point(382, 585);
            this.Label_H07000_T_1_6_70.Name = "Label_H07000_T_1_6_70";
            this.Label_H07000_T_1_6_70.Size = new System.Drawing.Size(131, 31);
            this.Label_H07000_T_1_6_70.TabIndex = 46;
            this.Label_H07000_T_1_6_70.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_66
            // 
            this.Label_H07000_T_1_6_66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_66.Location = new System.Drawing.Point(382, 556);
            this.Label_H07000_T_1_6_66.Name = "Label_H07000_T_1_6_66";
            this.Label_H07000_T_1_6_66.Size = new System.Drawing.Size(131, 30);
            this.Label_H07000_T_1_6_66.TabIndex = 45;
            this.Label_H07000_T_1_6_66.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_5_9
            // 
            this.Label_H07000_T_1_5_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_5_9.Location = new System.Drawing.Point(307, 556);
            this.Label_H07000_T_1_5_9.Name = "Label_H07000_T_1_5_9";
            this.Label_H07000_T_1_5_9.Size = new System.Drawing.Size(76, 60);
            this.Label_H07000_T_1_5_9.TabIndex = 44;
            this.Label_H07000_T_1_5_9.Text = "1_5_9";
            this.Label_H07000_T_1_5_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_7_15
            // 
            this.Label_H07000_T_1_7_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_7_15.Location = new System.Drawing.Point(658, 497);
            this.Label_H07000_T_1_7_15.Name = "Label_H07000_T_1_7_15";
            this.Label_H07000_T_1_7_15.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_7_15.TabIndex = 43;
            this.Label_H07000_T_1_7_15.Text = "-123,456,789,012";
            this.Label_H07000_T_1_7_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_12_8
            // 
            this.Label_H07000_T_1_12_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_12_8.Location = new System.Drawing.Point(512, 497);
            this.Label_H07000_T_1_12_8.Name = "Label_H07000_T_1_12_8";
            this.Label_H07000_T_1_12_8.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_12_8.TabIndex = 42;
            this.Label_H07000_T_1_12_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_62
            // 
            this.Label_H07000_T_1_6_62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_62.Location = new System.Drawing.Point(382, 526);
            this.Label_H07000_T_1_6_62.Name = "Label_H07000_T_1_6_62";
            this.Label_H07000_T_1_6_62.Size = new System.Drawing.Size(131, 31);
            this.Label_H07000_T_1_6_62.TabIndex = 41;
            this.Label_H07000_T_1_6_62.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_58
            // 
            this.Label_H07000_T_1_6_58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_58.Location = new System.Drawing.Point(382, 497);
            this.Label_H07000_T_1_6_58.Name = "Label_H07000_T_1_6_58";
            this.Label_H07000_T_1_6_58.Size = new System.Drawing.Size(131, 30);
            this.Label_H07000_T_1_6_58.TabIndex = 40;
            this.Label_H07000_T_1_6_58.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_5_8
            // 
            this.Label_H07000_T_1_5_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_5_8.Location = new System.Drawing.Point(307, 497);
            this.Label_H07000_T_1_5_8.Name = "Label_H07000_T_1_5_8";
            this.Label_H07000_T_1_5_8.Size = new System.Drawing.Size(76, 60);
            this.Label_H07000_T_1_5_8.TabIndex = 39;
            this.Label_H07000_T_1_5_8.Text = "1_5_8";
            this.Label_H07000_T_1_5_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_7_13
            // 
            this.Label_H07000_T_1_7_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_7_13.Location = new System.Drawing.Point(658, 438);
            this.Label_H07000_T_1_7_13.Name = "Label_H07000_T_1_7_13";
            this.Label_H07000_T_1_7_13.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_7_13.TabIndex = 38;
            this.Label_H07000_T_1_7_13.Text = "-123,456,789,012";
            this.Label_H07000_T_1_7_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_12_7
            // 
            this.Label_H07000_T_1_12_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_12_7.Location = new System.Drawing.Point(512, 438);
            this.Label_H07000_T_1_12_7.Name = "Label_H07000_T_1_12_7";
            this.Label_H07000_T_1_12_7.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_12_7.TabIndex = 37;
            this.Label_H07000_T_1_12_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_54
            // 
            this.Label_H07000_T_1_6_54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_54.Location = new System.Drawing.Point(382, 467);
            this.Label_H07000_T_1_6_54.Name = "Label_H07000_T_1_6_54";
            this.Label_H07000_T_1_6_54.Size = new System.Drawing.Size(131, 31);
            this.Label_H07000_T_1_6_54.TabIndex = 36;
            this.Label_H07000_T_1_6_54.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_50
            // 
            this.Label_H07000_T_1_6_50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_50.Location = new System.Drawing.Point(382, 438);
            this.Label_H07000_T_1_6_50.Name = "Label_H07000_T_1_6_50";
            this.Label_H07000_T_1_6_50.Size = new System.Drawing.Size(131, 30);
            this.Label_H07000_T_1_6_50.TabIndex = 35;
            this.Label_H07000_T_1_6_50.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_5_7
            // 
            this.Label_H07000_T_1_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_5_7.Location = new System.Drawing.Point(307, 438);
            this.Label_H07000_T_1_5_7.Name = "Label_H07000_T_1_5_7";
            this.Label_H07000_T_1_5_7.Size = new System.Drawing.Size(76, 60);
            this.Label_H07000_T_1_5_7.TabIndex = 34;
            this.Label_H07000_T_1_5_7.Text = "1_5_7";
            this.Label_H07000_T_1_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_7_11
            // 
            this.Label_H07000_T_1_7_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_7_11.Location = new System.Drawing.Point(658, 379);
            this.Label_H07000_T_1_7_11.Name = "Label_H07000_T_1_7_11";
            this.Label_H07000_T_1_7_11.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_7_11.TabIndex = 33;
            this.Label_H07000_T_1_7_11.Text = "-123,456,789,012";
            this.Label_H07000_T_1_7_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_12_6
            // 
            this.Label_H07000_T_1_12_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_12_6.Location = new System.Drawing.Point(512, 379);
            this.Label_H07000_T_1_12_6.Name = "Label_H07000_T_1_12_6";
            this.Label_H07000_T_1_12_6.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_12_6.TabIndex = 32;
            this.Label_H07000_T_1_12_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_46
            // 
            this.Label_H07000_T_1_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_46.Location = new System.Drawing.Point(382, 408);
            this.Label_H07000_T_1_6_46.Name = "Label_H07000_T_1_6_46";
            this.Label_H07000_T_1_6_46.Size = new System.Drawing.Size(131, 31);
            this.Label_H07000_T_1_6_46.TabIndex = 31;
            this.Label_H07000_T_1_6_46.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_42
            // 
            this.Label_H07000_T_1_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_42.Location = new System.Drawing.Point(382, 379);
            this.Label_H07000_T_1_6_42.Name = "Label_H07000_T_1_6_42";
            this.Label_H07000_T_1_6_42.Size = new System.Drawing.Size(131, 30);
            this.Label_H07000_T_1_6_42.TabIndex = 30;
            this.Label_H07000_T_1_6_42.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_5_6
            // 
            this.Label_H07000_T_1_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_5_6.Location = new System.Drawing.Point(307, 379);
            this.Label_H07000_T_1_5_6.Name = "Label_H07000_T_1_5_6";
            this.Label_H07000_T_1_5_6.Size = new System.Drawing.Size(76, 60);
            this.Label_H07000_T_1_5_6.TabIndex = 29;
            this.Label_H07000_T_1_5_6.Text = "1_5_6";
            this.Label_H07000_T_1_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_7_9
            // 
            this.Label_H07000_T_1_7_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_7_9.Location = new System.Drawing.Point(658, 320);
            this.Label_H07000_T_1_7_9.Name = "Label_H07000_T_1_7_9";
            this.Label_H07000_T_1_7_9.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_7_9.TabIndex = 28;
            this.Label_H07000_T_1_7_9.Text = "-123,456,789,012";
            this.Label_H07000_T_1_7_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_12_5
            // 
            this.Label_H07000_T_1_12_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_12_5.Location = new System.Drawing.Point(512, 320);
            this.Label_H07000_T_1_12_5.Name = "Label_H07000_T_1_12_5";
            this.Label_H07000_T_1_12_5.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_12_5.TabIndex = 27;
            this.Label_H07000_T_1_12_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_38
            // 
            this.Label_H07000_T_1_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_38.Location = new System.Drawing.Point(382, 349);
            this.Label_H07000_T_1_6_38.Name = "Label_H07000_T_1_6_38";
            this.Label_H07000_T_1_6_38.Size = new System.Drawing.Size(131, 31);
            this.Label_H07000_T_1_6_38.TabIndex = 26;
            this.Label_H07000_T_1_6_38.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_34
            // 
            this.Label_H07000_T_1_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_6_34.Location = new System.Drawing.Point(382, 320);
            this.Label_H07000_T_1_6_34.Name = "Label_H07000_T_1_6_34";
            this.Label_H07000_T_1_6_34.Size = new System.Drawing.Size(131, 30);
            this.Label_H07000_T_1_6_34.TabIndex = 25;
            this.Label_H07000_T_1_6_34.Text = "GGYY年MM月DD日";
            this.Label_H07000_T_1_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_5_5
            // 
            this.Label_H07000_T_1_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_5_5.Location = new System.Drawing.Point(307, 320);
            this.Label_H07000_T_1_5_5.Name = "Label_H07000_T_1_5_5";
            this.Label_H07000_T_1_5_5.Size = new System.Drawing.Size(76, 60);
            this.Label_H07000_T_1_5_5.TabIndex = 24;
            this.Label_H07000_T_1_5_5.Text = "1_5_5";
            this.Label_H07000_T_1_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_7_7
            // 
            this.Label_H07000_T_1_7_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_7_7.Location = new System.Drawing.Point(658, 261);
            this.Label_H07000_T_1_7_7.Name = "Label_H07000_T_1_7_7";
            this.Label_H07000_T_1_7_7.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_7_7.TabIndex = 23;
            this.Label_H07000_T_1_7_7.Text = "-123,456,789,012";
            this.Label_H07000_T_1_7_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_H07000_T_1_12_4
            // 
            this.Label_H07000_T_1_12_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_H07000_T_1_12_4.Location = new System.Drawing.Point(512, 261);
            this.Label_H07000_T_1_12_4.Name = "Label_H07000_T_1_12_4";
            this.Label_H07000_T_1_12_4.Size = new System.Drawing.Size(147, 60);
            this.Label_H07000_T_1_12_4.TabIndex = 22;
            this.Label_H07000_T_1_12_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_H07000_T_1_6_30
            // 
            this.Label_H07000_T_1_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        #endregion Windows Form デザイナで生成されたコード
    }
}
