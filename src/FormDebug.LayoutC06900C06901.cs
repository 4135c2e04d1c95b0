/*
 * Lays out bordered grid labels; rows step 29 pixels at 30-pixel height, so neighbouring borders
 * overlap one pixel.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hojin37 {
    public partial class FormDebug : Lambda.FormBase
    {
private void InitializeComponentPart7()
        {

            this.Label_C06900_T_1_10_1.TextAlign = ContentAlignment.MiddleRight;

            this.label37.BorderStyle = BorderStyle.FixedSingle;
            this.label37.Location = new Point(161, 25);
            this.label37.Name = "label37";
            this.label37.Size = new Size(147, 60);
            this.label37.TabIndex = 55;
            this.label37.Text = "欠損金額からない\r\nものとする金額";
            this.label37.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_70.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_70.Location = new Point(512, 316);
            this.Label_C06900_T_1_6_70.Name = "Label_C06900_T_1_6_70";
            this.Label_C06900_T_1_6_70.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_70.TabIndex = 50;
            this.Label_C06900_T_1_6_70.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_70.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_9.Location = new Point(788, 316);
            this.Label_C06900_T_1_7_9.Name = "Label_C06900_T_1_7_9";
            this.Label_C06900_T_1_7_9.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_9.TabIndex = 49;
            this.Label_C06900_T_1_7_9.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_9.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_66.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_66.Location = new Point(382, 316);
            this.Label_C06900_T_1_6_66.Name = "Label_C06900_T_1_6_66";
            this.Label_C06900_T_1_6_66.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_66.TabIndex = 48;
            this.Label_C06900_T_1_6_66.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_66.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_9.Location = new Point(307, 316);
            this.Label_C06900_T_1_5_9.Name = "Label_C06900_T_1_5_9";
            this.Label_C06900_T_1_5_9.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_9.TabIndex = 47;
            this.Label_C06900_T_1_5_9.Text = "1_5_9";
            this.Label_C06900_T_1_5_9.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_62.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_62.Location = new Point(512, 287);
            this.Label_C06900_T_1_6_62.Name = "Label_C06900_T_1_6_62";
            this.Label_C06900_T_1_6_62.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_62.TabIndex = 46;
            this.Label_C06900_T_1_6_62.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_62.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_8.Location = new Point(788, 287);
            this.Label_C06900_T_1_7_8.Name = "Label_C06900_T_1_7_8";
            this.Label_C06900_T_1_7_8.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_8.TabIndex = 45;
            this.Label_C06900_T_1_7_8.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_8.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_58.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_58.Location = new Point(382, 287);
            this.Label_C06900_T_1_6_58.Name = "Label_C06900_T_1_6_58";
            this.Label_C06900_T_1_6_58.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_58.TabIndex = 44;
            this.Label_C06900_T_1_6_58.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_58.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_8.Location = new Point(307, 287);
            this.Label_C06900_T_1_5_8.Name = "Label_C06900_T_1_5_8";
            this.Label_C06900_T_1_5_8.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_8.TabIndex = 43;
            this.Label_C06900_T_1_5_8.Text = "1_5_8";
            this.Label_C06900_T_1_5_8.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_54.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_54.Location = new Point(512, 258);
            this.Label_C06900_T_1_6_54.Name = "Label_C06900_T_1_6_54";
            this.Label_C06900_T_1_6_54.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_54.TabIndex = 42;
            this.Label_C06900_T_1_6_54.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_54.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_7.Location = new Point(788, 258);
            this.Label_C06900_T_1_7_7.Name = "Label_C06900_T_1_7_7";
            this.Label_C06900_T_1_7_7.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_7.TabIndex = 41;
            this.Label_C06900_T_1_7_7.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_7.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_50.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_50.Location = new Point(382, 258);
            this.Label_C06900_T_1_6_50.Name = "Label_C06900_T_1_6_50";
            this.Label_C06900_T_1_6_50.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_50.TabIndex = 40;
            this.Label_C06900_T_1_6_50.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_50.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_7.Location = new Point(307, 258);
            this.Label_C06900_T_1_5_7.Name = "Label_C06900_T_1_5_7";
            this.Label_C06900_T_1_5_7.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_7.TabIndex = 39;
            this.Label_C06900_T_1_5_7.Text = "1_5_7";
            this.Label_C06900_T_1_5_7.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_46.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_46.Location = new Point(512, 229);
            this.Label_C06900_T_1_6_46.Name = "Label_C06900_T_1_6_46";
            this.Label_C06900_T_1_6_46.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_46.TabIndex = 38;
            this.Label_C06900_T_1_6_46.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_46.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_6.Location = new Point(788, 229);
            this.Label_C06900_T_1_7_6.Name = "Label_C06900_T_1_7_6";
            this.Label_C06900_T_1_7_6.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_6.TabIndex = 37;
            this.Label_C06900_T_1_7_6.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_6.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_42.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_42.Location = new Point(382, 229);
            this.Label_C06900_T_1_6_42.Name = "Label_C06900_T_1_6_42";
            this.Label_C06900_T_1_6_42.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_42.TabIndex = 36;
            this.Label_C06900_T_1_6_42.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_42.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_6.Location = new Point(307, 229);
            this.Label_C06900_T_1_5_6.Name = "Label_C06900_T_1_5_6";
            this.Label_C06900_T_1_5_6.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_6.TabIndex = 35;
            this.Label_C06900_T_1_5_6.Text = "1_5_6";
            this.Label_C06900_T_1_5_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_38.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_38.Location = new Point(512, 200);
            this.Label_C06900_T_1_6_38.Name = "Label_C06900_T_1_6_38";
            this.Label_C06900_T_1_6_38.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_38.TabIndex = 34;
            this.Label_C06900_T_1_6_38.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_38.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_5.Location = new Point(788, 200);
            this.Label_C06900_T_1_7_5.Name = "Label_C06900_T_1_7_5";
            this.Label_C06900_T_1_7_5.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_5.TabIndex = 33;
            this.Label_C06900_T_1_7_5.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_5.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_34.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_34.Location = new Point(382, 200);
            this.Label_C06900_T_1_6_34.Name = "Label_C06900_T_1_6_34";
            this.Label_C06900_T_1_6_34.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_34.TabIndex = 32;
            this.Label_C06900_T_1_6_34.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_34.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_5.Location = new Point(307, 200);
            this.Label_C06900_T_1_5_5.Name = "Label_C06900_T_1_5_5";
            this.Label_C06900_T_1_5_5.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_5.TabIndex = 31;
            this.Label_C06900_T_1_5_5.Text = "1_5_5";
            this.Label_C06900_T_1_5_5.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_30.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_30.Location = new Point(512, 171);
            this.Label_C06900_T_1_6_30.Name = "Label_C06900_T_1_6_30";
            this.Label_C06900_T_1_6_30.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_30.TabIndex = 30;
            this.Label_C06900_T_1_6_30.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_30.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_4.Location = new Point(788, 171);
            this.Label_C06900_T_1_7_4.Name = "Label_C06900_T_1_7_4";
            this.Label_C06900_T_1_7_4.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_4.TabIndex = 29;
            this.Label_C06900_T_1_7_4.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_4.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_26.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_26.Location = new Point(382, 171);
            this.Label_C06900_T_1_6_26.Name = "Label_C06900_T_1_6_26";
            this.Label_C06900_T_1_6_26.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_26.TabIndex = 28;
            this.Label_C06900_T_1_6_26.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_26.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_4.Location = new Point(307, 171);
            this.Label_C06900_T_1_5_4.Name = "Label_C06900_T_1_5_4";
            this.Label_C06900_T_1_5_4.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_4.TabIndex = 27;
            this.Label_C06900_T_1_5_4.Text = "1_5_4";
            this.Label_C06900_T_1_5_4.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_22.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_22.Location = new Point(512, 142);
            this.Label_C06900_T_1_6_22.Name = "Label_C06900_T_1_6_22";
            this.Label_C06900_T_1_6_22.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_22.TabIndex = 26;
            this.Label_C06900_T_1_6_22.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_22.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_3.Location = new Point(788, 142);
            this.Label_C06900_T_1_7_3.Name = "Label_C06900_T_1_7_3";
            this.Label_C06900_T_1_7_3.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_3.TabIndex = 25;
            this.Label_C06900_T_1_7_3.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_3.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_18.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_18.Location = new Point(382, 142);
            this.Label_C06900_T_1_6_18.Name = "Label_C06900_T_1_6_18";
            this.Label_C06900_T_1_6_18.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_18.TabIndex = 24;
            this.Label_C06900_T_1_6_18.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_18.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_3.Location = new Point(307, 142);
            this.Label_C06900_T_1_5_3.Name = "Label_C06900_T_1_5_3";
            this.Label_C06900_T_1_5_3.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_3.TabIndex = 23;
            this.Label_C06900_T_1_5_3.Text = "1_5_3";
            this.Label_C06900_T_1_5_3.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_14.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_14.Location = new Point(512, 113);
            this.Label_C06900_T_1_6_14.Name = "Label_C06900_T_1_6_14";
            this.Label_C06900_T_1_6_14.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_14.TabIndex = 22;
            this.Label_C06900_T_1_6_14.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_14.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_2.Location = new Point(788, 113);
            this.Label_C06900_T_1_7_2.Name = "Label_C06900_T_1_7_2";
            this.Label_C06900_T_1_7_2.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_2.TabIndex = 21;
            this.Label_C06900_T_1_7_2.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_2.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_10.Location = new Point(382, 113);
            this.Label_C06900_T_1_6_10.Name = "Label_C06900_T_1_6_10";
            this.Label_C06900_T_1_6_10.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_10.TabIndex = 20;
            this.Label_C06900_T_1_6_10.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_10.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_2.Location = new Point(307, 113);
            this.Label_C06900_T_1_5_2.Name = "Label_C06900_T_1_5_2";
            this.Label_C06900_T_1_5_2.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_2.TabIndex = 19;
            this.Label_C06900_T_1_5_2.Text = "1_5_2";
            this.Label_C06900_T_1_5_2.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_6.Location = new Point(512, 84);
            this.Label_C06900_T_1_6_6.Name = "Label_C06900_T_1_6_6";
            this.Label_C06900_T_1_6_6.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_6.TabIndex = 18;
            this.Label_C06900_T_1_6_6.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_1.Location = new Point(788, 84);
            this.Label_C06900_T_1_7_1.Name = "Label_C06900_T_1_7_1";
            this.Label_C06900_T_1_7_1.Size = new Size(147, 30);
            this.Label_C06900_T_1_7_1.TabIndex = 17;
            this.Label_C06900_T_1_7_1.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_1.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_2.Location = new Point(382, 84);
            this.Label_C06900_T_1_6_2.Name = "Label_C06900_T_1_6_2";
            this.Label_C06900_T_1_6_2.Size = new Size(131, 30);
            this.Label_C06900_T_1_6_2.TabIndex = 14;
            this.Label_C06900_T_1_6_2.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_2.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_1.Location = new Point(307, 84);
            this.Label_C06900_T_1_5_1.Name = "Label_C06900_T_1_5_1";
            this.Label_C06900_T_1_5_1.Size = new Size(76, 30);
            this.Label_C06900_T_1_5_1.TabIndex = 13;
            this.Label_C06900_T_1_5_1.Text = "1_5_1";
            this.Label_C06900_T_1_5_1.TextAlign = ContentAlignment.MiddleCenter;

            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Location = new Point(788, 54);
            this.label12.Name = "label12";
            this.label12.Size = new Size(147, 31);
            this.label12.TabIndex = 12;
            this.label12.Text = "繰越金額";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;

            this.label13.BorderStyle = BorderStyle.FixedSingle;
            this.label13.Location = new Point(382, 54);
            this.label13.Name = "label13";
            this.label13.Size = new Size(261, 31);
            this.label13.TabIndex = 11;
            this.label13.Text = "事業年度";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;

            this.label14.BorderStyle = BorderStyle.FixedSingle;
            this.label14.Location = new Point(382, 25);
            this.label14.Name = "label14";
            this.label14.Size = new Size(553, 30);
            this.label14.TabIndex = 10;
            this.label14.Text = "翌期の控除未済欠損";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;

            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.Location = new Point(307, 25);
            this.label15.Name = "label15";
            this.label15.Size = new Size(76, 60);
            this.label15.TabIndex = 9;
            this.label15.Text = "翌期の\r\n繰越行";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;

            this.ultraTabPageControl17.Controls.Add(this.panel10);
            this.ultraTabPageControl17.Location = new Point(-10000, -10000);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Size = new Size(1193, 751);

            this.panel10.BackColor = Color.Gainsboro;
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_10);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_9);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_8);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_7);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_6);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_5);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_4);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_3);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_2);
            this.panel10.Controls.Add(this.Label_C06901_T_1_12_1);
            this.panel10.Controls.Add(this.label226);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_10);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_10);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_78);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_10);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_74);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_10);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_9);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_8);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_7);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_6);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_5);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_4);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_3);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_2);
            this.panel10.Controls.Add(this.Label_C06901_T_1_9_1);
            this.panel10.Controls.Add(this.label107);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_9);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_8);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_7);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_6);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_5);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_4);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_3);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_2);
            this.panel10.Controls.Add(this.Label_C06901_T_1_10_1);
            this.panel10.Controls.Add(this.label164);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_70);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_9);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_66);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_9);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_62);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_8);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_58);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_8);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_54);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_7);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_50);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_7);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_46);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_6);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_42);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_6);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_38);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_5);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_34);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_5);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_30);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_4);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_26);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_4);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_22);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_3);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_18);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_3);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_14);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_2);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_10);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_2);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_6);
            this.panel10.Controls.Add(this.Label_C06901_T_1_7_1);
            this.panel10.Controls.Add(this.Label_C06901_T_1_6_2);
            this.panel10.Controls.Add(this.Label_C06901_T_1_5_1);
            this.panel10.Controls.Add(this.label211);
            this.panel10.Controls.Add(this.label212);
            this.panel10.Controls.Add(this.label213);
            this.panel10.Controls.Add(this.label215);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new Point(0, 0);
            this.panel10.Margin = new Padding(3, 5, 3, 5);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(1193, 751);
            this.panel10.TabIndex = 1;

            this.Label_C06901_T_1_12_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_10.Location = new Point(642, 345);
            this.Label_C06901_T_1_12_10.Name = "Label_C06901_T_1_12_10";
            this.Label_C06901_T_1_12_10.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_10.TabIndex = 103;
            this.Label_C06901_T_1_12_10.Text = "1";
            this.Label_C06901_T_1_12_10.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_9.Location = new Point(642, 316);
            this.Label_C06901_T_1_12_9.Name = "Label_C06901_T_1_12_9";
            this.Label_C06901_T_1_12_9.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_9.TabIndex = 102;
            this.Label_C06901_T_1_12_9.Text = "1";
            this.Label_C06901_T_1_12_9.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_8.Location = new Point(642, 287);
            this.Label_C06901_T_1_12_8.Name = "Label_C06901_T_1_12_8";
            this.Label_C06901_T_1_12_8.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_8.TabIndex = 101;
            this.Label_C06901_T_1_12_8.Text = "1";
            this.Label_C06901_T_1_12_8.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_7.Location = new Point(642, 258);
            this.Label_C06901_T_1_12_7.Name = "Label_C06901_T_1_12_7";
            this.Label_C06901_T_1_12_7.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_7.TabIndex = 100;
            this.Label_C06901_T_1_12_7.Text = "1";
            this.Label_C06901_T_1_12_7.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_6.Location = new Point(642, 229);
            this.Label_C06901_T_1_12_6.Name = "Label_C06901_T_1_12_6";
            this.Label_C06901_T_1_12_6.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_6.TabIndex = 99;
            this.Label_C06901_T_1_12_6.Text = "1";
            this.Label_C06901_T_1_12_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_5.Location = new Point(642, 200);
            this.Label_C06901_T_1_12_5.Name = "Label_C06901_T_1_12_5";
            this.Label_C06901_T_1_12_5.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_5.TabIndex = 98;
            this.Label_C06901_T_1_12_5.Text = "1";
            this.Label_C06901_T_1_12_5.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_4.Location = new Point(642, 171);
            this.Label_C06901_T_1_12_4.Name = "Label_C06901_T_1_12_4";
            this.Label_C06901_T_1_12_4.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_4.TabIndex = 97;
            this.Label_C06901_T_1_12_4.Text = "1";
            this.Label_C06901_T_1_12_4.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_3.Location = new Point(642, 142);
            this.Label_C06901_T_1_12_3.Name = "Label_C06901_T_1_12_3";
            this.Label_C06901_T_1_12_3.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_3.TabIndex = 96;
            this.Label_C06901_T_1_12_3.Text = "1";
            this.Label_C06901_T_1_12_3.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_2.Location = new Point(642, 113);
            this.Label_C06901_T_1_12_2.Name = "Label_C06901_T_1_12_2";
            this.Label_C06901_T_1_12_2.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_2.TabIndex = 95;
            this.Label_C06901_T_1_12_2.Text = "1";
            this.Label_C06901_T_1_12_2.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_12_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_12_1.Location = new Point(642, 84);
            this.Label_C06901_T_1_12_1.Name = "Label_C06901_T_1_12_1";
            this.Label_C06901_T_1_12_1.Size = new Size(147, 30);
            this.Label_C06901_T_1_12_1.TabIndex = 94;
            this.Label_C06901_T_1_12_1.Text = "1";
            this.Label_C06901_T_1_12_1.TextAlign = ContentAlignment.MiddleCenter;

            this.label226.BorderStyle = BorderStyle.FixedSingle;
            this.label226.Location = new Point(642, 54);
            this.label226.Name = "label226";
            this.label226.Size = new Size(147, 31);
            this.label226.TabIndex = 93;
            this.label226.Text = "「該当」チェック";
            this.label226.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_9_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_10.Location = new Point(15, 345);
            this.Label_C06901_T_1_9_10.Name = "Label_C06901_T_1_9_10";
            this.Label_C06901_T_1_9_10.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_10.TabIndex = 81;
            this.Label_C06901_T_1_9_10.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_10.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_10.Location = new Point(161, 345);
            this.Label_C06901_T_1_10_10.Name = "Label_C06901_T_1_10_10";
            this.Label_C06901_T_1_10_10.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_10.TabIndex = 80;
            this.Label_C06901_T_1_10_10.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_10.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_78.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_78.Location = new Point(512, 345);
            this.Label_C06901_T_1_6_78.Name = "Label_C06901_T_1_6_78";
            this.Label_C06901_T_1_6_78.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_78.TabIndex = 79;
            this.Label_C06901_T_1_6_78.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_78.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_10.Location = new Point(788, 345);
            this.Label_C06901_T_1_7_10.Name = "Label_C06901_T_1_7_10";
            this.Label_C06901_T_1_7_10.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_10.TabIndex = 78;
            this.Label_C06901_T_1_7_10.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_10.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_74.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_74.Location = new Point(382, 345);
            this.Label_C06901_T_1_6_74.Name = "Label_C06901_T_1_6_74";
            this.Label_C06901_T_1_6_74.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_74.TabIndex = 77;
            this.Label_C06901_T_1_6_74.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_74.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_10.Location = new Point(307, 345);
            this.Label_C06901_T_1_5_10.Name = "Label_C06901_T_1_5_10";
            this.Label_C06901_T_1_5_10.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_10.TabIndex = 76;
            this.Label_C06901_T_1_5_10.Text = "1_5_10";
            this.Label_C06901_T_1_5_10.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_9_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_9.Location = new Point(15, 316);
            this.Label_C06901_T_1_9_9.Name = "Label_C06901_T_1_9_9";
            this.Label_C06901_T_1_9_9.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_9.TabIndex = 75;
            this.Label_C06901_T_1_9_9.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_9.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_8.Location = new Point(15, 287);
            this.Label_C06901_T_1_9_8.Name = "Label_C06901_T_1_9_8";
            this.Label_C06901_T_1_9_8.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_8.TabIndex = 74;
            this.Label_C06901_T_1_9_8.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_8.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_7.Location = new Point(15, 258);
            this.Label_C06901_T_1_9_7.Name = "Label_C06901_T_1_9_7";
            this.Label_C06901_T_1_9_7.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_7.TabIndex = 73;
            this.Label_C06901_T_1_9_7.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_7.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_6.Location = new Point(15, 229);
            this.Label_C06901_T_1_9_6.Name = "Label_C06901_T_1_9_6";
            this.Label_C06901_T_1_9_6.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_6.TabIndex = 72;
            this.Label_C06901_T_1_9_6.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_6.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_5.Location = new Point(15, 200);
            this.Label_C06901_T_1_9_5.Name = "Label_C06901_T_1_9_5";
            this.Label_C06901_T_1_9_5.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_5.TabIndex = 71;
            this.Label_C06901_T_1_9_5.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_5.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_4.Location = new Point(15, 171);
            this.Label_C06901_T_1_9_4.Name = "Label_C06901_T_1_9_4";
            this.Label_C06901_T_1_9_4.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_4.TabIndex = 70;
            this.Label_C06901_T_1_9_4.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_4.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_3.Location = new Point(15, 142);
            this.Label_C06901_T_1_9_3.Name = "Label_C06901_T_1_9_3";
            this.Label_C06901_T_1_9_3.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_3.TabIndex = 69;
            this.Label_C06901_T_1_9_3.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_3.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_2.Location = new Point(15, 113);
            this.Label_C06901_T_1_9_2.Name = "Label_C06901_T_1_9_2";
            this.Label_C06901_T_1_9_2.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_2.TabIndex = 68;
            this.Label_C06901_T_1_9_2.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_2.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_9_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_9_1.Location = new Point(15, 84);
            this.Label_C06901_T_1_9_1.Name = "Label_C06901_T_1_9_1";
            this.Label_C06901_T_1_9_1.Size = new Size(147, 30);
            this.Label_C06901_T_1_9_1.TabIndex = 67;
            this.Label_C06901_T_1_9_1.Text = "-123,456,789,012";
            this.Label_C06901_T_1_9_1.TextAlign = ContentAlignment.MiddleRight;

            this.label107.BorderStyle = BorderStyle.FixedSingle;
            this.label107.Location = new Point(15, 25);
            this.label107.Name = "label107";
            this.label107.Size = new Size(147, 60);
            this.label107.TabIndex = 66;
            this.label107.Text = "ないものとする金\r\n額控除前翌期繰越";
            this.label107.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_10_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_9.Location = new Point(161, 316);
            this.Label_C06901_T_1_10_9.Name = "Label_C06901_T_1_10_9";
            this.Label_C06901_T_1_10_9.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_9.TabIndex = 64;
            this.Label_C06901_T_1_10_9.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_9.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_8.Location = new Point(161, 287);
            this.Label_C06901_T_1_10_8.Name = "Label_C06901_T_1_10_8";
            this.Label_C06901_T_1_10_8.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_8.TabIndex = 63;
            this.Label_C06901_T_1_10_8.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_8.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_7.Location = new Point(161, 258);
            this.Label_C06901_T_1_10_7.Name = "Label_C06901_T_1_10_7";
            this.Label_C06901_T_1_10_7.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_7.TabIndex = 62;
            this.Label_C06901_T_1_10_7.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_7.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_6.Location = new Point(161, 229);
            this.Label_C06901_T_1_10_6.Name = "Label_C06901_T_1_10_6";
            this.Label_C06901_T_1_10_6.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_6.TabIndex = 61;
            this.Label_C06901_T_1_10_6.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_6.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_5.Location = new Point(161, 200);
            this.Label_C06901_T_1_10_5.Name = "Label_C06901_T_1_10_5";
            this.Label_C06901_T_1_10_5.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_5.TabIndex = 60;
            this.Label_C06901_T_1_10_5.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_5.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_4.Location = new Point(161, 171);
            this.Label_C06901_T_1_10_4.Name = "Label_C06901_T_1_10_4";
            this.Label_C06901_T_1_10_4.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_4.TabIndex = 59;
            this.Label_C06901_T_1_10_4.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_4.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_3.Location = new Point(161, 142);
            this.Label_C06901_T_1_10_3.Name = "Label_C06901_T_1_10_3";
            this.Label_C06901_T_1_10_3.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_3.TabIndex = 58;
            this.Label_C06901_T_1_10_3.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_3.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_2.Location = new Point(161, 113);
            this.Label_C06901_T_1_10_2.Name = "Label_C06901_T_1_10_2";
            this.Label_C06901_T_1_10_2.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_2.TabIndex = 57;
            this.Label_C06901_T_1_10_2.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_2.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_10_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_10_1.Location = new Point(161, 84);
            this.Label_C06901_T_1_10_1.Name = "Label_C06901_T_1_10_1";
            this.Label_C06901_T_1_10_1.Size = new Size(147, 30);
            this.Label_C06901_T_1_10_1.TabIndex = 56;
            this.Label_C06901_T_1_10_1.Text = "-123,456,789,012";
            this.Label_C06901_T_1_10_1.TextAlign = ContentAlignment.MiddleRight;

            this.label164.BorderStyle = BorderStyle.FixedSingle;
            this.label164.Location = new Point(161, 25);
            this.label164.Name = "label164";
            this.label164.Size = new Size(147, 60);
            this.label164.TabIndex = 55;
            this.label164.Text = "欠損金額からない\r\nものとする金額";
            this.label164.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_6_70.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_70.Location = new Point(512, 316);
            this.Label_C06901_T_1_6_70.Name = "Label_C06901_T_1_6_70";
            this.Label_C06901_T_1_6_70.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_70.TabIndex = 50;
            this.Label_C06901_T_1_6_70.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_70.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_9.Location = new Point(788, 316);
            this.Label_C06901_T_1_7_9.Name = "Label_C06901_T_1_7_9";
            this.Label_C06901_T_1_7_9.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_9.TabIndex = 49;
            this.Label_C06901_T_1_7_9.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_9.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_66.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_66.Location = new Point(382, 316);
            this.Label_C06901_T_1_6_66.Name = "Label_C06901_T_1_6_66";
            this.Label_C06901_T_1_6_66.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_66.TabIndex = 48;
            this.Label_C06901_T_1_6_66.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_66.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_9.Location = new Point(307, 316);
            this.Label_C06901_T_1_5_9.Name = "Label_C06901_T_1_5_9";
            this.Label_C06901_T_1_5_9.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_9.TabIndex = 47;
            this.Label_C06901_T_1_5_9.Text = "1_5_9";
            this.Label_C06901_T_1_5_9.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_6_62.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_62.Location = new Point(512, 287);
            this.Label_C06901_T_1_6_62.Name = "Label_C06901_T_1_6_62";
            this.Label_C06901_T_1_6_62.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_62.TabIndex = 46;
            this.Label_C06901_T_1_6_62.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_62.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_8.Location = new Point(788, 287);
            this.Label_C06901_T_1_7_8.Name = "Label_C06901_T_1_7_8";
            this.Label_C06901_T_1_7_8.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_8.TabIndex = 45;
            this.Label_C06901_T_1_7_8.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_8.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_58.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_58.Location = new Point(382, 287);
            this.Label_C06901_T_1_6_58.Name = "Label_C06901_T_1_6_58";
            this.Label_C06901_T_1_6_58.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_58.TabIndex = 44;
            this.Label_C06901_T_1_6_58.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_58.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_8.Location = new Point(307, 287);
            this.Label_C06901_T_1_5_8.Name = "Label_C06901_T_1_5_8";
            this.Label_C06901_T_1_5_8.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_8.TabIndex = 43;
            this.Label_C06901_T_1_5_8.Text = "1_5_8";
            this.Label_C06901_T_1_5_8.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_6_54.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_54.Location = new Point(512, 258);
            this.Label_C06901_T_1_6_54.Name = "Label_C06901_T_1_6_54";
            this.Label_C06901_T_1_6_54.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_54.TabIndex = 42;
            this.Label_C06901_T_1_6_54.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_54.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_7.Location = new Point(788, 258);
            this.Label_C06901_T_1_7_7.Name = "Label_C06901_T_1_7_7";
            this.Label_C06901_T_1_7_7.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_7.TabIndex = 41;
            this.Label_C06901_T_1_7_7.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_7.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_50.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_50.Location = new Point(382, 258);
            this.Label_C06901_T_1_6_50.Name = "Label_C06901_T_1_6_50";
            this.Label_C06901_T_1_6_50.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_50.TabIndex = 40;
            this.Label_C06901_T_1_6_50.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_50.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_7.Location = new Point(307, 258);
            this.Label_C06901_T_1_5_7.Name = "Label_C06901_T_1_5_7";
            this.Label_C06901_T_1_5_7.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_7.TabIndex = 39;
            this.Label_C06901_T_1_5_7.Text = "1_5_7";
            this.Label_C06901_T_1_5_7.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_6_46.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_46.Location = new Point(512, 229);
            this.Label_C06901_T_1_6_46.Name = "Label_C06901_T_1_6_46";
            this.Label_C06901_T_1_6_46.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_46.TabIndex = 38;
            this.Label_C06901_T_1_6_46.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_46.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_6.Location = new Point(788, 229);
            this.Label_C06901_T_1_7_6.Name = "Label_C06901_T_1_7_6";
            this.Label_C06901_T_1_7_6.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_6.TabIndex = 37;
            this.Label_C06901_T_1_7_6.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_6.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_42.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_42.Location = new Point(382, 229);
            this.Label_C06901_T_1_6_42.Name = "Label_C06901_T_1_6_42";
            this.Label_C06901_T_1_6_42.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_42.TabIndex = 36;
            this.Label_C06901_T_1_6_42.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_42.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_6.Location = new Point(307, 229);
            this.Label_C06901_T_1_5_6.Name = "Label_C06901_T_1_5_6";
            this.Label_C06901_T_1_5_6.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_6.TabIndex = 35;
            this.Label_C06901_T_1_5_6.Text = "1_5_6";
            this.Label_C06901_T_1_5_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_6_38.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_38.Location = new Point(512, 200);
            this.Label_C06901_T_1_6_38.Name = "Label_C06901_T_1_6_38";
            this.Label_C06901_T_1_6_38.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_38.TabIndex = 34;
            this.Label_C06901_T_1_6_38.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_38.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_5.Location = new Point(788, 200);
            this.Label_C06901_T_1_7_5.Name = "Label_C06901_T_1_7_5";
            this.Label_C06901_T_1_7_5.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_5.TabIndex = 33;
            this.Label_C06901_T_1_7_5.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_5.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_34.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_34.Location = new Point(382, 200);
            this.Label_C06901_T_1_6_34.Name = "Label_C06901_T_1_6_34";
            this.Label_C06901_T_1_6_34.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_34.TabIndex = 32;
            this.Label_C06901_T_1_6_34.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_34.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_5.Location = new Point(307, 200);
            this.Label_C06901_T_1_5_5.Name = "Label_C06901_T_1_5_5";
            this.Label_C06901_T_1_5_5.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_5.TabIndex = 31;
            this.Label_C06901_T_1_5_5.Text = "1_5_5";
            this.Label_C06901_T_1_5_5.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_6_30.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_30.Location = new Point(512, 171);
            this.Label_C06901_T_1_6_30.Name = "Label_C06901_T_1_6_30";
            this.Label_C06901_T_1_6_30.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_30.TabIndex = 30;
            this.Label_C06901_T_1_6_30.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_30.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_4.Location = new Point(788, 171);
            this.Label_C06901_T_1_7_4.Name = "Label_C06901_T_1_7_4";
            this.Label_C06901_T_1_7_4.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_4.TabIndex = 29;
            this.Label_C06901_T_1_7_4.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_4.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_26.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_26.Location = new Point(382, 171);
            this.Label_C06901_T_1_6_26.Name = "Label_C06901_T_1_6_26";
            this.Label_C06901_T_1_6_26.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_26.TabIndex = 28;
            this.Label_C06901_T_1_6_26.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_26.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_4.Location = new Point(307, 171);
            this.Label_C06901_T_1_5_4.Name = "Label_C06901_T_1_5_4";
            this.Label_C06901_T_1_5_4.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_4.TabIndex = 27;
            this.Label_C06901_T_1_5_4.Text = "1_5_4";
            this.Label_C06901_T_1_5_4.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_6_22.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_22.Location = new Point(512, 142);
            this.Label_C06901_T_1_6_22.Name = "Label_C06901_T_1_6_22";
            this.Label_C06901_T_1_6_22.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_22.TabIndex = 26;
            this.Label_C06901_T_1_6_22.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_22.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_7_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_7_3.Location = new Point(788, 142);
            this.Label_C06901_T_1_7_3.Name = "Label_C06901_T_1_7_3";
            this.Label_C06901_T_1_7_3.Size = new Size(147, 30);
            this.Label_C06901_T_1_7_3.TabIndex = 25;
            this.Label_C06901_T_1_7_3.Text = "-123,456,789,012";
            this.Label_C06901_T_1_7_3.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06901_T_1_6_18.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_6_18.Location = new Point(382, 142);
            this.Label_C06901_T_1_6_18.Name = "Label_C06901_T_1_6_18";
            this.Label_C06901_T_1_6_18.Size = new Size(131, 30);
            this.Label_C06901_T_1_6_18.TabIndex = 24;
            this.Label_C06901_T_1_6_18.Text = "GGYY年MM月DD日";
            this.Label_C06901_T_1_6_18.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06901_T_1_5_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06901_T_1_5_3.Location = new Point(307, 142);
            this.Label_C06901_T_1_5_3.Name = "Label_C06901_T_1_5_3";
            this.Label_C06901_T_1_5_3.Size = new Size(76, 30);
            this.Label_C06901_T_1_5_3.TabIndex = 23;
            this.Label_C06901_T_1_5_3.Text = "1_5_3";
            this.Label_C06901_T_1_5_3.TextAlign = ContentAlignment.MiddleCenter;
        }
    }
}
