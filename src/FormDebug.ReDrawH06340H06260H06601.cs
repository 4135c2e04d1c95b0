using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    /******************************************************************************/
    /// <summary>
    /// デバック用フォーム
    /// </summary> 
    /******************************************************************************/
    public partial class FormDebug : FormBase {

        /******************************************************************************/
        /// <summary>
		///     H06340 内容を反映させるルールを記述する
		///     エラーなどは 無視する
		/// </summary>
        /******************************************************************************/
        private void ReDrawH06340() {
            // Fills two faces, T_1 and T_2, that are laid out key for key alike. Each face has six
            // rows. Row r sets 5_r, two date labels, 7_r and 8_(2r), and a lone 5_7 closes the
            // face. Because of the empty catch, the order of the statements decides what is left
            // stale. If row 2 of face 1 throws, every later row and all of face 2 keep the text
            // from the previous redraw.
            try {
                // 1面(1:受取りの方法)
                this.label_H06340_T_1_5_1.Text = _dataManager["H06340_T_1_5_1"].C.ToString();                                           // 正・副表示
                this.label_H06340_T_1_6_2.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_101"].S, _dataManager["H06340_T_1_6_2"].I, _dataManager["H06340_T_1_6_3"].I, _dataManager["H06340_T_1_6_4"].I);
                this.label_H06340_T_1_6_6.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_102"].S, _dataManager["H06340_T_1_6_6"].I, _dataManager["H06340_T_1_6_7"].I, _dataManager["H06340_T_1_6_8"].I);
                // "#,0" has a group separator and no decimal placeholder. For a numeric value it
                // shows whole numbers with thousands separators, so 1234567 becomes "1,234,567"
                // and any fraction is rounded off. The 5_x and 8_x values use plain ToString
                // instead.
                this.label_H06340_T_1_7_1.Text = _dataManager["H06340_T_1_7_1"].C.ToString("#,0");                                       // 律　第三項(発送開始日数)
                // The 8_x index is twice the row number: row 1 writes 8_2, and row 6 writes 8_12.
                // Odd-numbered 8_x keys are never read in this method.
                this.label_H06340_T_1_8_2.Text = _dataManager["H06340_T_1_8_2"].C.ToString();                                           // 支給開始年月日 年座標

                this.label_H06340_T_1_5_2.Text = _dataManager["H06340_T_1_5_2"].C.ToString();
                // k=3 gives 4k-2 = 10, so the label is 6_10 and it reads 6_103, 6_10, 6_11 and
                // 6_12.
                this.label_H06340_T_1_6_10.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_103"].S, _dataManager["H06340_T_1_6_10"].I, _dataManager["H06340_T_1_6_11"].I, _dataManager["H06340_T_1_6_12"].I);
                this.label_H06340_T_1_6_14.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_104"].S, _dataManager["H06340_T_1_6_14"].I, _dataManager["H06340_T_1_6_15"].I, _dataManager["H06340_T_1_6_16"].I);
                // The count for row 2 is grouped with "#,0", the same as every 7_x in this method.
                this.label_H06340_T_1_7_2.Text = _dataManager["H06340_T_1_7_2"].C.ToString("#,0");                                       // 律　第四項(発送完了日数)
                this.label_H06340_T_1_8_4.Text = _dataManager["H06340_T_1_8_4"].C.ToString();                                           // 支給開始年月日 年座標

                this.label_H06340_T_1_5_3.Text = _dataManager["H06340_T_1_5_3"].C.ToString();
                this.label_H06340_T_1_6_18.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_105"].S, _dataManager["H06340_T_1_6_18"].I, _dataManager["H06340_T_1_6_19"].I, _dataManager["H06340_T_1_6_20"].I);
                this.label_H06340_T_1_6_22.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_106"].S, _dataManager["H06340_T_1_6_22"].I, _dataManager["H06340_T_1_6_23"].I, _dataManager["H06340_T_1_6_24"].I);
                this.label_H06340_T_1_7_3.Text = _dataManager["H06340_T_1_7_3"].C.ToString("#,0");                                       // 律　第五項(請求書送付日数)
                this.label_H06340_T_1_8_6.Text = _dataManager["H06340_T_1_8_6"].C.ToString();                                           // 支給開始年月日 年座標

                // Row 4 holds dates k=7 and k=8 (107 with 26 to 28, 108 with 30 to 32) and ends
                // with 8_8.
                this.label_H06340_T_1_5_4.Text = _dataManager["H06340_T_1_5_4"].C.ToString();
                this.label_H06340_T_1_6_26.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_107"].S, _dataManager["H06340_T_1_6_26"].I, _dataManager["H06340_T_1_6_27"].I, _dataManager["H06340_T_1_6_28"].I);
                this.label_H06340_T_1_6_30.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_108"].S, _dataManager["H06340_T_1_6_30"].I, _dataManager["H06340_T_1_6_31"].I, _dataManager["H06340_T_1_6_32"].I);
                this.label_H06340_T_1_7_4.Text = _dataManager["H06340_T_1_7_4"].C.ToString("#,0");                                       // 律　第六項(請求書送付日数)
                this.label_H06340_T_1_8_8.Text = _dataManager["H06340_T_1_8_8"].C.ToString();                                           // 支給開始年月日 年座標

                // Row 5 holds dates k=9 and k=10 (109 with 34 to 36, 110 with 38 to 40) and ends
                // with 8_10.
                this.label_H06340_T_1_5_5.Text = _dataManager["H06340_T_1_5_5"].C.ToString();
                this.label_H06340_T_1_6_34.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_109"].S, _dataManager["H06340_T_1_6_34"].I, _dataManager["H06340_T_1_6_35"].I, _dataManager["H06340_T_1_6_36"].I);
                this.label_H06340_T_1_6_38.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_110"].S, _dataManager["H06340_T_1_6_38"].I, _dataManager["H06340_T_1_6_39"].I, _dataManager["H06340_T_1_6_40"].I);
                this.label_H06340_T_1_7_5.Text = _dataManager["H06340_T_1_7_5"].C.ToString("#,0");                                       // 律　第七項(請求書送付日数)
                this.label_H06340_T_1_8_10.Text = _dataManager["H06340_T_1_8_10"].C.ToString();                                         // 支給開始年月日 年座標

                // Row 6 is the last full row. Its dates are k=11 (111 with 42 to 44) and k=12 (112
                // with 46 to 48), and it ends with 8_12.
                this.label_H06340_T_1_5_6.Text = _dataManager["H06340_T_1_5_6"].C.ToString();
                this.label_H06340_T_1_6_42.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_111"].S, _dataManager["H06340_T_1_6_42"].I, _dataManager["H06340_T_1_6_43"].I, _dataManager["H06340_T_1_6_44"].I);
                this.label_H06340_T_1_6_46.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_112"].S, _dataManager["H06340_T_1_6_46"].I, _dataManager["H06340_T_1_6_47"].I, _dataManager["H06340_T_1_6_48"].I);
                this.label_H06340_T_1_7_6.Text = _dataManager["H06340_T_1_7_6"].C.ToString("#,0");                                       // 律　第八項(請求書送付日数)
                this.label_H06340_T_1_8_12.Text = _dataManager["H06340_T_1_8_12"].C.ToString();                                         // 支給開始年月日 年座標

                // 5_7 has no dates or count after it, so on this face 5_x runs from 1 to 7 while
                // 7_x stops at 6.
                this.label_H06340_T_1_5_7.Text = _dataManager["H06340_T_1_5_7"].C.ToString();

                // 2面(2:支払を受ける金融機関)
                this.label_H06340_T_2_5_1.Text = _dataManager["H06340_T_2_5_1"].C.ToString();                                           // 正・副表示
                // Face 2 repeats face 1 with T_2 in place of T_1. It reads its own keys and writes
                // its own labels. The date pattern is unchanged: 2_6_101 with 2_6_2 to 2_6_4 goes
                // into label 2_6_2. The two blocks are kept parallel by hand, so a row added to
                // one face must be added to the other to keep them matching.
                this.label_H06340_T_2_6_2.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_101"].S, _dataManager["H06340_T_2_6_2"].I, _dataManager["H06340_T_2_6_3"].I, _dataManager["H06340_T_2_6_4"].I);
                this.label_H06340_T_2_6_6.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_102"].S, _dataManager["H06340_T_2_6_6"].I, _dataManager["H06340_T_2_6_7"].I, _dataManager["H06340_T_2_6_8"].I);
                // Formatted with "#,0", the same as face 1's 7_1. This face is reached only if
                // every statement of face 1 finished without throwing.
                this.label_H06340_T_2_7_1.Text = _dataManager["H06340_T_2_7_1"].C.ToString("#,0");                                       // 律　第三項(発送開始日数)
                // The row 1 value uses 8_2, the same doubling rule as face 1.
                this.label_H06340_T_2_8_2.Text = _dataManager["H06340_T_2_8_2"].C.ToString();                                           // 支給開始年月日 年座標

                this.label_H06340_T_2_5_2.Text = _dataManager["H06340_T_2_5_2"].C.ToString();
                // Dates k=3 and k=4 of face 2: 103 with 10 to 12, and 104 with 14 to 16.
                this.label_H06340_T_2_6_10.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_103"].S, _dataManager["H06340_T_2_6_10"].I, _dataManager["H06340_T_2_6_11"].I, _dataManager["H06340_T_2_6_12"].I);
                this.label_H06340_T_2_6_14.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_104"].S, _dataManager["H06340_T_2_6_14"].I, _dataManager["H06340_T_2_6_15"].I, _dataManager["H06340_T_2_6_16"].I);
                this.label_H06340_T_2_7_2.Text = _dataManager["H06340_T_2_7_2"].C.ToString("#,0");                                       // 律　第四項(発送完了日数)
                this.label_H06340_T_2_8_4.Text = _dataManager["H06340_T_2_8_4"].C.ToString();                                           // 支給開始年月日 年座標

                this.label_H06340_T_2_5_3.Text = _dataManager["H06340_T_2_5_3"].C.ToString();
                // Dates k=5 and k=6 of face 2: 105 with 18 to 20, and 106 with 22 to 24.
                this.label_H06340_T_2_6_18.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_105"].S, _dataManager["H06340_T_2_6_18"].I, _dataManager["H06340_T_2_6_19"].I, _dataManager["H06340_T_2_6_20"].I);
                this.label_H06340_T_2_6_22.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_106"].S, _dataManager["H06340_T_2_6_22"].I, _dataManager["H06340_T_2_6_23"].I, _dataManager["H06340_T_2_6_24"].I);
                this.label_H06340_T_2_7_3.Text = _dataManager["H06340_T_2_7_3"].C.ToString("#,0");                                       // 律　第五項(請求書送付日数)
                this.label_H06340_T_2_8_6.Text = _dataManager["H06340_T_2_8_6"].C.ToString();                                           // 支給開始年月日 年座標

                this.label_H06340_T_2_5_4.Text = _dataManager["H06340_T_2_5_4"].C.ToString();
                // Dates k=7 and k=8 of face 2: 107 with 26 to 28, and 108 with 30 to 32.
                this.label_H06340_T_2_6_26.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_107"].S, _dataManager["H06340_T_2_6_26"].I, _dataManager["H06340_T_2_6_27"].I, _dataManager["H06340_T_2_6_28"].I);
                this.label_H06340_T_2_6_30.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_108"].S, _dataManager["H06340_T_2_6_30"].I, _dataManager["H06340_T_2_6_31"].I, _dataManager["H06340_T_2_6_32"].I);
                this.label_H06340_T_2_7_4.Text = _dataManager["H06340_T_2_7_4"].C.ToString("#,0");                                       // 律　第六項(請求書送付日数)
                this.label_H06340_T_2_8_8.Text = _dataManager["H06340_T_2_8_8"].C.ToString();                                           // 支給開始年月日 年座標

                this.label_H06340_T_2_5_5.Text = _dataManager["H06340_T_2_5_5"].C.ToString();
                // Dates k=9 and k=10 of face 2: 109 with 34 to 36, and 110 with 38 to 40.
                this.label_H06340_T_2_6_34.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_109"].S, _dataManager["H06340_T_2_6_34"].I, _dataManager["H06340_T_2_6_35"].I, _dataManager["H06340_T_2_6_36"].I);
                this.label_H06340_T_2_6_38.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_110"].S, _dataManager["H06340_T_2_6_38"].I, _dataManager["H06340_T_2_6_39"].I, _dataManager["H06340_T_2_6_40"].I);
                this.label_H06340_T_2_7_5.Text = _dataManager["H06340_T_2_7_5"].C.ToString("#,0");                                       // 律　第七項(請求書送付日数)
                this.label_H06340_T_2_8_10.Text = _dataManager["H06340_T_2_8_10"].C.ToString();                                         // 支給開始年月日 年座標

                this.label_H06340_T_2_5_6.Text = _dataManager["H06340_T_2_5_6"].C.ToString();
                // Dates k=11 and k=12 of face 2: 111 with 42 to 44, and 112 with 46 to 48.
                this.label_H06340_T_2_6_42.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_111"].S, _dataManager["H06340_T_2_6_42"].I, _dataManager["H06340_T_2_6_43"].I, _dataManager["H06340_T_2_6_44"].I);
                this.label_H06340_T_2_6_46.Text = this.StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_112"].S, _dataManager["H06340_T_2_6_46"].I, _dataManager["H06340_T_2_6_47"].I, _dataManager["H06340_T_2_6_48"].I);
                this.label_H06340_T_2_7_6.Text = _dataManager["H06340_T_2_7_6"].C.ToString("#,0");                                       // 律　第八項(請求書送付日数)
                this.label_H06340_T_2_8_12.Text = _dataManager["H06340_T_2_8_12"].C.ToString();                                         // 支給開始年月日 年座標

                // This is the last assignment in the try. Reaching it means every label in both
                // faces was refreshed in this call.
                this.label_H06340_T_2_5_7.Text = _dataManager["H06340_T_2_5_7"].C.ToString();

            } catch {
            }
        }

        /******************************************************************************/
        /// <summary>
        ///     H06260 内容を反映させるルールを記述する
        ///     エラーなどは 無視する
        /// </summary>
        /******************************************************************************/
        private void ReDrawH06260() {
            // Face A and face B draw from one set of T_6 keys. Face B writes the same 5_x and date
            // keys into labels whose names end in an underscore, so those labels on both faces
            // show the same values. Only face B reads the 15_x to 18_x keys. Dates here go through
            // StringFormatForJapaneseDateBullet rather than StringFormatForJapaneseDate. Face A is
            // filled first, so a throw there leaves all of face B unrefreshed.
            try {
                // ****************  面　A（訪問看護療養費）  **************** //
                // T_6(1)
                this.label_H06260_T_6_5_1.Text = _dataManager["H06260_T_6_5_1"].C.ToString();                                               // 正・副表示
                this.label_H06260_T_6_6_2.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_101"].S, _dataManager["H06260_T_6_6_2"].I, _dataManager["H06260_T_6_6_3"].I, _dataManager["H06260_T_6_6_4"].I);
                this.label_H06260_T_6_6_6.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_102"].S, _dataManager["H06260_T_6_6_6"].I, _dataManager["H06260_T_6_6_7"].I, _dataManager["H06260_T_6_6_8"].I);
                // Here 7_r and 8_r both take the row number itself, not double it, and both use
                // "#,0". Row 1 writes 7_1 and 8_1.
                this.label_H06260_T_6_7_1.Text = _dataManager["H06260_T_6_7_1"].C.ToString("#,0");   // 律　第六項(請求期間_自)
                this.label_H06260_T_6_8_1.Text = _dataManager["H06260_T_6_8_1"].C.ToString("#,0");   // 律　第六項(請求期間_至)

                // T_6(2)
                this.label_H06260_T_6_5_2.Text = _dataManager["H06260_T_6_5_2"].C.ToString();
                // Row 2 holds dates k=3 (103 with 10 to 12) and k=4 (104 with 14 to 16).
                this.label_H06260_T_6_6_10.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_103"].S, _dataManager["H06260_T_6_6_10"].I, _dataManager["H06260_T_6_6_11"].I, _dataManager["H06260_T_6_6_12"].I);
                this.label_H06260_T_6_6_14.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_104"].S, _dataManager["H06260_T_6_6_14"].I, _dataManager["H06260_T_6_6_15"].I, _dataManager["H06260_T_6_6_16"].I);
                // Row 2 values use index 2 for both 7_x and 8_x.
                this.label_H06260_T_6_7_2.Text = _dataManager["H06260_T_6_7_2"].C.ToString("#,0");   // 律　第六項(請求期間_自)
                this.label_H06260_T_6_8_2.Text = _dataManager["H06260_T_6_8_2"].C.ToString("#,0");   // 律　第六項(請求期間_至)

                // T_6(3)
                this.label_H06260_T_6_5_3.Text = _dataManager["H06260_T_6_5_3"].C.ToString();
                // Row 3 holds dates k=5 (105 with 18 to 20) and k=6 (106 with 22 to 24).
                this.label_H06260_T_6_6_18.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_105"].S, _dataManager["H06260_T_6_6_18"].I, _dataManager["H06260_T_6_6_19"].I, _dataManager["H06260_T_6_6_20"].I);
                this.label_H06260_T_6_6_22.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_106"].S, _dataManager["H06260_T_6_6_22"].I, _dataManager["H06260_T_6_6_23"].I, _dataManager["H06260_T_6_6_24"].I);
                // Row 3 is the last row with values on face A. After it comes only the lone 5_4.
                this.label_H06260_T_6_7_3.Text = _dataManager["H06260_T_6_7_3"].C.ToString("#,0");   // 律　第六項(請求期間_自)
                this.label_H06260_T_6_8_3.Text = _dataManager["H06260_T_6_8_3"].C.ToString("#,0");   // 律　第六項(請求期間_至)

                // T_6(4)
                this.label_H06260_T_6_5_4.Text = _dataManager["H06260_T_6_5_4"].C.ToString();


                // ****************  面　B（精神科訪問看護療養費）  **************** //
                // T_6(1)
                this.label_H06260_T_6_5_1_.Text = _dataManager["H06260_T_6_5_1"].C.ToString();                                              // 正・副表示
                // These are the same keys as the face A dates above, written to the
                // underscore-suffixed labels. If a key's value changes between the two reads, the
                // faces can differ. Otherwise they match.
                this.label_H06260_T_6_6_2_.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_101"].S, _dataManager["H06260_T_6_6_2"].I, _dataManager["H06260_T_6_6_3"].I, _dataManager["H06260_T_6_6_4"].I);
                this.label_H06260_T_6_6_6_.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_102"].S, _dataManager["H06260_T_6_6_6"].I, _dataManager["H06260_T_6_6_7"].I, _dataManager["H06260_T_6_6_8"].I);
                // 15_r to 18_r exist only on face B. All are formatted with "#,0", and the index
                // is the row number, 1 to 3.
                this.label_H06260_T_6_15_1.Text = _dataManager["H06260_T_6_15_1"].C.ToString("#,0");   // 律　第六項(請求期間_自)
                this.label_H06260_T_6_16_1.Text = _dataManager["H06260_T_6_16_1"].C.ToString("#,0");   // 律　第六項(請求期間_至)
                this.label_H06260_T_6_17_1.Text = _dataManager["H06260_T_6_17_1"].C.ToString("#,0");   // 律　第六項(備考・交付年月日)
                this.label_H06260_T_6_18_1.Text = _dataManager["H06260_T_6_18_1"].C.ToString("#,0");   // 律　第六項(備考・その他)

                // T_6(2)
                this.label_H06260_T_6_5_2_.Text = _dataManager["H06260_T_6_5_2"].C.ToString();
                // Row 2 of face B reuses face A's dates k=3 and k=4 (103 with 10 to 12, and 104
                // with 14 to 16).
                this.label_H06260_T_6_6_10_.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_103"].S, _dataManager["H06260_T_6_6_10"].I, _dataManager["H06260_T_6_6_11"].I, _dataManager["H06260_T_6_6_12"].I);
                this.label_H06260_T_6_6_14_.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_104"].S, _dataManager["H06260_T_6_6_14"].I, _dataManager["H06260_T_6_6_15"].I, _dataManager["H06260_T_6_6_16"].I);
                // For rows 2 and 3, the 15_x to 18_x values follow the same "#,0" rule as row 1.
                this.label_H06260_T_6_15_2.Text = _dataManager["H06260_T_6_15_2"].C.ToString("#,0");  // 律　第六項(療養担当者)
                this.label_H06260_T_6_16_2.Text = _dataManager["H06260_T_6_16_2"].C.ToString("#,0");
                this.label_H06260_T_6_17_2.Text = _dataManager["H06260_T_6_17_2"].C.ToString("#,0");
                this.label_H06260_T_6_18_2.Text = _dataManager["H06260_T_6_18_2"].C.ToString("#,0");

                // T_6(3)
                this.label_H06260_T_6_5_3_.Text = _dataManager["H06260_T_6_5_3"].C.ToString();
                // Row 3 of face B reuses face A's dates k=5 and k=6 (105 with 18 to 20, and 106
                // with 22 to 24).
                this.label_H06260_T_6_6_18_.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_105"].S, _dataManager["H06260_T_6_6_18"].I, _dataManager["H06260_T_6_6_19"].I, _dataManager["H06260_T_6_6_20"].I);
                this.label_H06260_T_6_6_22_.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_106"].S, _dataManager["H06260_T_6_6_22"].I, _dataManager["H06260_T_6_6_23"].I, _dataManager["H06260_T_6_6_24"].I);
                // These are the last grouped values of this method. Only the lone 5_4 of face B
                // follows.
                this.label_H06260_T_6_15_3.Text = _dataManager["H06260_T_6_15_3"].C.ToString("#,0");   // 律　第六項(療養担当者)
                this.label_H06260_T_6_16_3.Text = _dataManager["H06260_T_6_16_3"].C.ToString("#,0");
                this.label_H06260_T_6_17_3.Text = _dataManager["H06260_T_6_17_3"].C.ToString("#,0");
                this.label_H06260_T_6_18_3.Text = _dataManager["H06260_T_6_18_3"].C.ToString("#,0");

                // T_6(4)
                this.label_H06260_T_6_5_4_.Text = _dataManager["H06260_T_6_5_4"].C.ToString();
            } catch {
            }
        }

        /******************************************************************************/
        /// <summary>
        ///     H06600 内容を反映させるルールを記述する
        ///     エラーなどは 無視する
        /// </summary>
        /******************************************************************************/
        private void ReDrawH06601() {
            try {
                // ****************  面　A（定期的な医学管理を伴う歯科訪問診療料及び在宅患者訪問口腔衛生指導料）  **************** //
                // T_4
                this.label_H06600_T_4_5_1.Text = _dataManager["H06600_T_4_5_1"].C.ToString();                                                                                          // 正・副表示
                this.label_H06600_T_4_6_101.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_4_6_101"].S, _dataManager["H06600_T_4_6_2"].I, _dataManager["H06600_T_4_6_3"].I, _dataManager["H06600_T_4_6_4"].I);        // 第六項(請求期間・自)
                this.label_H06600_T_4_6_102.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_4_6_102"].S, _dataManager["H06600_T_4_6_6"].I, _dataManager["H06600_T_4_6_7"].I, _dataManager["H06600_T_4_6_8"].I);        // 第六項(請求期間・至)
                // 7_x is formatted with "#,0". 8_x on the next line is not, so its value is not
                // grouped.
                this.label_H06600_T_4_7_1.Text = _dataManager["H06600_T_4_7_1"].C.ToString("#,0");                                                                                     // 第七項(歯科訪問診療料の請求期間(回数))
                // The 8_x index equals the row number here.
                this.label_H06600_T_4_8_1.Text = _dataManager["H06600_T_4_8_1"].C.ToString();                                                                                          // 第八項(在宅患者訪問口腔衛生指導の請求期間(回数))

                this.label_H06600_T_4_5_2.Text = _dataManager["H06600_T_4_5_2"].C.ToString();
                this.label_H06600_T_4_6_103.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_4_6_103"].S, _dataManager["H06600_T_4_6_10"].I, _dataManager["H06600_T_4_6_11"].I, _dataManager["H06600_T_4_6_12"].I);    // 第六項(請求期間・自)
                this.label_H06600_T_4_6_104.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_4_6_104"].S, _dataManager["H06600_T_4_6_14"].I, _dataManager["H06600_T_4_6_15"].I, _dataManager["H06600_T_4_6_16"].I);    // 第六項(請求期間・至)
                this.label_H06600_T_4_7_2.Text = _dataManager["H06600_T_4_7_2"].C.ToString("#,0");                                                                                     // 第七項(歯科訪問診療料の請求期間(回数))
                this.label_H06600_T_4_8_2.Text = _dataManager["H06600_T_4_8_2"].C.ToString();                                                                                          // 第八項(在宅患者訪問口腔衛生指導の請求期間(回数))

                // 5_3 has no dates or values after it, so face A ends with three 5_x labels and
                // two full rows.
                this.label_H06600_T_4_5_3.Text = _dataManager["H06600_T_4_5_3"].C.ToString();
                
                // ****************  面　B（歯科訪問診療）  **************** //
                // T_6(1)
                this.label_H06600_T_6_7_1.Text = _dataManager["H06600_T_6_7_1"].C.ToString();                                                                                           // 正・副表示
                this.label_H06600_T_6_8_101.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_101"].S, _dataManager["H06600_T_6_8_2"].I, _dataManager["H06600_T_6_8_3"].I, _dataManager["H06600_T_6_8_4"].I);     // 第八項(請求期間・自)
                this.label_H06600_T_6_8_102.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_102"].S, _dataManager["H06600_T_6_8_6"].I, _dataManager["H06600_T_6_8_7"].I, _dataManager["H06600_T_6_8_8"].I);     // 第八項(請求期間・至)
                // Every 9_x on this face uses "#,0". Its index is the row number, 1 to 10.
                this.label_H06600_T_6_9_1.Text = _dataManager["H06600_T_6_9_1"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(2)
                this.label_H06600_T_6_7_2.Text = _dataManager["H06600_T_6_7_2"].C.ToString();
                // k=3 gives 4×3-2 = 10, so label 8_103 reads 8_10, 8_11 and 8_12. k=4 gives 8_104
                // with 14 to 16.
                this.label_H06600_T_6_8_103.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_103"].S, _dataManager["H06600_T_6_8_10"].I, _dataManager["H06600_T_6_8_11"].I, _dataManager["H06600_T_6_8_12"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_104.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_104"].S, _dataManager["H06600_T_6_8_14"].I, _dataManager["H06600_T_6_8_15"].I, _dataManager["H06600_T_6_8_16"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_2.Text = _dataManager["H06600_T_6_9_2"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(3)
                this.label_H06600_T_6_7_3.Text = _dataManager["H06600_T_6_7_3"].C.ToString();
                // Row 3 holds k=5 (8_105 with 18 to 20) and k=6 (8_106 with 22 to 24).
                this.label_H06600_T_6_8_105.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_105"].S, _dataManager["H06600_T_6_8_18"].I, _dataManager["H06600_T_6_8_19"].I, _dataManager["H06600_T_6_8_20"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_106.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_106"].S, _dataManager["H06600_T_6_8_22"].I, _dataManager["H06600_T_6_8_23"].I, _dataManager["H06600_T_6_8_24"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_3.Text = _dataManager["H06600_T_6_9_3"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(4)
                this.label_H06600_T_6_7_4.Text = _dataManager["H06600_T_6_7_4"].C.ToString();
                // Row 4 holds k=7 (8_107 with 26 to 28) and k=8 (8_108 with 30 to 32).
                this.label_H06600_T_6_8_107.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_107"].S, _dataManager["H06600_T_6_8_26"].I, _dataManager["H06600_T_6_8_27"].I, _dataManager["H06600_T_6_8_28"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_108.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_108"].S, _dataManager["H06600_T_6_8_30"].I, _dataManager["H06600_T_6_8_31"].I, _dataManager["H06600_T_6_8_32"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_4.Text = _dataManager["H06600_T_6_9_4"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(5)
                this.label_H06600_T_6_7_5.Text = _dataManager["H06600_T_6_7_5"].C.ToString();
                // Row 5 holds k=9 (8_109 with 34 to 36) and k=10 (8_110 with 38 to 40).
                this.label_H06600_T_6_8_109.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_109"].S, _dataManager["H06600_T_6_8_34"].I, _dataManager["H06600_T_6_8_35"].I, _dataManager["H06600_T_6_8_36"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_110.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_110"].S, _dataManager["H06600_T_6_8_38"].I, _dataManager["H06600_T_6_8_39"].I, _dataManager["H06600_T_6_8_40"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_5.Text = _dataManager["H06600_T_6_9_5"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(6)
                this.label_H06600_T_6_7_6.Text = _dataManager["H06600_T_6_7_6"].C.ToString();
                // Row 6 holds k=11 (8_111 with 42 to 44) and k=12 (8_112 with 46 to 48).
                this.label_H06600_T_6_8_111.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_111"].S, _dataManager["H06600_T_6_8_42"].I, _dataManager["H06600_T_6_8_43"].I, _dataManager["H06600_T_6_8_44"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_112.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_112"].S, _dataManager["H06600_T_6_8_46"].I, _dataManager["H06600_T_6_8_47"].I, _dataManager["H06600_T_6_8_48"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_6.Text = _dataManager["H06600_T_6_9_6"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(7)
                this.label_H06600_T_6_7_7.Text = _dataManager["H06600_T_6_7_7"].C.ToString();
                // Row 7 holds k=13 (8_113 with 50 to 52) and k=14 (8_114 with 54 to 56).
                this.label_H06600_T_6_8_113.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_113"].S, _dataManager["H06600_T_6_8_50"].I, _dataManager["H06600_T_6_8_51"].I, _dataManager["H06600_T_6_8_52"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_114.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_114"].S, _dataManager["H06600_T_6_8_54"].I, _dataManager["H06600_T_6_8_55"].I, _dataManager["H06600_T_6_8_56"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_7.Text = _dataManager["H06600_T_6_9_7"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(8)
                this.label_H06600_T_6_7_8.Text = _dataManager["H06600_T_6_7_8"].C.ToString();
                // Row 8 holds k=15 (8_115 with 58 to 60) and k=16 (8_116 with 62 to 64).
                this.label_H06600_T_6_8_115.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_115"].S, _dataManager["H06600_T_6_8_58"].I, _dataManager["H06600_T_6_8_59"].I, _dataManager["H06600_T_6_8_60"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_116.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_116"].S, _dataManager["H06600_T_6_8_62"].I, _dataManager["H06600_T_6_8_63"].I, _dataManager["H06600_T_6_8_64"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_8.Text = _dataManager["H06600_T_6_9_8"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(9)
                this.label_H06600_T_6_7_9.Text = _dataManager["H06600_T_6_7_9"].C.ToString();
                // Row 9 holds k=17 (8_117 with 66 to 68) and k=18 (8_118 with 70 to 72).
                this.label_H06600_T_6_8_117.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_117"].S, _dataManager["H06600_T_6_8_66"].I, _dataManager["H06600_T_6_8_67"].I, _dataManager["H06600_T_6_8_68"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_118.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_118"].S, _dataManager["H06600_T_6_8_70"].I, _dataManager["H06600_T_6_8_71"].I, _dataManager["H06600_T_6_8_72"].I);  // 第八項(請求期間・至)
                this.label_H06600_T_6_9_9.Text = _dataManager["H06600_T_6_9_9"].C.ToString("#,0");                                                                                      // 第九項(請求期間(回数))

                // T_6(10)
                this.label_H06600_T_6_7_10.Text = _dataManager["H06600_T_6_7_10"].C.ToString();
                this.label_H06600_T_6_8_119.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_119"].S, _dataManager["H06600_T_6_8_74"].I, _dataManager["H06600_T_6_8_75"].I, _dataManager["H06600_T_6_8_76"].I);  // 第八項(請求期間・自)
                this.label_H06600_T_6_8_120.Text = this.StringFormatForJapaneseDateBullet(_dataManager["H06600_T_6_8_120"].S, _dataManager["H06600_T_6_8_78"].I, _dataManager["H06600_T_6_8_79"].I, _dataManager["H06600_T_6_8_80"].I);  // 第八項(請求期間・至)
                // Face B has no lone trailing 7_x, so 7_r and 9_r both run 1 to 10. This is the
                // last label set before the empty catch.
                this.label_H06600_T_6_9_10.Text = _dataManager["H06600_T_6_9_10"].C.ToString("#,0"); 

            } catch {
            }
        }
    }
}
