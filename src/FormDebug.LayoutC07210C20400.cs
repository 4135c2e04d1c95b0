namespace Hand.Fendevio.Hojin37 {
    partial class FormDebug {
        private void InitializeComponentPart10() {
			this.label_C07210_T_2_11_6.Location = new System.Drawing.Point(599, 299);
			this.label_C07210_T_2_11_6.Name = "label_C07210_T_2_11_6";
			this.label_C07210_T_2_11_6.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_11_6.TabIndex = 202;
			this.label_C07210_T_2_11_6.Text = "-123,456,789,012";
			this.label_C07210_T_2_11_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_11_5
			// 
			this.label_C07210_T_2_11_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_11_5.Location = new System.Drawing.Point(599, 250);
			this.label_C07210_T_2_11_5.Name = "label_C07210_T_2_11_5";
			this.label_C07210_T_2_11_5.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_11_5.TabIndex = 201;
			this.label_C07210_T_2_11_5.Text = "-123,456,789,012";
			this.label_C07210_T_2_11_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_11_4
			// 
			this.label_C07210_T_2_11_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_11_4.Location = new System.Drawing.Point(599, 201);
			this.label_C07210_T_2_11_4.Name = "label_C07210_T_2_11_4";
			this.label_C07210_T_2_11_4.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_11_4.TabIndex = 200;
			this.label_C07210_T_2_11_4.Text = "-123,456,789,012";
			this.label_C07210_T_2_11_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_11_3
			// 
			this.label_C07210_T_2_11_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_11_3.Location = new System.Drawing.Point(599, 152);
			this.label_C07210_T_2_11_3.Name = "label_C07210_T_2_11_3";
			this.label_C07210_T_2_11_3.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_11_3.TabIndex = 199;
			this.label_C07210_T_2_11_3.Text = "-123,456,789,012";
			this.label_C07210_T_2_11_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_11_2
			// 
			this.label_C07210_T_2_11_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_11_2.Location = new System.Drawing.Point(599, 103);
			this.label_C07210_T_2_11_2.Name = "label_C07210_T_2_11_2";
			this.label_C07210_T_2_11_2.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_11_2.TabIndex = 198;
			this.label_C07210_T_2_11_2.Text = "-123,456,789,012";
			this.label_C07210_T_2_11_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_11_1
			// 
			this.label_C07210_T_2_11_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_11_1.Location = new System.Drawing.Point(599, 54);
			this.label_C07210_T_2_11_1.Name = "label_C07210_T_2_11_1";
			this.label_C07210_T_2_11_1.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_11_1.TabIndex = 197;
			this.label_C07210_T_2_11_1.Text = "-123,456,789,012";
			this.label_C07210_T_2_11_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_18
			// 
			this.label_C07210_T_2_10_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_18.Location = new System.Drawing.Point(469, 299);
			this.label_C07210_T_2_10_18.Name = "label_C07210_T_2_10_18";
			this.label_C07210_T_2_10_18.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_18.TabIndex = 196;
			this.label_C07210_T_2_10_18.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_15
			// 
			this.label_C07210_T_2_10_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_15.Location = new System.Drawing.Point(469, 250);
			this.label_C07210_T_2_10_15.Name = "label_C07210_T_2_10_15";
			this.label_C07210_T_2_10_15.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_15.TabIndex = 195;
			this.label_C07210_T_2_10_15.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_12
			// 
			this.label_C07210_T_2_10_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_12.Location = new System.Drawing.Point(469, 201);
			this.label_C07210_T_2_10_12.Name = "label_C07210_T_2_10_12";
			this.label_C07210_T_2_10_12.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_12.TabIndex = 194;
			this.label_C07210_T_2_10_12.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_9
			// 
			this.label_C07210_T_2_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_9.Location = new System.Drawing.Point(469, 152);
			this.label_C07210_T_2_10_9.Name = "label_C07210_T_2_10_9";
			this.label_C07210_T_2_10_9.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_9.TabIndex = 193;
			this.label_C07210_T_2_10_9.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_6
			// 
			this.label_C07210_T_2_10_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_6.Location = new System.Drawing.Point(469, 103);
			this.label_C07210_T_2_10_6.Name = "label_C07210_T_2_10_6";
			this.label_C07210_T_2_10_6.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_6.TabIndex = 192;
			this.label_C07210_T_2_10_6.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_3
			// 
			this.label_C07210_T_2_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_3.Location = new System.Drawing.Point(469, 54);
			this.label_C07210_T_2_10_3.Name = "label_C07210_T_2_10_3";
			this.label_C07210_T_2_10_3.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_3.TabIndex = 191;
			this.label_C07210_T_2_10_3.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_17
			// 
			this.label_C07210_T_2_10_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_17.Location = new System.Drawing.Point(339, 299);
			this.label_C07210_T_2_10_17.Name = "label_C07210_T_2_10_17";
			this.label_C07210_T_2_10_17.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_17.TabIndex = 190;
			this.label_C07210_T_2_10_17.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_14
			// 
			this.label_C07210_T_2_10_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_14.Location = new System.Drawing.Point(339, 250);
			this.label_C07210_T_2_10_14.Name = "label_C07210_T_2_10_14";
			this.label_C07210_T_2_10_14.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_14.TabIndex = 189;
			this.label_C07210_T_2_10_14.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_11
			// 
			this.label_C07210_T_2_10_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_11.Location = new System.Drawing.Point(339, 201);
			this.label_C07210_T_2_10_11.Name = "label_C07210_T_2_10_11";
			this.label_C07210_T_2_10_11.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_11.TabIndex = 188;
			this.label_C07210_T_2_10_11.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_8
			// 
			this.label_C07210_T_2_10_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_8.Location = new System.Drawing.Point(339, 152);
			this.label_C07210_T_2_10_8.Name = "label_C07210_T_2_10_8";
			this.label_C07210_T_2_10_8.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_8.TabIndex = 187;
			this.label_C07210_T_2_10_8.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_5
			// 
			this.label_C07210_T_2_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_5.Location = new System.Drawing.Point(339, 103);
			this.label_C07210_T_2_10_5.Name = "label_C07210_T_2_10_5";
			this.label_C07210_T_2_10_5.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_5.TabIndex = 186;
			this.label_C07210_T_2_10_5.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_10_2
			// 
			this.label_C07210_T_2_10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_2.Location = new System.Drawing.Point(339, 54);
			this.label_C07210_T_2_10_2.Name = "label_C07210_T_2_10_2";
			this.label_C07210_T_2_10_2.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_2.TabIndex = 185;
			this.label_C07210_T_2_10_2.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_8_6
			// 
			this.label_C07210_T_2_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_8_6.Location = new System.Drawing.Point(15, 348);
			this.label_C07210_T_2_8_6.Name = "label_C07210_T_2_8_6";
			this.label_C07210_T_2_8_6.Size = new System.Drawing.Size(65, 50);
			this.label_C07210_T_2_8_6.TabIndex = 182;
			this.label_C07210_T_2_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_57
			// 
			this.label_C07210_T_2_9_57.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_57.Location = new System.Drawing.Point(80, 325);
			this.label_C07210_T_2_9_57.Name = "label_C07210_T_2_9_57";
			this.label_C07210_T_2_9_57.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_57.TabIndex = 181;
			this.label_C07210_T_2_9_57.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_52
			// 
			this.label_C07210_T_2_9_52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_52.Location = new System.Drawing.Point(80, 300);
			this.label_C07210_T_2_9_52.Name = "label_C07210_T_2_9_52";
			this.label_C07210_T_2_9_52.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_52.TabIndex = 180;
			this.label_C07210_T_2_9_52.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_10_16
			// 
			this.label_C07210_T_2_10_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_16.Location = new System.Drawing.Point(209, 299);
			this.label_C07210_T_2_10_16.Name = "label_C07210_T_2_10_16";
			this.label_C07210_T_2_10_16.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_16.TabIndex = 179;
			this.label_C07210_T_2_10_16.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label48
			// 
			this.label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label48.Location = new System.Drawing.Point(79, 299);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(131, 50);
			this.label48.TabIndex = 178;
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_8_5
			// 
			this.label_C07210_T_2_8_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_8_5.Location = new System.Drawing.Point(15, 299);
			this.label_C07210_T_2_8_5.Name = "label_C07210_T_2_8_5";
			this.label_C07210_T_2_8_5.Size = new System.Drawing.Size(65, 50);
			this.label_C07210_T_2_8_5.TabIndex = 177;
			this.label_C07210_T_2_8_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_47
			// 
			this.label_C07210_T_2_9_47.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_47.Location = new System.Drawing.Point(80, 276);
			this.label_C07210_T_2_9_47.Name = "label_C07210_T_2_9_47";
			this.label_C07210_T_2_9_47.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_47.TabIndex = 176;
			this.label_C07210_T_2_9_47.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_42
			// 
			this.label_C07210_T_2_9_42.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_42.Location = new System.Drawing.Point(80, 251);
			this.label_C07210_T_2_9_42.Name = "label_C07210_T_2_9_42";
			this.label_C07210_T_2_9_42.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_42.TabIndex = 175;
			this.label_C07210_T_2_9_42.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_10_13
			// 
			this.label_C07210_T_2_10_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_13.Location = new System.Drawing.Point(209, 250);
			this.label_C07210_T_2_10_13.Name = "label_C07210_T_2_10_13";
			this.label_C07210_T_2_10_13.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_13.TabIndex = 174;
			this.label_C07210_T_2_10_13.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label81
			// 
			this.label81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label81.Location = new System.Drawing.Point(79, 250);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(131, 50);
			this.label81.TabIndex = 173;
			this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_8_4
			// 
			this.label_C07210_T_2_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_8_4.Location = new System.Drawing.Point(15, 250);
			this.label_C07210_T_2_8_4.Name = "label_C07210_T_2_8_4";
			this.label_C07210_T_2_8_4.Size = new System.Drawing.Size(65, 50);
			this.label_C07210_T_2_8_4.TabIndex = 172;
			this.label_C07210_T_2_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_37
			// 
			this.label_C07210_T_2_9_37.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_37.Location = new System.Drawing.Point(80, 227);
			this.label_C07210_T_2_9_37.Name = "label_C07210_T_2_9_37";
			this.label_C07210_T_2_9_37.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_37.TabIndex = 171;
			this.label_C07210_T_2_9_37.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_32
			// 
			this.label_C07210_T_2_9_32.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_32.Location = new System.Drawing.Point(80, 202);
			this.label_C07210_T_2_9_32.Name = "label_C07210_T_2_9_32";
			this.label_C07210_T_2_9_32.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_32.TabIndex = 170;
			this.label_C07210_T_2_9_32.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_10_10
			// 
			this.label_C07210_T_2_10_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_10.Location = new System.Drawing.Point(209, 201);
			this.label_C07210_T_2_10_10.Name = "label_C07210_T_2_10_10";
			this.label_C07210_T_2_10_10.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_10.TabIndex = 169;
			this.label_C07210_T_2_10_10.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label89
			// 
			this.label89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label89.Location = new System.Drawing.Point(79, 201);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(131, 50);
			this.label89.TabIndex = 168;
			this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_8_3
			// 
			this.label_C07210_T_2_8_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_8_3.Location = new System.Drawing.Point(15, 201);
			this.label_C07210_T_2_8_3.Name = "label_C07210_T_2_8_3";
			this.label_C07210_T_2_8_3.Size = new System.Drawing.Size(65, 50);
			this.label_C07210_T_2_8_3.TabIndex = 167;
			this.label_C07210_T_2_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_27
			// 
			this.label_C07210_T_2_9_27.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_27.Location = new System.Drawing.Point(80, 178);
			this.label_C07210_T_2_9_27.Name = "label_C07210_T_2_9_27";
			this.label_C07210_T_2_9_27.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_27.TabIndex = 166;
			this.label_C07210_T_2_9_27.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_22
			// 
			this.label_C07210_T_2_9_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_22.Location = new System.Drawing.Point(80, 153);
			this.label_C07210_T_2_9_22.Name = "label_C07210_T_2_9_22";
			this.label_C07210_T_2_9_22.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_22.TabIndex = 165;
			this.label_C07210_T_2_9_22.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_10_7
			// 
			this.label_C07210_T_2_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_7.Location = new System.Drawing.Point(209, 152);
			this.label_C07210_T_2_10_7.Name = "label_C07210_T_2_10_7";
			this.label_C07210_T_2_10_7.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_7.TabIndex = 164;
			this.label_C07210_T_2_10_7.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label100
			// 
			this.label100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label100.Location = new System.Drawing.Point(79, 152);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(131, 50);
			this.label100.TabIndex = 163;
			this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_8_2
			// 
			this.label_C07210_T_2_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_8_2.Location = new System.Drawing.Point(15, 152);
			this.label_C07210_T_2_8_2.Name = "label_C07210_T_2_8_2";
			this.label_C07210_T_2_8_2.Size = new System.Drawing.Size(65, 50);
			this.label_C07210_T_2_8_2.TabIndex = 162;
			this.label_C07210_T_2_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_17
			// 
			this.label_C07210_T_2_9_17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_17.Location = new System.Drawing.Point(80, 129);
			this.label_C07210_T_2_9_17.Name = "label_C07210_T_2_9_17";
			this.label_C07210_T_2_9_17.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_17.TabIndex = 161;
			this.label_C07210_T_2_9_17.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_12
			// 
			this.label_C07210_T_2_9_12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_12.Location = new System.Drawing.Point(80, 104);
			this.label_C07210_T_2_9_12.Name = "label_C07210_T_2_9_12";
			this.label_C07210_T_2_9_12.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_12.TabIndex = 160;
			this.label_C07210_T_2_9_12.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_10_4
			// 
			this.label_C07210_T_2_10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_4.Location = new System.Drawing.Point(209, 103);
			this.label_C07210_T_2_10_4.Name = "label_C07210_T_2_10_4";
			this.label_C07210_T_2_10_4.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_4.TabIndex = 159;
			this.label_C07210_T_2_10_4.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C07210_T_2_9_7
			// 
			this.label_C07210_T_2_9_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_7.Location = new System.Drawing.Point(80, 80);
			this.label_C07210_T_2_9_7.Name = "label_C07210_T_2_9_7";
			this.label_C07210_T_2_9_7.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_7.TabIndex = 158;
			this.label_C07210_T_2_9_7.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_9_2
			// 
			this.label_C07210_T_2_9_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C07210_T_2_9_2.Location = new System.Drawing.Point(80, 55);
			this.label_C07210_T_2_9_2.Name = "label_C07210_T_2_9_2";
			this.label_C07210_T_2_9_2.Size = new System.Drawing.Size(129, 23);
			this.label_C07210_T_2_9_2.TabIndex = 156;
			this.label_C07210_T_2_9_2.Text = "GGYY ・ MM ・ DD";
			this.label_C07210_T_2_9_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label130
			// 
			this.label130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label130.Location = new System.Drawing.Point(79, 103);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(131, 50);
			this.label130.TabIndex = 157;
			this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_8_1
			// 
			this.label_C07210_T_2_8_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_8_1.Location = new System.Drawing.Point(15, 103);
			this.label_C07210_T_2_8_1.Name = "label_C07210_T_2_8_1";
			this.label_C07210_T_2_8_1.Size = new System.Drawing.Size(65, 50);
			this.label_C07210_T_2_8_1.TabIndex = 74;
			this.label_C07210_T_2_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label132
			// 
			this.label132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label132.Location = new System.Drawing.Point(79, 54);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(131, 50);
			this.label132.TabIndex = 71;
			this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label133
			// 
			this.label133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label133.Location = new System.Drawing.Point(209, 25);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(521, 30);
			this.label133.TabIndex = 70;
			this.label133.Text = "繰越後";
			this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C07210_T_2_10_1
			// 
			this.label_C07210_T_2_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C07210_T_2_10_1.Location = new System.Drawing.Point(209, 54);
			this.label_C07210_T_2_10_1.Name = "label_C07210_T_2_10_1";
			this.label_C07210_T_2_10_1.Size = new System.Drawing.Size(131, 50);
			this.label_C07210_T_2_10_1.TabIndex = 69;
			this.label_C07210_T_2_10_1.Text = "-123,456,789,012";
			this.label_C07210_T_2_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label135
			// 
			this.label135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label135.Location = new System.Drawing.Point(79, 25);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(131, 30);
			this.label135.TabIndex = 68;
			this.label135.Text = "事業年度";
			this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label136
			// 
			this.label136.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label136.Location = new System.Drawing.Point(15, 25);
			this.label136.Name = "label136";
			this.label136.Size = new System.Drawing.Size(65, 30);
			this.label136.TabIndex = 67;
			this.label136.Text = "繰越行";
			this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label137
			// 
			this.label137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label137.Location = new System.Drawing.Point(15, 54);
			this.label137.Name = "label137";
			this.label137.Size = new System.Drawing.Size(65, 50);
			this.label137.TabIndex = 72;
			this.label137.Text = "－";
			this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label138
			// 
			this.label138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label138.Location = new System.Drawing.Point(79, 348);
			this.label138.Name = "label138";
			this.label138.Size = new System.Drawing.Size(131, 50);
			this.label138.TabIndex = 183;
			this.label138.Text = "－";
			this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label145
			// 
			this.label145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label145.Location = new System.Drawing.Point(209, 348);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(521, 50);
			this.label145.TabIndex = 184;
			this.label145.Text = "－";
			this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// ultraTabPageControl16
			// 
			this.ultraTabPageControl16.Controls.Add(this.panelC20400);
			this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl16.Name = "ultraTabPageControl16";
			this.ultraTabPageControl16.Size = new System.Drawing.Size(1193, 751);
			// 
			// panelC20400
			// 
			this.panelC20400.BackColor = System.Drawing.Color.Gainsboro;
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_16);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_15);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_14);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_13);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_12);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_11);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_5_6);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_57);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_52);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_6);
			this.panelC20400.Controls.Add(this.label50);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_5_5);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_47);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_42);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_5);
			this.panelC20400.Controls.Add(this.label83);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_5_4);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_37);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_32);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_4);
			this.panelC20400.Controls.Add(this.label97);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_5_3);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_27);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_22);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_3);
			this.panelC20400.Controls.Add(this.label110);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_5_2);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_17);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_12);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_2);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_7);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_6_2);
			this.panelC20400.Controls.Add(this.label150);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_5_1);
			this.panelC20400.Controls.Add(this.label153);
			this.panelC20400.Controls.Add(this.label154);
			this.panelC20400.Controls.Add(this.label_C20400_T_2_7_1);
			this.panelC20400.Controls.Add(this.label156);
			this.panelC20400.Controls.Add(this.label157);
			this.panelC20400.Controls.Add(this.label158);
			this.panelC20400.Controls.Add(this.label159);
			this.panelC20400.Controls.Add(this.label162);
			this.panelC20400.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelC20400.Location = new System.Drawing.Point(0, 0);
			this.panelC20400.Name = "panelC20400";
			this.panelC20400.Size = new System.Drawing.Size(1193, 751);
			this.panelC20400.TabIndex = 1;
			// 
			// label_C20400_T_2_7_16
			// 
			this.label_C20400_T_2_7_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_16.Location = new System.Drawing.Point(209, 324);
			this.label_C20400_T_2_7_16.Name = "label_C20400_T_2_7_16";
			this.label_C20400_T_2_7_16.Size = new System.Drawing.Size(131, 25);
			this.label_C20400_T_2_7_16.TabIndex = 190;
			this.label_C20400_T_2_7_16.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C20400_T_2_7_15
			// 
			this.label_C20400_T_2_7_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_15.Location = new System.Drawing.Point(209, 275);
			this.label_C20400_T_2_7_15.Name = "label_C20400_T_2_7_15";
			this.label_C20400_T_2_7_15.Size = new System.Drawing.Size(131, 25);
			this.label_C20400_T_2_7_15.TabIndex = 189;
			this.label_C20400_T_2_7_15.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C20400_T_2_7_14
			// 
			this.label_C20400_T_2_7_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_14.Location = new System.Drawing.Point(209, 226);
			this.label_C20400_T_2_7_14.Name = "label_C20400_T_2_7_14";
			this.label_C20400_T_2_7_14.Size = new System.Drawing.Size(131, 25);
			this.label_C20400_T_2_7_14.TabIndex = 188;
			this.label_C20400_T_2_7_14.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C20400_T_2_7_13
			// 
			this.label_C20400_T_2_7_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_13.Location = new System.Drawing.Point(209, 177);
			this.label_C20400_T_2_7_13.Name = "label_C20400_T_2_7_13";
			this.label_C20400_T_2_7_13.Size = new System.Drawing.Size(131, 25);
			this.label_C20400_T_2_7_13.TabIndex = 187;
			this.label_C20400_T_2_7_13.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C20400_T_2_7_12
			// 
			this.label_C20400_T_2_7_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_12.Location = new System.Drawing.Point(209, 128);
			this.label_C20400_T_2_7_12.Name = "label_C20400_T_2_7_12";
			this.label_C20400_T_2_7_12.Size = new System.Drawing.Size(131, 25);
			this.label_C20400_T_2_7_12.TabIndex = 186;
			this.label_C20400_T_2_7_12.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C20400_T_2_7_11
			// 
			this.label_C20400_T_2_7_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_11.Location = new System.Drawing.Point(209, 79);
			this.label_C20400_T_2_7_11.Name = "label_C20400_T_2_7_11";
			this.label_C20400_T_2_7_11.Size = new System.Drawing.Size(131, 25);
			this.label_C20400_T_2_7_11.TabIndex = 185;
			this.label_C20400_T_2_7_11.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C20400_T_2_5_6
			// 
			this.label_C20400_T_2_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_5_6.Location = new System.Drawing.Point(15, 348);
			this.label_C20400_T_2_5_6.Name = "label_C20400_T_2_5_6";
			this.label_C20400_T_2_5_6.Size = new System.Drawing.Size(65, 50);
			this.label_C20400_T_2_5_6.TabIndex = 182;
			this.label_C20400_T_2_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_57
			// 
			this.label_C20400_T_2_6_57.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_57.Location = new System.Drawing.Point(80, 325);
			this.label_C20400_T_2_6_57.Name = "label_C20400_T_2_6_57";
			this.label_C20400_T_2_6_57.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_57.TabIndex = 181;
			this.label_C20400_T_2_6_57.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_52
			// 
			this.label_C20400_T_2_6_52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_52.Location = new System.Drawing.Point(80, 300);
			this.label_C20400_T_2_6_52.Name = "label_C20400_T_2_6_52";
			this.label_C20400_T_2_6_52.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_52.TabIndex = 180;
			this.label_C20400_T_2_6_52.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_7_6
			// 
			this.label_C20400_T_2_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_6.Location = new System.Drawing.Point(209, 299);
			this.label_C20400_T_2_7_6.Name = "label_C20400_T_2_7_6";
			this.label_C20400_T_2_7_6.Size = new System.Drawing.Size(131, 26);
			this.label_C20400_T_2_7_6.TabIndex = 179;
			this.label_C20400_T_2_7_6.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label50
			// 
			this.label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label50.Location = new System.Drawing.Point(79, 299);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(131, 50);
			this.label50.TabIndex = 178;
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_5_5
			// 
			this.label_C20400_T_2_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_5_5.Location = new System.Drawing.Point(15, 299);
			this.label_C20400_T_2_5_5.Name = "label_C20400_T_2_5_5";
			this.label_C20400_T_2_5_5.Size = new System.Drawing.Size(65, 50);
			this.label_C20400_T_2_5_5.TabIndex = 177;
			this.label_C20400_T_2_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_47
			// 
			this.label_C20400_T_2_6_47.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_47.Location = new System.Drawing.Point(80, 276);
			this.label_C20400_T_2_6_47.Name = "label_C20400_T_2_6_47";
			this.label_C20400_T_2_6_47.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_47.TabIndex = 176;
			this.label_C20400_T_2_6_47.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_42
			// 
			this.label_C20400_T_2_6_42.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_42.Location = new System.Drawing.Point(80, 251);
			this.label_C20400_T_2_6_42.Name = "label_C20400_T_2_6_42";
			this.label_C20400_T_2_6_42.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_42.TabIndex = 175;
			this.label_C20400_T_2_6_42.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_7_5
			// 
			this.label_C20400_T_2_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_5.Location = new System.Drawing.Point(209, 250);
			this.label_C20400_T_2_7_5.Name = "label_C20400_T_2_7_5";
			this.label_C20400_T_2_7_5.Size = new System.Drawing.Size(131, 26);
			this.label_C20400_T_2_7_5.TabIndex = 174;
			this.label_C20400_T_2_7_5.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label83
			// 
			this.label83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label83.Location = new System.Drawing.Point(79, 250);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(131, 50);
			this.label83.TabIndex = 173;
			this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_5_4
			// 
			this.label_C20400_T_2_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_5_4.Location = new System.Drawing.Point(15, 250);
			this.label_C20400_T_2_5_4.Name = "label_C20400_T_2_5_4";
			this.label_C20400_T_2_5_4.Size = new System.Drawing.Size(65, 50);
			this.label_C20400_T_2_5_4.TabIndex = 172;
			this.label_C20400_T_2_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_37
			// 
			this.label_C20400_T_2_6_37.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_37.Location = new System.Drawing.Point(80, 227);
			this.label_C20400_T_2_6_37.Name = "label_C20400_T_2_6_37";
			this.label_C20400_T_2_6_37.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_37.TabIndex = 171;
			this.label_C20400_T_2_6_37.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_32
			// 
			this.label_C20400_T_2_6_32.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_32.Location = new System.Drawing.Point(80, 202);
			this.label_C20400_T_2_6_32.Name = "label_C20400_T_2_6_32";
			this.label_C20400_T_2_6_32.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_32.TabIndex = 170;
			this.label_C20400_T_2_6_32.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_7_4
			// 
			this.label_C20400_T_2_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_4.Location = new System.Drawing.Point(209, 201);
			this.label_C20400_T_2_7_4.Name = "label_C20400_T_2_7_4";
			this.label_C20400_T_2_7_4.Size = new System.Drawing.Size(131, 26);
			this.label_C20400_T_2_7_4.TabIndex = 169;
			this.label_C20400_T_2_7_4.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label97
			// 
			this.label97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label97.Location = new System.Drawing.Point(79, 201);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(131, 50);
			this.label97.TabIndex = 168;
			this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_5_3
			// 
			this.label_C20400_T_2_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_5_3.Location = new System.Drawing.Point(15, 201);
			this.label_C20400_T_2_5_3.Name = "label_C20400_T_2_5_3";
			this.label_C20400_T_2_5_3.Size = new System.Drawing.Size(65, 50);
			this.label_C20400_T_2_5_3.TabIndex = 167;
			this.label_C20400_T_2_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_27
			// 
			this.label_C20400_T_2_6_27.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_27.Location = new System.Drawing.Point(80, 178);
			this.label_C20400_T_2_6_27.Name = "label_C20400_T_2_6_27";
			this.label_C20400_T_2_6_27.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_27.TabIndex = 166;
			this.label_C20400_T_2_6_27.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_22
			// 
			this.label_C20400_T_2_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_22.Location = new System.Drawing.Point(80, 153);
			this.label_C20400_T_2_6_22.Name = "label_C20400_T_2_6_22";
			this.label_C20400_T_2_6_22.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_22.TabIndex = 165;
			this.label_C20400_T_2_6_22.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_7_3
			// 
			this.label_C20400_T_2_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_3.Location = new System.Drawing.Point(209, 152);
			this.label_C20400_T_2_7_3.Name = "label_C20400_T_2_7_3";
			this.label_C20400_T_2_7_3.Size = new System.Drawing.Size(131, 26);
			this.label_C20400_T_2_7_3.TabIndex = 164;
			this.label_C20400_T_2_7_3.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label110
			// 
			this.label110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label110.Location = new System.Drawing.Point(79, 152);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(131, 50);
			this.label110.TabIndex = 163;
			this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_5_2
			// 
			this.label_C20400_T_2_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_5_2.Location = new System.Drawing.Point(15, 152);
			this.label_C20400_T_2_5_2.Name = "label_C20400_T_2_5_2";
			this.label_C20400_T_2_5_2.Size = new System.Drawing.Size(65, 50);
			this.label_C20400_T_2_5_2.TabIndex = 162;
			this.label_C20400_T_2_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_17
			// 
			this.label_C20400_T_2_6_17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_17.Location = new System.Drawing.Point(80, 129);
			this.label_C20400_T_2_6_17.Name = "label_C20400_T_2_6_17";
			this.label_C20400_T_2_6_17.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_17.TabIndex = 161;
			this.label_C20400_T_2_6_17.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_12
			// 
			this.label_C20400_T_2_6_12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_12.Location = new System.Drawing.Point(80, 104);
			this.label_C20400_T_2_6_12.Name = "label_C20400_T_2_6_12";
			this.label_C20400_T_2_6_12.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_12.TabIndex = 160;
			this.label_C20400_T_2_6_12.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_7_2
			// 
			this.label_C20400_T_2_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_2.Location = new System.Drawing.Point(209, 103);
			this.label_C20400_T_2_7_2.Name = "label_C20400_T_2_7_2";
			this.label_C20400_T_2_7_2.Size = new System.Drawing.Size(131, 26);
			this.label_C20400_T_2_7_2.TabIndex = 159;
			this.label_C20400_T_2_7_2.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_C20400_T_2_6_7
			// 
			this.label_C20400_T_2_6_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_7.Location = new System.Drawing.Point(80, 80);
			this.label_C20400_T_2_6_7.Name = "label_C20400_T_2_6_7";
			this.label_C20400_T_2_6_7.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_7.TabIndex = 158;
			this.label_C20400_T_2_6_7.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_6_2
			// 
			this.label_C20400_T_2_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_C20400_T_2_6_2.Location = new System.Drawing.Point(80, 55);
			this.label_C20400_T_2_6_2.Name = "label_C20400_T_2_6_2";
			this.label_C20400_T_2_6_2.Size = new System.Drawing.Size(129, 23);
			this.label_C20400_T_2_6_2.TabIndex = 156;
			this.label_C20400_T_2_6_2.Text = "GGYY ・ MM ・ DD";
			this.label_C20400_T_2_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label150
			// 
			this.label150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label150.Location = new System.Drawing.Point(79, 103);
			this.label150.Name = "label150";
			this.label150.Size = new System.Drawing.Size(131, 50);
			this.label150.TabIndex = 157;
			this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_5_1
			// 
			this.label_C20400_T_2_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_5_1.Location = new System.Drawing.Point(15, 103);
			this.label_C20400_T_2_5_1.Name = "label_C20400_T_2_5_1";
			this.label_C20400_T_2_5_1.Size = new System.Drawing.Size(65, 50);
			this.label_C20400_T_2_5_1.TabIndex = 74;
			this.label_C20400_T_2_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label153
			// 
			this.label153.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label153.Location = new System.Drawing.Point(79, 54);
			this.label153.Name = "label153";
			this.label153.Size = new System.Drawing.Size(131, 50);
			this.label153.TabIndex = 71;
			this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label154
			// 
			this.label154.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label154.Location = new System.Drawing.Point(209, 25);
			this.label154.Name = "label154";
			this.label154.Size = new System.Drawing.Size(131, 30);
			this.label154.TabIndex = 70;
			this.label154.Text = "繰越後";
			this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_C20400_T_2_7_1
			// 
			this.label_C20400_T_2_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_C20400_T_2_7_1.Location = new System.Drawing.Point(209, 54);
			this.label_C20400_T_2_7_1.Name = "label_C20400_T_2_7_1";
			this.label_C20400_T_2_7_1.Size = new System.Drawing.Size(131, 26);
			this.label_C20400_T_2_7_1.TabIndex = 69;
			this.label_C20400_T_2_7_1.Text = "-123,456,789,012";
			this.label_C20400_T_2_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label156
			// 
			this.label156.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label156.Location = new System.Drawing.Point(79, 25);
			this.label156.Name = "label156";
			this.label156.Size = new System.Drawing.Size(131, 30);
			this.label156.TabIndex = 68;
			this.label156.Text = "事業年度";
			this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label157
			// 
			this.label157.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label157.Location = new System.Drawing.Point(15, 25);
			this.label157.Name = "label157";
			this.label157.Size = new System.Drawing.Size(65, 30);
			this.label157.TabIndex = 67;
			this.label157.Text = "繰越行";
			this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label158
			// 
			this.label158.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label158.Location = new System.Drawing.Point(15, 54);
			this.label158.Name = "label158";
			this.label158.Size = new System.Drawing.Size(65, 50);
			this.label158.TabIndex = 72;
			this.label158.Text = "－";
			this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label159
			// 
			this.label159.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label159.Location = new System.Drawing.Point(79, 348);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(131, 50);
		}
    }
}
