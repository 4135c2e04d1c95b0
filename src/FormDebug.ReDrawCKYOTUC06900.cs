using System.Windows.Forms;
using Hand.Fendevio.MyData;
using Hand.Fendevio.GenkaData37;





namespace Hand.Fendevio.Hojin37
{
    public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
    {
        /// <summary>
        /// Rebuilds the grid in a fixed order: the CKYOTU_T_6_1_* entries first, then the
        /// CKKISO_T_* blocks 1_1, 2_1, 3_1, 4_1 and 5_1, with one hard-coded caption per key.
        /// </summary>
        private void ReDrawCKYOTU()
        {
            // Any exception from a key lookup or a ToString call ends the method with no message.
            // Rows added before it stay in the grid, so a grid that stops early points at the row
            // after the last one shown.
            try
            {
                // Clearing first means each call leaves exactly the rows listed below, in this
                // order, instead of appending a second copy to the rows from an earlier call.
                this.Grid_CKYOTU.Rows.Clear();

                // Each row is three cells: a short code, a Japanese caption and the value as text,
                // so the grid's first three columns must stay in that order. The first four rows
                // leave the code cell as an empty string.
                this.Grid_CKYOTU.Rows.Add(new object[] { "", "事業税課税区分", this._dataManager["CKYOTU_T_6_1_1"].S });
                this.Grid_CKYOTU.Rows.Add(new object[] { "", "翌期の中間申告の要否(事業税)", this._dataManager["CKYOTU_T_6_1_2"].S });
                this.Grid_CKYOTU.Rows.Add(new object[] { "", "翌期の中間申告の要否(住民税)", this._dataManager["CKYOTU_T_6_1_3"].S });
                // The "#,0" custom format adds group separators and shows no decimal places, so
                // 1234567 becomes "1,234,567". The 0 placeholder makes a zero print as "0" rather
                // than an empty string.
                this.Grid_CKYOTU.Rows.Add(new object[] { "", "法人税の当期の確定税額", this._dataManager["CKYOTU_T_6_1_4"].C.ToString("#,0") });

                // Rows A to H read CKKISO_T_1_1_1 to _8 in key order. Three of them are formatted
                // with "#,0", and the other five are shown as the S member unchanged.
                this.Grid_CKYOTU.Rows.Add(new object[] { "A", "住民税・分割基準合計", this._dataManager["CKKISO_T_1_1_1"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "B", "事業税・従業者数等合計", this._dataManager["CKKISO_T_1_1_2"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "C", "事業税・事業所数等合計", this._dataManager["CKKISO_T_1_1_3"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "D", "分割条件(県民税)", this._dataManager["CKKISO_T_1_1_4"].S });
                this.Grid_CKYOTU.Rows.Add(new object[] { "E", "分割条件(事業税・従業者数等)", this._dataManager["CKKISO_T_1_1_5"].S });
                this.Grid_CKYOTU.Rows.Add(new object[] { "F", "分割条件(事業税・事業所数等)", this._dataManager["CKKISO_T_1_1_6"].S });
                this.Grid_CKYOTU.Rows.Add(new object[] { "G", "分割条件(市民税)", this._dataManager["CKKISO_T_1_1_7"].S });
                this.Grid_CKYOTU.Rows.Add(new object[] { "H", "都道府県の一致・不一致", this._dataManager["CKKISO_T_1_1_8"].S });

                this.Grid_CKYOTU.Rows.Add(new object[] { "I", "住民税一単位当たり課税標準額端数処理桁数", this._dataManager["CKKISO_T_2_1_1"].C.ToString("#,0") });
                // The "#,0.0000000000000" format always prints thirteen decimal places and groups
                // the integer part, so 1234.5 shows as "1,234.5000000000000". Longer fractions are
                // rounded at the thirteenth place.
                this.Grid_CKYOTU.Rows.Add(new object[] { "J", "住民税一単位当たり課税標準額", this._dataManager["CKKISO_T_2_1_2"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "JJ", "特定寄付金の額", this._dataManager["CKKISO_T_2_1_3"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "KK", "特定寄付金1単位当たりの控除額住民税", this._dataManager["CKKISO_T_2_1_4"].C.ToString("#,0.0000000000000") });
                   
                // The 3_1 block is not listed in key order. Suffixes 1 to 9 come first, then 13 to
                // 20 under LL, TT to WW and FFF to HHH, and 10 and 11 come last under T and U.
                // Moving a row changes only where it appears, not which key it reads.
                this.Grid_CKYOTU.Rows.Add(new object[] { "K", "所得金額総額", this._dataManager["CKKISO_T_3_1_1"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "L", "年400万円以下端数処理前", this._dataManager["CKKISO_T_3_1_2"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "M", "年400万円以下端数処理後", this._dataManager["CKKISO_T_3_1_3"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "N", "年800万円以下端数処理前", this._dataManager["CKKISO_T_3_1_4"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "O", "年800万円以下端数処理後", this._dataManager["CKKISO_T_3_1_5"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "P", "年800万円超端数処理含む", this._dataManager["CKKISO_T_3_1_6"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "Q", "軽減税率不適用法人課税標準", this._dataManager["CKKISO_T_3_1_7"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "R", "付加価値額総額", this._dataManager["CKKISO_T_3_1_8"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "S", "資本等の金額総額", this._dataManager["CKKISO_T_3_1_9"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "LL", "収入金額計", this._dataManager["CKKISO_T_3_1_13"].C.ToString("#,0") });

                // These four rows repeat the totals above for the entries captioned (３号分), reading
                // suffixes 14 to 17.
                this.Grid_CKYOTU.Rows.Add(new object[] { "TT", "所得金額総額(３号分)", this._dataManager["CKKISO_T_3_1_14"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "UU", "付加価値額総額(３号分)", this._dataManager["CKKISO_T_3_1_15"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "VV", "資本等の金額総額(３号分)", this._dataManager["CKKISO_T_3_1_16"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "WW", "収入金額計(３号分)", this._dataManager["CKKISO_T_3_1_17"].C.ToString("#,0") });
                
                // The (４号分) group has no income-total row and starts at the value-added total, so
                // it has three rows (suffixes 18 to 20) against four for the (３号分) group.
                this.Grid_CKYOTU.Rows.Add(new object[] { "FFF", "付加価値額総額(４号分)", this._dataManager["CKKISO_T_3_1_18"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "GGG", "資本等の金額総額(４号分)", this._dataManager["CKKISO_T_3_1_19"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "HHH", "収入金額計(４号分)", this._dataManager["CKKISO_T_3_1_20"].C.ToString("#,0") });

                // These two per-unit rows use plain "#,0", while the per-unit amounts in the 4_1
                // block use thirteen decimals.
                this.Grid_CKYOTU.Rows.Add(new object[] { "T", "事業税(従業者数等)一単位当たり課税標準額端数処理桁数", this._dataManager["CKKISO_T_3_1_10"].C.ToString("#,0") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "U", "事業税(事業所数等)一単位当たり課税標準額端数処理桁数", this._dataManager["CKKISO_T_3_1_11"].C.ToString("#,0") });
                   
                // The 4_1 block comes in B and C pairs: each odd suffix is captioned 分割基準Ｂ and the
                // next even suffix 分割基準Ｃ. V/W (1 and 2) through NN (14) keep that pairing, so
                // inserting a row in the middle means keeping the caption and key pairs in step.
                this.Grid_CKYOTU.Rows.Add(new object[] { "V", "年400万円以下１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_1"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "W", "年400万円以下１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_2"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "X", "年800万円以下１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_3"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "Y", "年800万円以下１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_4"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "Z", "年800万円超１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_5"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "AA", "年800万円超１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_6"].C.ToString("#,0.0000000000000") });   
                this.Grid_CKYOTU.Rows.Add(new object[] { "BB", "軽減税率不適用１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_7"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "CC", "軽減税率不適用１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_8"].C.ToString("#,0.0000000000000") });    
                this.Grid_CKYOTU.Rows.Add(new object[] { "DD", "付加価値額１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_9"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "EE", "付加価値額１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_10"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "FF", "資本等の金額１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_11"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "GG", "資本等の金額１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_12"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "MM", "収入金額１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_13"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "NN", "収入金額１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_14"].C.ToString("#,0.0000000000000") });

                // The pairing goes on with suffixes 17 to 24 for the (３号分) rows. Suffixes 15 and
                // 16 are read later under OO and PP, so the key numbers jump between blocks.
                this.Grid_CKYOTU.Rows.Add(new object[] { "XX", "所得金額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_17"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "YY", "所得金額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_18"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "ZZ", "付加価値額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_19"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "AAA", "付加価値額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_20"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "BBB", "資本等の金額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_21"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "CCC", "資本等の金額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_22"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "DDD", "収入金額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_23"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "EEE", "収入金額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_24"].C.ToString("#,0.0000000000000") });

                // Suffixes 25 to 30 cover the three (４号分) pairs, in the same B then C order as the
                // blocks above.
                this.Grid_CKYOTU.Rows.Add(new object[] { "III", "付加価値額１単位当たりの課税標準(４号分)(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_25"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "JJJ", "付加価値額１単位当たりの課税標準(４号分)(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_26"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "KKK", "資本等の金額１単位当たりの課税標準(４号分)(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_27"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "LLL", "資本等の金額１単位当たりの課税標準(４号分)(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_28"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "MMM", "収入金額１単位当たりの課税標準(４号分)(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_29"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "NNN", "収入金額１単位当たりの課税標準(４号分)(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_30"].C.ToString("#,0.0000000000000") });
                
                // OO and PP read suffixes 15 and 16 but are added after the (４号分) rows. Their
                // place in the grid comes from this statement order, not from the key numbers.
                this.Grid_CKYOTU.Rows.Add(new object[] { "OO", "特定寄付金１単位当たりの課税標準(分割基準Ｂ)", this._dataManager["CKKISO_T_4_1_15"].C.ToString("#,0.0000000000000") });
                this.Grid_CKYOTU.Rows.Add(new object[] { "PP", "特定寄付金１単位当たりの課税標準(分割基準Ｃ)", this._dataManager["CKKISO_T_4_1_16"].C.ToString("#,0.0000000000000") });
              
                // The last row shows the S member of the single 5_1 key as it is, with no
                // formatting, and it is the only row in the grid read from the 5_1 block.
                this.Grid_CKYOTU.Rows.Add(new object[] { "HH", "東京都特別区の有無", this._dataManager["CKKISO_T_5_1_1"].S });

            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills ten groups of seven labels. For group n from 1 to 10, the labels and keys ending
        /// 1_9_n, 1_10_n, 1_5_n, 1_12_n and 1_7_n match one to one, and two date labels take their
        /// text from StringFormatForJapaneseDate. Unlike the grid, the labels are overwritten in
        /// place and never cleared.
        /// </summary>
        private void ReDrawC06900()
        {
            // If a lookup or a formatting call throws, the catch drops it. Labels before that
            // point show new values and labels after it keep their old text, so one redraw can mix
            // fresh and stale values.
            try
            {
                // ToString() with no format uses the current culture's default format, so these
                // labels show no group separators. Only the 1_7_n labels use "#,0".
                this.Label_C06900_T_1_9_1.Text = this._dataManager["C06900_T_1_9_1"].C.ToString();
                this.Label_C06900_T_1_10_1.Text = this._dataManager["C06900_T_1_10_1"].C.ToString();
                this.Label_C06900_T_1_5_1.Text = this._dataManager["C06900_T_1_5_1"].C.ToString();
                this.Label_C06900_T_1_6_2.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_201"].S, this._dataManager["C06900_T_1_6_2"].I, this._dataManager["C06900_T_1_6_3"].I, this._dataManager["C06900_T_1_6_4"].I);
                // Group 1, second date (n=1): 8*1-2 gives suffix 6, so it reads keys 6, 7 and 8,
                // and 200+2*1 gives key 202 for the string argument.
                this.Label_C06900_T_1_6_6.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_202"].S, this._dataManager["C06900_T_1_6_6"].I, this._dataManager["C06900_T_1_6_7"].I, this._dataManager["C06900_T_1_6_8"].I);
                this.Label_C06900_T_1_12_1.Text = this._dataManager["C06900_T_1_12_1"].C.ToString();
                // The 1_7_n labels are the only ones in each group formatted with "#,0", so a
                // value of 2500000 shows as "2,500,000".
                this.Label_C06900_T_1_7_1.Text = this._dataManager["C06900_T_1_7_1"].C.ToString("#,0");
                // Group 2 starts here and repeats the same seven-label pattern with every numeric
                // suffix moved on by one.
                this.Label_C06900_T_1_9_2.Text = this._dataManager["C06900_T_1_9_2"].C.ToString();
                this.Label_C06900_T_1_10_2.Text = this._dataManager["C06900_T_1_10_2"].C.ToString();
                this.Label_C06900_T_1_5_2.Text = this._dataManager["C06900_T_1_5_2"].C.ToString();
                // Group 2, first date (n=2): 8*2-6 gives 10, so it reads keys 1_6_10 to 1_6_12,
                // and 200+2*2-1 gives key 203. A new group has to follow this formula or it will
                // read another group's date keys.
                this.Label_C06900_T_1_6_10.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_203"].S, this._dataManager["C06900_T_1_6_10"].I, this._dataManager["C06900_T_1_6_11"].I, this._dataManager["C06900_T_1_6_12"].I);
                this.Label_C06900_T_1_6_14.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_204"].S, this._dataManager["C06900_T_1_6_14"].I, this._dataManager["C06900_T_1_6_15"].I, this._dataManager["C06900_T_1_6_16"].I);
                this.Label_C06900_T_1_12_2.Text = this._dataManager["C06900_T_1_12_2"].C.ToString();
                this.Label_C06900_T_1_7_2.Text = this._dataManager["C06900_T_1_7_2"].C.ToString("#,0");
                this.Label_C06900_T_1_9_3.Text = this._dataManager["C06900_T_1_9_3"].C.ToString();
                this.Label_C06900_T_1_10_3.Text = this._dataManager["C06900_T_1_10_3"].C.ToString();
                this.Label_C06900_T_1_5_3.Text = this._dataManager["C06900_T_1_5_3"].C.ToString();
                // Group 3 by the same formula: suffixes 18 to 20 with key 205 here, and 22 to 24
                // with key 206 on the next line.
                this.Label_C06900_T_1_6_18.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_205"].S, this._dataManager["C06900_T_1_6_18"].I, this._dataManager["C06900_T_1_6_19"].I, this._dataManager["C06900_T_1_6_20"].I);
                this.Label_C06900_T_1_6_22.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_206"].S, this._dataManager["C06900_T_1_6_22"].I, this._dataManager["C06900_T_1_6_23"].I, this._dataManager["C06900_T_1_6_24"].I);
                this.Label_C06900_T_1_12_3.Text = this._dataManager["C06900_T_1_12_3"].C.ToString();
                this.Label_C06900_T_1_7_3.Text = this._dataManager["C06900_T_1_7_3"].C.ToString("#,0");
                this.Label_C06900_T_1_9_4.Text = this._dataManager["C06900_T_1_9_4"].C.ToString();
                this.Label_C06900_T_1_10_4.Text = this._dataManager["C06900_T_1_10_4"].C.ToString();
                this.Label_C06900_T_1_5_4.Text = this._dataManager["C06900_T_1_5_4"].C.ToString();
                this.Label_C06900_T_1_6_26.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_207"].S, this._dataManager["C06900_T_1_6_26"].I, this._dataManager["C06900_T_1_6_27"].I, this._dataManager["C06900_T_1_6_28"].I);
                this.Label_C06900_T_1_6_30.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_208"].S, this._dataManager["C06900_T_1_6_30"].I, this._dataManager["C06900_T_1_6_31"].I, this._dataManager["C06900_T_1_6_32"].I);
                this.Label_C06900_T_1_12_4.Text = this._dataManager["C06900_T_1_12_4"].C.ToString();
                this.Label_C06900_T_1_7_4.Text = this._dataManager["C06900_T_1_7_4"].C.ToString("#,0");
                // Group 5: the number labels use suffix _5, and the dates read 1_6_34 to 36 with
                // key 209 and 1_6_38 to 40 with key 210.
                this.Label_C06900_T_1_9_5.Text = this._dataManager["C06900_T_1_9_5"].C.ToString();
                this.Label_C06900_T_1_10_5.Text = this._dataManager["C06900_T_1_10_5"].C.ToString();
                this.Label_C06900_T_1_5_5.Text = this._dataManager["C06900_T_1_5_5"].C.ToString();
                this.Label_C06900_T_1_6_34.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_209"].S, this._dataManager["C06900_T_1_6_34"].I, this._dataManager["C06900_T_1_6_35"].I, this._dataManager["C06900_T_1_6_36"].I);
                this.Label_C06900_T_1_6_38.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_210"].S, this._dataManager["C06900_T_1_6_38"].I, this._dataManager["C06900_T_1_6_39"].I, this._dataManager["C06900_T_1_6_40"].I);
                this.Label_C06900_T_1_12_5.Text = this._dataManager["C06900_T_1_12_5"].C.ToString();
                this.Label_C06900_T_1_7_5.Text = this._dataManager["C06900_T_1_7_5"].C.ToString("#,0");
                this.Label_C06900_T_1_9_6.Text = this._dataManager["C06900_T_1_9_6"].C.ToString();
                this.Label_C06900_T_1_10_6.Text = this._dataManager["C06900_T_1_10_6"].C.ToString();
                this.Label_C06900_T_1_5_6.Text = this._dataManager["C06900_T_1_5_6"].C.ToString();
                this.Label_C06900_T_1_6_42.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_211"].S, this._dataManager["C06900_T_1_6_42"].I, this._dataManager["C06900_T_1_6_43"].I, this._dataManager["C06900_T_1_6_44"].I);
                this.Label_C06900_T_1_6_46.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_212"].S, this._dataManager["C06900_T_1_6_46"].I, this._dataManager["C06900_T_1_6_47"].I, this._dataManager["C06900_T_1_6_48"].I);
                this.Label_C06900_T_1_12_6.Text = this._dataManager["C06900_T_1_12_6"].C.ToString();
                this.Label_C06900_T_1_7_6.Text = this._dataManager["C06900_T_1_7_6"].C.ToString("#,0");
                // Group 7 starts here. Its dates use suffixes 50 and 54 with keys 213 and 214, as
                // 8*7-6 and 8*7-2 give.
                this.Label_C06900_T_1_9_7.Text = this._dataManager["C06900_T_1_9_7"].C.ToString();
                this.Label_C06900_T_1_10_7.Text = this._dataManager["C06900_T_1_10_7"].C.ToString();
                this.Label_C06900_T_1_5_7.Text = this._dataManager["C06900_T_1_5_7"].C.ToString();
                this.Label_C06900_T_1_6_50.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_213"].S, this._dataManager["C06900_T_1_6_50"].I, this._dataManager["C06900_T_1_6_51"].I, this._dataManager["C06900_T_1_6_52"].I);
                this.Label_C06900_T_1_6_54.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_214"].S, this._dataManager["C06900_T_1_6_54"].I, this._dataManager["C06900_T_1_6_55"].I, this._dataManager["C06900_T_1_6_56"].I);
                this.Label_C06900_T_1_12_7.Text = this._dataManager["C06900_T_1_12_7"].C.ToString();
                this.Label_C06900_T_1_7_7.Text = this._dataManager["C06900_T_1_7_7"].C.ToString("#,0");
                this.Label_C06900_T_1_9_8.Text = this._dataManager["C06900_T_1_9_8"].C.ToString();
                this.Label_C06900_T_1_10_8.Text = this._dataManager["C06900_T_1_10_8"].C.ToString();
                this.Label_C06900_T_1_5_8.Text = this._dataManager["C06900_T_1_5_8"].C.ToString();
                this.Label_C06900_T_1_6_58.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_215"].S, this._dataManager["C06900_T_1_6_58"].I, this._dataManager["C06900_T_1_6_59"].I, this._dataManager["C06900_T_1_6_60"].I);
                this.Label_C06900_T_1_6_62.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_216"].S, this._dataManager["C06900_T_1_6_62"].I, this._dataManager["C06900_T_1_6_63"].I, this._dataManager["C06900_T_1_6_64"].I);
                this.Label_C06900_T_1_12_8.Text = this._dataManager["C06900_T_1_12_8"].C.ToString();
                this.Label_C06900_T_1_7_8.Text = this._dataManager["C06900_T_1_7_8"].C.ToString("#,0");
                this.Label_C06900_T_1_9_9.Text = this._dataManager["C06900_T_1_9_9"].C.ToString();
                this.Label_C06900_T_1_10_9.Text = this._dataManager["C06900_T_1_10_9"].C.ToString();
                this.Label_C06900_T_1_5_9.Text = this._dataManager["C06900_T_1_5_9"].C.ToString();
                this.Label_C06900_T_1_6_66.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_217"].S, this._dataManager["C06900_T_1_6_66"].I, this._dataManager["C06900_T_1_6_67"].I, this._dataManager["C06900_T_1_6_68"].I);
                this.Label_C06900_T_1_6_70.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_218"].S, this._dataManager["C06900_T_1_6_70"].I, this._dataManager["C06900_T_1_6_71"].I, this._dataManager["C06900_T_1_6_72"].I);
                this.Label_C06900_T_1_12_9.Text = this._dataManager["C06900_T_1_12_9"].C.ToString();
                this.Label_C06900_T_1_7_9.Text = this._dataManager["C06900_T_1_7_9"].C.ToString("#,0");
                // Group 10, the last: the number labels use suffix _10, and the dates end at
                // 1_6_80 and key 220, the top of the 201 to 220 range.
                this.Label_C06900_T_1_9_10.Text = this._dataManager["C06900_T_1_9_10"].C.ToString();
                this.Label_C06900_T_1_10_10.Text = this._dataManager["C06900_T_1_10_10"].C.ToString();
                this.Label_C06900_T_1_5_10.Text = this._dataManager["C06900_T_1_5_10"].C.ToString();
                this.Label_C06900_T_1_6_74.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_219"].S, this._dataManager["C06900_T_1_6_74"].I, this._dataManager["C06900_T_1_6_75"].I, this._dataManager["C06900_T_1_6_76"].I);
                this.Label_C06900_T_1_6_78.Text = StringFormatForJapaneseDate(this._dataManager["C06900_T_1_6_220"].S, this._dataManager["C06900_T_1_6_78"].I, this._dataManager["C06900_T_1_6_79"].I, this._dataManager["C06900_T_1_6_80"].I);
                this.Label_C06900_T_1_12_10.Text = this._dataManager["C06900_T_1_12_10"].C.ToString();
                // This is the last assignment, so if every lookup succeeds each of the seventy
                // labels has been rewritten before the method returns.
                this.Label_C06900_T_1_7_10.Text = this._dataManager["C06900_T_1_7_10"].C.ToString("#,0");

            }
            catch
            {
            }
        }
      
    }
}
