using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Hojin37
{
  public partial class FormDebug : FormBase
  {
    // ──────────────────────────────────────
    //   以下デザイナーにより作成されていた部分
    // ──────────────────────────────────────
    private void InitializeComponentPart3()
    {
    // label_H06340_T_1_6_30
    this.label_H06340_T_1_6_30.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_30.TabIndex = 176;
    this.label_H06340_T_1_6_30.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_7_4
    this.label_H06340_T_2_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_7_4.Location = new System.Drawing.Point(231, 254);
    this.label_H06340_T_2_7_4.Name = "label_H06340_T_2_7_4";
    this.label_H06340_T_2_7_4.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_2_7_4.TabIndex = 178;
    this.label_H06340_T_2_7_4.Text = "-123,456,789,012";
    this.label_H06340_T_2_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_1_7_4
    this.label_H06340_T_1_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_7_4.Location = new System.Drawing.Point(231, 722);
    this.label_H06340_T_1_7_4.Name = "label_H06340_T_1_7_4";
    this.label_H06340_T_1_7_4.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_1_7_4.TabIndex = 178;
    this.label_H06340_T_1_7_4.Text = "-123,456,789,012";
    this.label_H06340_T_1_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_2_5_4
    this.label_H06340_T_2_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_5_4.Location = new System.Drawing.Point(26, 254);
    this.label_H06340_T_2_5_4.Name = "label_H06340_T_2_5_4";
    this.label_H06340_T_2_5_4.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_2_5_4.TabIndex = 175;
    this.label_H06340_T_2_5_4.Text = "2_5_4";
    this.label_H06340_T_2_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_5_4
    this.label_H06340_T_1_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_5_4.Location = new System.Drawing.Point(26, 722);
    this.label_H06340_T_1_5_4.Name = "label_H06340_T_1_5_4";
    this.label_H06340_T_1_5_4.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_1_5_4.TabIndex = 175;
    this.label_H06340_T_1_5_4.Text = "2_5_4";
    this.label_H06340_T_1_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_6_26
    this.label_H06340_T_2_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_6_26.Location = new System.Drawing.Point(101, 254);
    this.label_H06340_T_2_6_26.Name = "label_H06340_T_2_6_26";
    this.label_H06340_T_2_6_26.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_2_6_26.TabIndex = 179;
    this.label_H06340_T_2_6_26.Text = "GGYY年MM月DD日";
    this.label_H06340_T_2_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_6_26
    this.label_H06340_T_1_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_6_26.Location = new System.Drawing.Point(101, 722);
    this.label_H06340_T_1_6_26.Name = "label_H06340_T_1_6_26";
    this.label_H06340_T_1_6_26.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_26.TabIndex = 179;
    this.label_H06340_T_1_6_26.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_8_6
    this.label_H06340_T_2_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_8_6.Location = new System.Drawing.Point(377, 196);
    this.label_H06340_T_2_8_6.Name = "label_H06340_T_2_8_6";
    this.label_H06340_T_2_8_6.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_2_8_6.TabIndex = 174;
    this.label_H06340_T_2_8_6.Text = "2_8_6";
    this.label_H06340_T_2_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_8_6
    this.label_H06340_T_1_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_8_6.Location = new System.Drawing.Point(377, 664);
    this.label_H06340_T_1_8_6.Name = "label_H06340_T_1_8_6";
    this.label_H06340_T_1_8_6.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_1_8_6.TabIndex = 174;
    this.label_H06340_T_1_8_6.Text = "2_8_6";
    this.label_H06340_T_1_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_6_22
    this.label_H06340_T_2_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_6_22.Location = new System.Drawing.Point(101, 225);
    this.label_H06340_T_2_6_22.Name = "label_H06340_T_2_6_22";
    this.label_H06340_T_2_6_22.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_2_6_22.TabIndex = 170;
    this.label_H06340_T_2_6_22.Text = "GGYY年MM月DD日";
    this.label_H06340_T_2_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_6_22
    this.label_H06340_T_1_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_6_22.Location = new System.Drawing.Point(101, 693);
    this.label_H06340_T_1_6_22.Name = "label_H06340_T_1_6_22";
    this.label_H06340_T_1_6_22.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_22.TabIndex = 170;
    this.label_H06340_T_1_6_22.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_7_3
    this.label_H06340_T_2_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_7_3.Location = new System.Drawing.Point(231, 196);
    this.label_H06340_T_2_7_3.Name = "label_H06340_T_2_7_3";
    this.label_H06340_T_2_7_3.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_2_7_3.TabIndex = 172;
    this.label_H06340_T_2_7_3.Text = "-123,456,789,012";
    this.label_H06340_T_2_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_1_7_3
    this.label_H06340_T_1_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_7_3.Location = new System.Drawing.Point(231, 664);
    this.label_H06340_T_1_7_3.Name = "label_H06340_T_1_7_3";
    this.label_H06340_T_1_7_3.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_1_7_3.TabIndex = 172;
    this.label_H06340_T_1_7_3.Text = "-123,456,789,012";
    this.label_H06340_T_1_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_2_5_3
    this.label_H06340_T_2_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_5_3.Location = new System.Drawing.Point(26, 196);
    this.label_H06340_T_2_5_3.Name = "label_H06340_T_2_5_3";
    this.label_H06340_T_2_5_3.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_2_5_3.TabIndex = 169;
    this.label_H06340_T_2_5_3.Text = "2_5_3";
    this.label_H06340_T_2_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_5_3
    this.label_H06340_T_1_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_5_3.Location = new System.Drawing.Point(26, 664);
    this.label_H06340_T_1_5_3.Name = "label_H06340_T_1_5_3";
    this.label_H06340_T_1_5_3.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_1_5_3.TabIndex = 169;
    this.label_H06340_T_1_5_3.Text = "2_5_3";
    this.label_H06340_T_1_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_6_18
    this.label_H06340_T_2_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_6_18.Location = new System.Drawing.Point(101, 196);
    this.label_H06340_T_2_6_18.Name = "label_H06340_T_2_6_18";
    this.label_H06340_T_2_6_18.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_2_6_18.TabIndex = 173;
    this.label_H06340_T_2_6_18.Text = "GGYY年MM月DD日";
    this.label_H06340_T_2_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_6_18
    this.label_H06340_T_1_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_6_18.Location = new System.Drawing.Point(101, 664);
    this.label_H06340_T_1_6_18.Name = "label_H06340_T_1_6_18";
    this.label_H06340_T_1_6_18.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_18.TabIndex = 173;
    this.label_H06340_T_1_6_18.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_8_4
    this.label_H06340_T_2_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_8_4.Location = new System.Drawing.Point(377, 138);
    this.label_H06340_T_2_8_4.Name = "label_H06340_T_2_8_4";
    this.label_H06340_T_2_8_4.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_2_8_4.TabIndex = 168;
    this.label_H06340_T_2_8_4.Text = "2_8_4";
    this.label_H06340_T_2_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_8_4
    this.label_H06340_T_1_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_8_4.Location = new System.Drawing.Point(377, 606);
    this.label_H06340_T_1_8_4.Name = "label_H06340_T_1_8_4";
    this.label_H06340_T_1_8_4.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_1_8_4.TabIndex = 168;
    this.label_H06340_T_1_8_4.Text = "2_8_4";
    this.label_H06340_T_1_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_6_14
    this.label_H06340_T_2_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_6_14.Location = new System.Drawing.Point(101, 167);
    this.label_H06340_T_2_6_14.Name = "label_H06340_T_2_6_14";
    this.label_H06340_T_2_6_14.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_2_6_14.TabIndex = 164;
    this.label_H06340_T_2_6_14.Text = "GGYY年MM月DD日";
    this.label_H06340_T_2_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_6_14
    this.label_H06340_T_1_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_6_14.Location = new System.Drawing.Point(101, 635);
    this.label_H06340_T_1_6_14.Name = "label_H06340_T_1_6_14";
    this.label_H06340_T_1_6_14.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_14.TabIndex = 164;
    this.label_H06340_T_1_6_14.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_7_2
    this.label_H06340_T_2_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_7_2.Location = new System.Drawing.Point(231, 138);
    this.label_H06340_T_2_7_2.Name = "label_H06340_T_2_7_2";
    this.label_H06340_T_2_7_2.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_2_7_2.TabIndex = 166;
    this.label_H06340_T_2_7_2.Text = "-123,456,789,012";
    this.label_H06340_T_2_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_1_7_2
    this.label_H06340_T_1_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_7_2.Location = new System.Drawing.Point(231, 606);
    this.label_H06340_T_1_7_2.Name = "label_H06340_T_1_7_2";
    this.label_H06340_T_1_7_2.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_1_7_2.TabIndex = 166;
    this.label_H06340_T_1_7_2.Text = "-123,456,789,012";
    this.label_H06340_T_1_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_2_5_2
    this.label_H06340_T_2_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_5_2.Location = new System.Drawing.Point(26, 138);
    this.label_H06340_T_2_5_2.Name = "label_H06340_T_2_5_2";
    this.label_H06340_T_2_5_2.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_2_5_2.TabIndex = 163;
    this.label_H06340_T_2_5_2.Text = "2_5_2";
    this.label_H06340_T_2_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_5_2
    this.label_H06340_T_1_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_5_2.Location = new System.Drawing.Point(26, 606);
    this.label_H06340_T_1_5_2.Name = "label_H06340_T_1_5_2";
    this.label_H06340_T_1_5_2.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_1_5_2.TabIndex = 163;
    this.label_H06340_T_1_5_2.Text = "2_5_2";
    this.label_H06340_T_1_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_6_10
    this.label_H06340_T_2_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_6_10.Location = new System.Drawing.Point(101, 138);
    this.label_H06340_T_2_6_10.Name = "label_H06340_T_2_6_10";
    this.label_H06340_T_2_6_10.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_2_6_10.TabIndex = 167;
    this.label_H06340_T_2_6_10.Text = "GGYY年MM月DD日";
    this.label_H06340_T_2_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_6_10
    this.label_H06340_T_1_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_6_10.Location = new System.Drawing.Point(101, 606);
    this.label_H06340_T_1_6_10.Name = "label_H06340_T_1_6_10";
    this.label_H06340_T_1_6_10.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_10.TabIndex = 167;
    this.label_H06340_T_1_6_10.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_8_2
    this.label_H06340_T_2_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_8_2.Location = new System.Drawing.Point(377, 80);
    this.label_H06340_T_2_8_2.Name = "label_H06340_T_2_8_2";
    this.label_H06340_T_2_8_2.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_2_8_2.TabIndex = 162;
    this.label_H06340_T_2_8_2.Text = "2_8_2";
    this.label_H06340_T_2_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_8_2
    this.label_H06340_T_1_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_8_2.Location = new System.Drawing.Point(377, 548);
    this.label_H06340_T_1_8_2.Name = "label_H06340_T_1_8_2";
    this.label_H06340_T_1_8_2.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_1_8_2.TabIndex = 162;
    this.label_H06340_T_1_8_2.Text = "2_8_2";
    this.label_H06340_T_1_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label84
    this.label84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label84.Location = new System.Drawing.Point(377, 50);
    this.label84.Name = "label84";
    this.label84.Size = new System.Drawing.Size(76, 31);
    this.label84.TabIndex = 161;
    this.label84.Text = "月数";
    this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label66
    this.label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label66.Location = new System.Drawing.Point(377, 518);
    this.label66.Name = "label66";
    this.label66.Size = new System.Drawing.Size(76, 31);
    this.label66.TabIndex = 161;
    this.label66.Text = "月数";
    this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_6_6
    this.label_H06340_T_2_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_6_6.Location = new System.Drawing.Point(101, 109);
    this.label_H06340_T_2_6_6.Name = "label_H06340_T_2_6_6";
    this.label_H06340_T_2_6_6.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_2_6_6.TabIndex = 156;
    this.label_H06340_T_2_6_6.Text = "GGYY年MM月DD日";
    this.label_H06340_T_2_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_6_6
    this.label_H06340_T_1_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_6_6.Location = new System.Drawing.Point(101, 577);
    this.label_H06340_T_1_6_6.Name = "label_H06340_T_1_6_6";
    this.label_H06340_T_1_6_6.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_6.TabIndex = 156;
    this.label_H06340_T_1_6_6.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_7_1
    this.label_H06340_T_2_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_7_1.Location = new System.Drawing.Point(231, 80);
    this.label_H06340_T_2_7_1.Name = "label_H06340_T_2_7_1";
    this.label_H06340_T_2_7_1.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_2_7_1.TabIndex = 159;
    this.label_H06340_T_2_7_1.Text = "-123,456,789,012";
    this.label_H06340_T_2_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_1_7_1
    this.label_H06340_T_1_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_7_1.Location = new System.Drawing.Point(231, 548);
    this.label_H06340_T_1_7_1.Name = "label_H06340_T_1_7_1";
    this.label_H06340_T_1_7_1.Size = new System.Drawing.Size(147, 59);
    this.label_H06340_T_1_7_1.TabIndex = 159;
    this.label_H06340_T_1_7_1.Text = "-123,456,789,012";
    this.label_H06340_T_1_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06340_T_2_5_1
    this.label_H06340_T_2_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_5_1.Location = new System.Drawing.Point(26, 80);
    this.label_H06340_T_2_5_1.Name = "label_H06340_T_2_5_1";
    this.label_H06340_T_2_5_1.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_2_5_1.TabIndex = 155;
    this.label_H06340_T_2_5_1.Text = "2_5_1";
    this.label_H06340_T_2_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_5_1
    this.label_H06340_T_1_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_5_1.Location = new System.Drawing.Point(26, 548);
    this.label_H06340_T_1_5_1.Name = "label_H06340_T_1_5_1";
    this.label_H06340_T_1_5_1.Size = new System.Drawing.Size(76, 59);
    this.label_H06340_T_1_5_1.TabIndex = 155;
    this.label_H06340_T_1_5_1.Text = "2_5_1";
    this.label_H06340_T_1_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_2_6_2
    this.label_H06340_T_2_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_2_6_2.Location = new System.Drawing.Point(101, 80);
    this.label_H06340_T_2_6_2.Name = "label_H06340_T_2_6_2";
    this.label_H06340_T_2_6_2.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_2_6_2.TabIndex = 160;
    this.label_H06340_T_2_6_2.Text = "GGYY年MM月DD日";
    this.label_H06340_T_2_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06340_T_1_6_2
    this.label_H06340_T_1_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06340_T_1_6_2.Location = new System.Drawing.Point(101, 548);
    this.label_H06340_T_1_6_2.Name = "label_H06340_T_1_6_2";
    this.label_H06340_T_1_6_2.Size = new System.Drawing.Size(131, 30);
    this.label_H06340_T_1_6_2.TabIndex = 160;
    this.label_H06340_T_1_6_2.Text = "GGYY年MM月DD日";
    this.label_H06340_T_1_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label79
    this.label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label79.Location = new System.Drawing.Point(231, 50);
    this.label79.Name = "label79";
    this.label79.Size = new System.Drawing.Size(147, 31);
    this.label79.TabIndex = 158;
    this.label79.Text = "試験研究費";
    this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label74
    this.label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label74.Location = new System.Drawing.Point(231, 518);
    this.label74.Name = "label74";
    this.label74.Size = new System.Drawing.Size(147, 31);
    this.label74.TabIndex = 158;
    this.label74.Text = "売上金額";
    this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label78
    this.label78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label78.Location = new System.Drawing.Point(101, 50);
    this.label78.Name = "label78";
    this.label78.Size = new System.Drawing.Size(131, 31);
    this.label78.TabIndex = 153;
    this.label78.Text = "事業年度";
    this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label77
    this.label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label77.Location = new System.Drawing.Point(26, 50);
    this.label77.Name = "label77";
    this.label77.Size = new System.Drawing.Size(76, 31);
    this.label77.TabIndex = 152;
    this.label77.Text = "繰越行";
    this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label75
    this.label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label75.Location = new System.Drawing.Point(101, 518);
    this.label75.Name = "label75";
    this.label75.Size = new System.Drawing.Size(131, 31);
    this.label75.TabIndex = 153;
    this.label75.Text = "事業年度";
    this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label116
    this.label116.BackColor = System.Drawing.Color.Navy;
    this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label116.ForeColor = System.Drawing.Color.White;
    this.label116.Location = new System.Drawing.Point(26, 20);
    this.label116.Name = "label116";
    this.label116.Size = new System.Drawing.Size(427, 31);
    this.label116.TabIndex = 152;
    this.label116.Text = "試験研究費";
    this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label115
    this.label115.BackColor = System.Drawing.Color.Navy;
    this.label115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label115.ForeColor = System.Drawing.Color.White;
    this.label115.Location = new System.Drawing.Point(26, 488);
    this.label115.Name = "label115";
    this.label115.Size = new System.Drawing.Size(427, 31);
    this.label115.TabIndex = 152;
    this.label115.Text = "平均売上金額";
    this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label76
    this.label76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label76.Location = new System.Drawing.Point(26, 518);
    this.label76.Name = "label76";
    this.label76.Size = new System.Drawing.Size(76, 31);
    this.label76.TabIndex = 152;
    this.label76.Text = "繰越行";
    this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // ultraTabPageControl9
    this.ultraTabPageControl9.Controls.Add(this.panel6);
    this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
    this.ultraTabPageControl9.Name = "ultraTabPageControl9";
    this.ultraTabPageControl9.Size = new System.Drawing.Size(1193, 751);
    // panel6
    this.panel6.BackColor = System.Drawing.Color.Gainsboro;
    this.panel6.Controls.Add(this.label300);
    this.panel6.Controls.Add(this.label_H06260_T_6_18_1);
    this.panel6.Controls.Add(this.label_H06260_T_6_18_2);
    this.panel6.Controls.Add(this.label278);
    this.panel6.Controls.Add(this.label_H06260_T_6_18_3);
    this.panel6.Controls.Add(this.label282);
    this.panel6.Controls.Add(this.label284);
    this.panel6.Controls.Add(this.label286);
    this.panel6.Controls.Add(this.label287);
    this.panel6.Controls.Add(this.label_H06260_T_6_17_1);
    this.panel6.Controls.Add(this.label_H06260_T_6_17_2);
    this.panel6.Controls.Add(this.label293);
    this.panel6.Controls.Add(this.label_H06260_T_6_17_3);
    this.panel6.Controls.Add(this.label295);
    this.panel6.Controls.Add(this.label296);
    this.panel6.Controls.Add(this.label297);
    this.panel6.Controls.Add(this.label298);
    this.panel6.Controls.Add(this.label299);
    this.panel6.Controls.Add(this.label_H06260_T_6_16_1);
    this.panel6.Controls.Add(this.label_H06260_T_6_16_2);
    this.panel6.Controls.Add(this.label40);
    this.panel6.Controls.Add(this.label_H06260_T_6_16_3);
    this.panel6.Controls.Add(this.label49);
    this.panel6.Controls.Add(this.label60);
    this.panel6.Controls.Add(this.label63);
    this.panel6.Controls.Add(this.label82);
    this.panel6.Controls.Add(this.label_H06260_T_6_15_1);
    this.panel6.Controls.Add(this.label_H06260_T_6_15_2);
    this.panel6.Controls.Add(this.label96);
    this.panel6.Controls.Add(this.label101);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_4_);
    this.panel6.Controls.Add(this.label_H06260_T_6_15_3);
    this.panel6.Controls.Add(this.label122);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_22_);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_18_);
    this.panel6.Controls.Add(this.label129);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_3_);
    this.panel6.Controls.Add(this.label139);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_14_);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_10_);
    this.panel6.Controls.Add(this.label163);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_2_);
    this.panel6.Controls.Add(this.label172);
    this.panel6.Controls.Add(this.label175);
    this.panel6.Controls.Add(this.label203);
    this.panel6.Controls.Add(this.label217);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_6_);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_2_);
    this.panel6.Controls.Add(this.label250);
    this.panel6.Controls.Add(this.label254);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_1_);
    this.panel6.Controls.Add(this.label26);
    this.panel6.Controls.Add(this.label_H06260_T_6_8_1);
    this.panel6.Controls.Add(this.label_H06260_T_6_8_2);
    this.panel6.Controls.Add(this.label64);
    this.panel6.Controls.Add(this.label_H06260_T_6_8_3);
    this.panel6.Controls.Add(this.label67);
    this.panel6.Controls.Add(this.label68);
    this.panel6.Controls.Add(this.label69);
    this.panel6.Controls.Add(this.label70);
    this.panel6.Controls.Add(this.label_H06260_T_6_7_1);
    this.panel6.Controls.Add(this.label_H06260_T_6_7_2);
    this.panel6.Controls.Add(this.label53);
    this.panel6.Controls.Add(this.label62);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_4);
    this.panel6.Controls.Add(this.label_H06260_T_6_7_3);
    this.panel6.Controls.Add(this.label91);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_22);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_18);
    this.panel6.Controls.Add(this.label103);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_3);
    this.panel6.Controls.Add(this.label112);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_14);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_10);
    this.panel6.Controls.Add(this.label141);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_2);
    this.panel6.Controls.Add(this.label143);
    this.panel6.Controls.Add(this.label144);
    this.panel6.Controls.Add(this.label148);
    this.panel6.Controls.Add(this.label149);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_6);
    this.panel6.Controls.Add(this.label_H06260_T_6_6_2);
    this.panel6.Controls.Add(this.label160);
    this.panel6.Controls.Add(this.label161);
    this.panel6.Controls.Add(this.label_H06260_T_6_5_1);
    this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
    this.panel6.Location = new System.Drawing.Point(0, 0);
    this.panel6.Name = "panel6";
    this.panel6.Size = new System.Drawing.Size(1193, 751);
    this.panel6.TabIndex = 1;
    // label300
    this.label300.AutoSize = true;
    this.label300.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.label300.Location = new System.Drawing.Point(464, 10);
    this.label300.Name = "label300";
    this.label300.Size = new System.Drawing.Size(288, 13);
    this.label300.TabIndex = 401;
    this.label300.Text = "○認定年月日が令和6年4月1日以後である場合";
    // label_H06260_T_6_18_1
    this.label_H06260_T_6_18_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_18_1.Location = new System.Drawing.Point(952, 118);
    this.label_H06260_T_6_18_1.Name = "label_H06260_T_6_18_1";
    this.label_H06260_T_6_18_1.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_18_1.TabIndex = 400;
    this.label_H06260_T_6_18_1.Text = "1,234,567";
    this.label_H06260_T_6_18_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06260_T_6_18_2
    this.label_H06260_T_6_18_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_18_2.Location = new System.Drawing.Point(952, 167);
    this.label_H06260_T_6_18_2.Name = "label_H06260_T_6_18_2";
    this.label_H06260_T_6_18_2.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_18_2.TabIndex = 399;
    this.label_H06260_T_6_18_2.Text = "1,234,567";
    this.label_H06260_T_6_18_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label278
    this.label278.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label278.Location = new System.Drawing.Point(947, 241);
    this.label278.Name = "label278";
    this.label278.Size = new System.Drawing.Size(92, 50);
    this.label278.TabIndex = 398;
    this.label278.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_18_3
    this.label_H06260_T_6_18_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_18_3.Location = new System.Drawing.Point(952, 216);
    this.label_H06260_T_6_18_3.Name = "label_H06260_T_6_18_3";
    this.label_H06260_T_6_18_3.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_18_3.TabIndex = 397;
    this.label_H06260_T_6_18_3.Text = "1,234,567";
    this.label_H06260_T_6_18_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label282
    this.label282.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label282.Location = new System.Drawing.Point(947, 192);
    this.label282.Name = "label282";
    this.label282.Size = new System.Drawing.Size(92, 50);
    this.label282.TabIndex = 396;
    this.label282.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label284
    this.label284.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label284.Location = new System.Drawing.Point(947, 143);
    this.label284.Name = "label284";
    this.label284.Size = new System.Drawing.Size(92, 50);
    this.label284.TabIndex = 395;
    this.label284.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label286
    this.label286.BackColor = System.Drawing.Color.Navy;
    this.label286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label286.ForeColor = System.Drawing.Color.White;
    this.label286.Location = new System.Drawing.Point(947, 64);
    this.label286.Name = "label286";
    this.label286.Size = new System.Drawing.Size(92, 31);
    this.label286.TabIndex = 394;
    this.label286.Text = "内書";
    this.label286.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label287
    this.label287.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label287.Location = new System.Drawing.Point(947, 94);
    this.label287.Name = "label287";
    this.label287.Size = new System.Drawing.Size(92, 50);
    this.label287.TabIndex = 393;
    this.label287.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_17_1
    this.label_H06260_T_6_17_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_17_1.Location = new System.Drawing.Point(861, 118);
    this.label_H06260_T_6_17_1.Name = "label_H06260_T_6_17_1";
    this.label_H06260_T_6_17_1.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_17_1.TabIndex = 392;
    this.label_H06260_T_6_17_1.Text = "1,234,567";
    this.label_H06260_T_6_17_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06260_T_6_17_2
    this.label_H06260_T_6_17_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_17_2.Location = new System.Drawing.Point(861, 167);
    this.label_H06260_T_6_17_2.Name = "label_H06260_T_6_17_2";
    this.label_H06260_T_6_17_2.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_17_2.TabIndex = 391;
    this.label_H06260_T_6_17_2.Text = "1,234,567";
    this.label_H06260_T_6_17_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label293
    this.label293.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label293.Location = new System.Drawing.Point(856, 241);
    this.label293.Name = "label293";
    this.label293.Size = new System.Drawing.Size(92, 50);
    this.label293.TabIndex = 390;
    this.label293.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_17_3
    this.label_H06260_T_6_17_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_17_3.Location = new System.Drawing.Point(861, 216);
    this.label_H06260_T_6_17_3.Name = "label_H06260_T_6_17_3";
    this.label_H06260_T_6_17_3.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_17_3.TabIndex = 389;
    this.label_H06260_T_6_17_3.Text = "1,234,567";
    this.label_H06260_T_6_17_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label295
    this.label295.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label295.Location = new System.Drawing.Point(856, 192);
    this.label295.Name = "label295";
    this.label295.Size = new System.Drawing.Size(92, 50);
    this.label295.TabIndex = 388;
    this.label295.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label296
    this.label296.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label296.Location = new System.Drawing.Point(856, 143);
    this.label296.Name = "label296";
    this.label296.Size = new System.Drawing.Size(92, 50);
    this.label296.TabIndex = 387;
    this.label296.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label297
    this.label297.BackColor = System.Drawing.Color.Navy;
    this.label297.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label297.ForeColor = System.Drawing.Color.White;
    this.label297.Location = new System.Drawing.Point(856, 64);
    this.label297.Name = "label297";
    this.label297.Size = new System.Drawing.Size(92, 31);
    this.label297.TabIndex = 386;
    this.label297.Text = "本書";
    this.label297.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label298
    this.label298.BackColor = System.Drawing.Color.Navy;
    this.label298.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label298.ForeColor = System.Drawing.Color.White;
    this.label298.Location = new System.Drawing.Point(856, 34);
    this.label298.Name = "label298";
    this.label298.Size = new System.Drawing.Size(183, 31);
    this.label298.TabIndex = 385;
    this.label298.Text = "基準雇用者数";
    this.label298.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label299
    this.label299.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label299.Location = new System.Drawing.Point(856, 94);
    this.label299.Name = "label299";
    this.label299.Size = new System.Drawing.Size(92, 50);
    this.label299.TabIndex = 384;
    this.label299.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_16_1
    this.label_H06260_T_6_16_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_16_1.Location = new System.Drawing.Point(770, 118);
    this.label_H06260_T_6_16_1.Name = "label_H06260_T_6_16_1";
    this.label_H06260_T_6_16_1.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_16_1.TabIndex = 383;
    this.label_H06260_T_6_16_1.Text = "1,234,567";
    this.label_H06260_T_6_16_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06260_T_6_16_2
    this.label_H06260_T_6_16_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_16_2.Location = new System.Drawing.Point(770, 167);
    this.label_H06260_T_6_16_2.Name = "label_H06260_T_6_16_2";
    this.label_H06260_T_6_16_2.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_16_2.TabIndex = 382;
    this.label_H06260_T_6_16_2.Text = "1,234,567";
    this.label_H06260_T_6_16_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label40
    this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label40.Location = new System.Drawing.Point(765, 241);
    this.label40.Name = "label40";
    this.label40.Size = new System.Drawing.Size(92, 50);
    this.label40.TabIndex = 381;
    this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_16_3
    this.label_H06260_T_6_16_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_16_3.Location = new System.Drawing.Point(770, 216);
    this.label_H06260_T_6_16_3.Name = "label_H06260_T_6_16_3";
    this.label_H06260_T_6_16_3.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_16_3.TabIndex = 380;
    this.label_H06260_T_6_16_3.Text = "1,234,567";
    this.label_H06260_T_6_16_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label49
    this.label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label49.Location = new System.Drawing.Point(765, 192);
    this.label49.Name = "label49";
    this.label49.Size = new System.Drawing.Size(92, 50);
    this.label49.TabIndex = 379;
    this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label60
    this.label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label60.Location = new System.Drawing.Point(765, 143);
    this.label60.Name = "label60";
    this.label60.Size = new System.Drawing.Size(92, 50);
    this.label60.TabIndex = 378;
    this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label63
    this.label63.BackColor = System.Drawing.Color.Navy;
    this.label63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label63.ForeColor = System.Drawing.Color.White;
    this.label63.Location = new System.Drawing.Point(765, 64);
    this.label63.Name = "label63";
    this.label63.Size = new System.Drawing.Size(92, 31);
    this.label63.TabIndex = 377;
    this.label63.Text = "内書";
    this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label82
    this.label82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label82.Location = new System.Drawing.Point(765, 94);
    this.label82.Name = "label82";
    this.label82.Size = new System.Drawing.Size(92, 50);
    this.label82.TabIndex = 376;
    this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_15_1
    this.label_H06260_T_6_15_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_15_1.Location = new System.Drawing.Point(679, 118);
    this.label_H06260_T_6_15_1.Name = "label_H06260_T_6_15_1";
    this.label_H06260_T_6_15_1.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_15_1.TabIndex = 375;
    this.label_H06260_T_6_15_1.Text = "1,234,567";
    this.label_H06260_T_6_15_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06260_T_6_15_2
    this.label_H06260_T_6_15_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_15_2.Location = new System.Drawing.Point(679, 167);
    this.label_H06260_T_6_15_2.Name = "label_H06260_T_6_15_2";
    this.label_H06260_T_6_15_2.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_15_2.TabIndex = 374;
    this.label_H06260_T_6_15_2.Text = "1,234,567";
    this.label_H06260_T_6_15_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label96
    this.label96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label96.Location = new System.Drawing.Point(674, 241);
    this.label96.Name = "label96";
    this.label96.Size = new System.Drawing.Size(92, 50);
    this.label96.TabIndex = 373;
    this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label101
    this.label101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label101.Location = new System.Drawing.Point(540, 241);
    this.label101.Name = "label101";
    this.label101.Size = new System.Drawing.Size(135, 50);
    this.label101.TabIndex = 372;
    this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_5_4_
    this.label_H06260_T_6_5_4_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06260_T_6_5_4_.Location = new System.Drawing.Point(465, 241);
    this.label_H06260_T_6_5_4_.Name = "label_H06260_T_6_5_4_";
    this.label_H06260_T_6_5_4_.Size = new System.Drawing.Size(76, 50);
    this.label_H06260_T_6_5_4_.TabIndex = 371;
    this.label_H06260_T_6_5_4_.Text = "1";
    this.label_H06260_T_6_5_4_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_15_3
    this.label_H06260_T_6_15_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_15_3.Location = new System.Drawing.Point(679, 216);
    this.label_H06260_T_6_15_3.Name = "label_H06260_T_6_15_3";
    this.label_H06260_T_6_15_3.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_15_3.TabIndex = 370;
    this.label_H06260_T_6_15_3.Text = "1,234,567";
    this.label_H06260_T_6_15_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label122
    this.label122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label122.Location = new System.Drawing.Point(674, 192);
    this.label122.Name = "label122";
    this.label122.Size = new System.Drawing.Size(92, 50);
    this.label122.TabIndex = 369;
    this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_6_22_
    this.label_H06260_T_6_6_22_.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_6_22_.Location = new System.Drawing.Point(541, 218);
    this.label_H06260_T_6_6_22_.Name = "label_H06260_T_6_6_22_";
    this.label_H06260_T_6_6_22_.Size = new System.Drawing.Size(133, 23);
    this.label_H06260_T_6_6_22_.TabIndex = 368;
    this.label_H06260_T_6_6_22_.Text = "GGYY ・ MM ・ DD";
    this.label_H06260_T_6_6_22_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_6_18_
    this.label_H06260_T_6_6_18_.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_6_18_.Location = new System.Drawing.Point(541, 193);
    this.label_H06260_T_6_6_18_.Name = "label_H06260_T_6_6_18_";
    this.label_H06260_T_6_6_18_.Size = new System.Drawing.Size(133, 23);
    this.label_H06260_T_6_6_18_.TabIndex = 366;
    this.label_H06260_T_6_6_18_.Text = "GGYY ・ MM ・ DD";
    this.label_H06260_T_6_6_18_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label129
    this.label129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label129.Location = new System.Drawing.Point(540, 192);
    this.label129.Name = "label129";
    this.label129.Size = new System.Drawing.Size(135, 50);
    this.label129.TabIndex = 367;
    this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_5_3_
    this.label_H06260_T_6_5_3_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06260_T_6_5_3_.Location = new System.Drawing.Point(465, 192);
    this.label_H06260_T_6_5_3_.Name = "label_H06260_T_6_5_3_";
    this.label_H06260_T_6_5_3_.Size = new System.Drawing.Size(76, 50);
    this.label_H06260_T_6_5_3_.TabIndex = 365;
    this.label_H06260_T_6_5_3_.Text = "1";
    this.label_H06260_T_6_5_3_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label139
    this.label139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label139.Location = new System.Drawing.Point(674, 143);
    this.label139.Name = "label139";
    this.label139.Size = new System.Drawing.Size(92, 50);
    this.label139.TabIndex = 364;
    this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_6_14_
    this.label_H06260_T_6_6_14_.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_6_14_.Location = new System.Drawing.Point(541, 169);
    this.label_H06260_T_6_6_14_.Name = "label_H06260_T_6_6_14_";
    this.label_H06260_T_6_6_14_.Size = new System.Drawing.Size(133, 23);
    this.label_H06260_T_6_6_14_.TabIndex = 363;
    this.label_H06260_T_6_6_14_.Text = "GGYY ・ MM ・ DD";
    this.label_H06260_T_6_6_14_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_6_10_
    this.label_H06260_T_6_6_10_.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_6_10_.Location = new System.Drawing.Point(541, 144);
    this.label_H06260_T_6_6_10_.Name = "label_H06260_T_6_6_10_";
    this.label_H06260_T_6_6_10_.Size = new System.Drawing.Size(133, 23);
    this.label_H06260_T_6_6_10_.TabIndex = 361;
    this.label_H06260_T_6_6_10_.Text = "GGYY ・ MM ・ DD";
    this.label_H06260_T_6_6_10_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label163
    this.label163.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label163.Location = new System.Drawing.Point(540, 143);
    this.label163.Name = "label163";
    this.label163.Size = new System.Drawing.Size(135, 50);
    this.label163.TabIndex = 362;
    this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_5_2_
    this.label_H06260_T_6_5_2_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06260_T_6_5_2_.Location = new System.Drawing.Point(465, 143);
    this.label_H06260_T_6_5_2_.Name = "label_H06260_T_6_5_2_";
    this.label_H06260_T_6_5_2_.Size = new System.Drawing.Size(76, 50);
    this.label_H06260_T_6_5_2_.TabIndex = 360;
    this.label_H06260_T_6_5_2_.Text = "1";
    this.label_H06260_T_6_5_2_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label172
    this.label172.BackColor = System.Drawing.Color.Navy;
    this.label172.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label172.ForeColor = System.Drawing.Color.White;
    this.label172.Location = new System.Drawing.Point(674, 64);
    this.label172.Name = "label172";
    this.label172.Size = new System.Drawing.Size(92, 31);
    this.label172.TabIndex = 359;
    this.label172.Text = "本書";
    this.label172.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label175
    this.label175.BackColor = System.Drawing.Color.Navy;
    this.label175.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label175.ForeColor = System.Drawing.Color.White;
    this.label175.Location = new System.Drawing.Point(674, 34);
    this.label175.Name = "label175";
    this.label175.Size = new System.Drawing.Size(183, 31);
    this.label175.TabIndex = 358;
    this.label175.Text = "基準雇用者数";
    this.label175.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label203
    this.label203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label203.Location = new System.Drawing.Point(674, 94);
    this.label203.Name = "label203";
    this.label203.Size = new System.Drawing.Size(92, 50);
    this.label203.TabIndex = 357;
    this.label203.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label217
    this.label217.BackColor = System.Drawing.Color.Navy;
    this.label217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label217.ForeColor = System.Drawing.Color.White;
    this.label217.Location = new System.Drawing.Point(540, 34);
    this.label217.Name = "label217";
    this.label217.Size = new System.Drawing.Size(135, 61);
    this.label217.TabIndex = 356;
    this.label217.Text = "事業年度";
    this.label217.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_6_6_
    this.label_H06260_T_6_6_6_.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_6_6_.Location = new System.Drawing.Point(541, 120);
    this.label_H06260_T_6_6_6_.Name = "label_H06260_T_6_6_6_";
    this.label_H06260_T_6_6_6_.Size = new System.Drawing.Size(133, 23);
    this.label_H06260_T_6_6_6_.TabIndex = 355;
    this.label_H06260_T_6_6_6_.Text = "GGYY ・ MM ・ DD";
    this.label_H06260_T_6_6_6_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_6_2_
    this.label_H06260_T_6_6_2_.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_6_2_.Location = new System.Drawing.Point(541, 95);
    this.label_H06260_T_6_6_2_.Name = "label_H06260_T_6_6_2_";
    this.label_H06260_T_6_6_2_.Size = new System.Drawing.Size(133, 23);
    this.label_H06260_T_6_6_2_.TabIndex = 353;
    this.label_H06260_T_6_6_2_.Text = "GGYY ・ MM ・ DD";
    this.label_H06260_T_6_6_2_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label250
    this.label250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label250.Location = new System.Drawing.Point(540, 94);
    this.label250.Name = "label250";
    this.label250.Size = new System.Drawing.Size(135, 50);
    this.label250.TabIndex = 354;
    this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label254
    this.label254.BackColor = System.Drawing.Color.Navy;
    this.label254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label254.ForeColor = System.Drawing.Color.White;
    this.label254.Location = new System.Drawing.Point(465, 34);
    this.label254.Name = "label254";
    this.label254.Size = new System.Drawing.Size(76, 61);
    this.label254.TabIndex = 351;
    this.label254.Text = "繰越行";
    this.label254.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_5_1_
    this.label_H06260_T_6_5_1_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06260_T_6_5_1_.Location = new System.Drawing.Point(465, 94);
    this.label_H06260_T_6_5_1_.Name = "label_H06260_T_6_5_1_";
    this.label_H06260_T_6_5_1_.Size = new System.Drawing.Size(76, 50);
    this.label_H06260_T_6_5_1_.TabIndex = 352;
    this.label_H06260_T_6_5_1_.Text = "1";
    this.label_H06260_T_6_5_1_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label26
    this.label26.AutoSize = true;
    this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.label26.Location = new System.Drawing.Point(24, 10);
    this.label26.Name = "label26";
    this.label26.Size = new System.Drawing.Size(296, 13);
    this.label26.TabIndex = 350;
    this.label26.Text = "○認定年月日が令和6年3月31日以前である場合";
    // label_H06260_T_6_8_1
    this.label_H06260_T_6_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_8_1.Location = new System.Drawing.Point(331, 118);
    this.label_H06260_T_6_8_1.Name = "label_H06260_T_6_8_1";
    this.label_H06260_T_6_8_1.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_8_1.TabIndex = 234;
    this.label_H06260_T_6_8_1.Text = "1,234,567";
    this.label_H06260_T_6_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06260_T_6_8_2
    this.label_H06260_T_6_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_8_2.Location = new System.Drawing.Point(331, 167);
    this.label_H06260_T_6_8_2.Name = "label_H06260_T_6_8_2";
    this.label_H06260_T_6_8_2.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_8_2.TabIndex = 233;
    this.label_H06260_T_6_8_2.Text = "1,234,567";
    this.label_H06260_T_6_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label64
    this.label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label64.Location = new System.Drawing.Point(326, 241);
    this.label64.Name = "label64";
    this.label64.Size = new System.Drawing.Size(92, 50);
    this.label64.TabIndex = 232;
    this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_8_3
    this.label_H06260_T_6_8_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_8_3.Location = new System.Drawing.Point(331, 216);
    this.label_H06260_T_6_8_3.Name = "label_H06260_T_6_8_3";
    this.label_H06260_T_6_8_3.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_8_3.TabIndex = 231;
    this.label_H06260_T_6_8_3.Text = "1,234,567";
    this.label_H06260_T_6_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label67
    this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label67.Location = new System.Drawing.Point(326, 192);
    this.label67.Name = "label67";
    this.label67.Size = new System.Drawing.Size(92, 50);
    this.label67.TabIndex = 230;
    this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label68
    this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label68.Location = new System.Drawing.Point(326, 143);
    this.label68.Name = "label68";
    this.label68.Size = new System.Drawing.Size(92, 50);
    this.label68.TabIndex = 229;
    this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label69
    this.label69.BackColor = System.Drawing.Color.Navy;
    this.label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label69.ForeColor = System.Drawing.Color.White;
    this.label69.Location = new System.Drawing.Point(326, 64);
    this.label69.Name = "label69";
    this.label69.Size = new System.Drawing.Size(92, 31);
    this.label69.TabIndex = 228;
    this.label69.Text = "内書";
    this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label70
    this.label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label70.Location = new System.Drawing.Point(326, 94);
    this.label70.Name = "label70";
    this.label70.Size = new System.Drawing.Size(92, 50);
    this.label70.TabIndex = 227;
    this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_7_1
    this.label_H06260_T_6_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_7_1.Location = new System.Drawing.Point(240, 118);
    this.label_H06260_T_6_7_1.Name = "label_H06260_T_6_7_1";
    this.label_H06260_T_6_7_1.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_7_1.TabIndex = 226;
    this.label_H06260_T_6_7_1.Text = "1,234,567";
    this.label_H06260_T_6_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label_H06260_T_6_7_2
    this.label_H06260_T_6_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_7_2.Location = new System.Drawing.Point(240, 167);
    this.label_H06260_T_6_7_2.Name = "label_H06260_T_6_7_2";
    this.label_H06260_T_6_7_2.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_7_2.TabIndex = 225;
    this.label_H06260_T_6_7_2.Text = "1,234,567";
    this.label_H06260_T_6_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label53
    this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label53.Location = new System.Drawing.Point(235, 241);
    this.label53.Name = "label53";
    this.label53.Size = new System.Drawing.Size(92, 50);
    this.label53.TabIndex = 223;
    this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label62
    this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label62.Location = new System.Drawing.Point(101, 241);
    this.label62.Name = "label62";
    this.label62.Size = new System.Drawing.Size(135, 50);
    this.label62.TabIndex = 222;
    this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_5_4
    this.label_H06260_T_6_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label_H06260_T_6_5_4.Location = new System.Drawing.Point(26, 241);
    this.label_H06260_T_6_5_4.Name = "label_H06260_T_6_5_4";
    this.label_H06260_T_6_5_4.Size = new System.Drawing.Size(76, 50);
    this.label_H06260_T_6_5_4.TabIndex = 221;
    this.label_H06260_T_6_5_4.Text = "1";
    this.label_H06260_T_6_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_7_3
    this.label_H06260_T_6_7_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_7_3.Location = new System.Drawing.Point(240, 216);
    this.label_H06260_T_6_7_3.Name = "label_H06260_T_6_7_3";
    this.label_H06260_T_6_7_3.Size = new System.Drawing.Size(78, 22);
    this.label_H06260_T_6_7_3.TabIndex = 202;
    this.label_H06260_T_6_7_3.Text = "1,234,567";
    this.label_H06260_T_6_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // label91
    this.label91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.label91.Location = new System.Drawing.Point(235, 192);
    this.label91.Name = "label91";
    this.label91.Size = new System.Drawing.Size(92, 50);
    this.label91.TabIndex = 201;
    this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // label_H06260_T_6_6_22
    this.label_H06260_T_6_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.label_H06260_T_6_6_22.Location = new System.Drawing.Point(102, 218);
    this.label_H06260_T_6_6_22.Name = "label_H06260_T_6_6_22";
    this.label_H06260_T_6_6_22.Size = new System.Drawing.Size(133, 23);
    this.label_H06260_T_6_6_22.TabIndex = 196;
    this.label_H06260_T_6_6_22.Text = "GGYY ・ MM ・ DD";
    }
  }
}
