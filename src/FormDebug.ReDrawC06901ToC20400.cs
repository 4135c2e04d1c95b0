/*
 * Fills a debug form's read-only labels and one grid with values looked up by string key in the
 * shared _dataManager, one ReDraw method per form section, with the section code as the key
 * prefix. Some sections list every label and key by hand; the others walk a panel's child labels
 * and build each key from the label's own name. Dates are put together from one text part and
 * three integer parts by the two StringFormatForJapaneseDate helpers near the end. The C06230 grid
 * must be laid out by PrepareC06230 before ReDrawC06230 fills rows 2 to 11, and its CellPainting
 * handler hides borders so the two header rows read as merged cells.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public partial class FormDebug : FormBase
    {
        #region 0C06901 - 法人事業概況書 宥恕通知等
        /// <summary>
        /// Fills ten numbered groups of labels in the same shape: three plain values (T_1_9_n,
        /// T_1_10_n, T_1_5_n), two dates, T_1_12_n, and an amount T_1_7_n. Each group n takes its
        /// date text parts from T_1_6_(199+2n) and T_1_6_(200+2n), and its integer parts from
        /// T_1_6_(8n-6) to T_1_6_(8n-4) and T_1_6_(8n-2) to T_1_6_(8n). For n = 3 that gives 205
        /// with 18, 19, 20 and 206 with 22, 23, 24.
        /// </summary>
        void ReDrawC06901()
        {
            // Any exception in the block stops the remaining assignments and is discarded by the
            // empty catch, so labels after the failing one keep whatever text they had before.
            try
            {
                //１
                Label_C06901_T_1_9_1.Text = this._dataManager[("C06901_T_1_9_1")].C.ToString();
                Label_C06901_T_1_10_1.Text = this._dataManager[("C06901_T_1_10_1")].C.ToString();
                Label_C06901_T_1_5_1.Text = this._dataManager[("C06901_T_1_5_1")].C.ToString();
                // Group 1's first date joins the text part from key 201 with the integer parts
                // from keys 2, 3 and 4. The label is named after the key that holds the first
                // integer part, not after the text key.
                Label_C06901_T_1_6_2.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_201"].S,
                    _dataManager["C06901_T_1_6_2"].I, 
                    _dataManager["C06901_T_1_6_3"].I, 
                    _dataManager["C06901_T_1_6_4"].I);
                // The second date of group 1 pairs text key 202 with integer keys 6, 7 and 8. Key
                // 5 lies between the two runs and is not read for this group.
                Label_C06901_T_1_6_6.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_202"].S, 
                    _dataManager["C06901_T_1_6_6"].I, 
                    _dataManager["C06901_T_1_6_7"].I, 
                    _dataManager["C06901_T_1_6_8"].I);
                Label_C06901_T_1_12_1.Text = this._dataManager[("C06901_T_1_12_1")].C.ToString();
                // The "#,0" pattern groups thousands and drops decimals for a numeric value, so
                // 1234567 shows as 1,234,567.
                Label_C06901_T_1_7_1.Text = this._dataManager[("C06901_T_1_7_1")].C.ToString("#,0");
                //２
                Label_C06901_T_1_9_2.Text = this._dataManager[("C06901_T_1_9_2")].C.ToString();
                Label_C06901_T_1_10_2.Text = this._dataManager[("C06901_T_1_10_2")].C.ToString();
                Label_C06901_T_1_5_2.Text = this._dataManager[("C06901_T_1_5_2")].C.ToString();
                // Group 2 moves on by 2 in the text keys (203) and by 8 in the integer keys (10 to
                // 12), matching the formulas in the method comment.
                Label_C06901_T_1_6_10.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_203"].S,
                    _dataManager["C06901_T_1_6_10"].I, 
                    _dataManager["C06901_T_1_6_11"].I, 
                    _dataManager["C06901_T_1_6_12"].I);
                Label_C06901_T_1_6_14.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_204"].S, 
                    _dataManager["C06901_T_1_6_14"].I, 
                    _dataManager["C06901_T_1_6_15"].I, 
                    _dataManager["C06901_T_1_6_16"].I);
                Label_C06901_T_1_12_2.Text = this._dataManager[("C06901_T_1_12_2")].C.ToString();
                Label_C06901_T_1_7_2.Text = this._dataManager[("C06901_T_1_7_2")].C.ToString("#,0");
                //３
                Label_C06901_T_1_9_3.Text = this._dataManager[("C06901_T_1_9_3")].C.ToString();
                Label_C06901_T_1_10_3.Text = this._dataManager[("C06901_T_1_10_3")].C.ToString();
                Label_C06901_T_1_5_3.Text = this._dataManager[("C06901_T_1_5_3")].C.ToString();
                Label_C06901_T_1_6_18.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_205"].S,
                    _dataManager["C06901_T_1_6_18"].I, 
                    _dataManager["C06901_T_1_6_19"].I, 
                    _dataManager["C06901_T_1_6_20"].I);
                Label_C06901_T_1_6_22.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_206"].S, 
                    _dataManager["C06901_T_1_6_22"].I, 
                    _dataManager["C06901_T_1_6_23"].I, 
                    _dataManager["C06901_T_1_6_24"].I);
                Label_C06901_T_1_12_3.Text = this._dataManager[("C06901_T_1_12_3")].C.ToString();
                Label_C06901_T_1_7_3.Text = this._dataManager[("C06901_T_1_7_3")].C.ToString("#,0");
                //４
                Label_C06901_T_1_9_4.Text = this._dataManager[("C06901_T_1_9_4")].C.ToString();
                Label_C06901_T_1_10_4.Text = this._dataManager[("C06901_T_1_10_4")].C.ToString();
                Label_C06901_T_1_5_4.Text = this._dataManager[("C06901_T_1_5_4")].C.ToString();
                Label_C06901_T_1_6_26.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_207"].S,
                    _dataManager["C06901_T_1_6_26"].I, 
                    _dataManager["C06901_T_1_6_27"].I, 
                    _dataManager["C06901_T_1_6_28"].I);
                Label_C06901_T_1_6_30.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_208"].S, 
                    _dataManager["C06901_T_1_6_30"].I, 
                    _dataManager["C06901_T_1_6_31"].I, 
                    _dataManager["C06901_T_1_6_32"].I);
                Label_C06901_T_1_12_4.Text = this._dataManager[("C06901_T_1_12_4")].C.ToString();
                Label_C06901_T_1_7_4.Text = this._dataManager[("C06901_T_1_7_4")].C.ToString("#,0");
                //５
                Label_C06901_T_1_9_5.Text = this._dataManager[("C06901_T_1_9_5")].C.ToString();
                Label_C06901_T_1_10_5.Text = this._dataManager[("C06901_T_1_10_5")].C.ToString();
                Label_C06901_T_1_5_5.Text = this._dataManager[("C06901_T_1_5_5")].C.ToString();
                Label_C06901_T_1_6_34.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_209"].S,
                    _dataManager["C06901_T_1_6_34"].I, 
                    _dataManager["C06901_T_1_6_35"].I, 
                    _dataManager["C06901_T_1_6_36"].I);
                Label_C06901_T_1_6_38.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_210"].S, 
                    _dataManager["C06901_T_1_6_38"].I, 
                    _dataManager["C06901_T_1_6_39"].I, 
                    _dataManager["C06901_T_1_6_40"].I);
                Label_C06901_T_1_12_5.Text = this._dataManager[("C06901_T_1_12_5")].C.ToString();
                Label_C06901_T_1_7_5.Text = this._dataManager[("C06901_T_1_7_5")].C.ToString("#,0");
                //６
                Label_C06901_T_1_9_6.Text = this._dataManager[("C06901_T_1_9_6")].C.ToString();
                Label_C06901_T_1_10_6.Text = this._dataManager[("C06901_T_1_10_6")].C.ToString();
                Label_C06901_T_1_5_6.Text = this._dataManager[("C06901_T_1_5_6")].C.ToString();
                Label_C06901_T_1_6_42.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_211"].S,
                    _dataManager["C06901_T_1_6_42"].I, 
                    _dataManager["C06901_T_1_6_43"].I, 
                    _dataManager["C06901_T_1_6_44"].I);
                Label_C06901_T_1_6_46.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_212"].S, 
                    _dataManager["C06901_T_1_6_46"].I, 
                    _dataManager["C06901_T_1_6_47"].I, 
                    _dataManager["C06901_T_1_6_48"].I);
                Label_C06901_T_1_12_6.Text = this._dataManager[("C06901_T_1_12_6")].C.ToString();
                Label_C06901_T_1_7_6.Text = this._dataManager[("C06901_T_1_7_6")].C.ToString("#,0");
                //７
                Label_C06901_T_1_9_7.Text = this._dataManager[("C06901_T_1_9_7")].C.ToString();
                Label_C06901_T_1_10_7.Text = this._dataManager[("C06901_T_1_10_7")].C.ToString();
                Label_C06901_T_1_5_7.Text = this._dataManager[("C06901_T_1_5_7")].C.ToString();
                Label_C06901_T_1_6_50.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_213"].S,
                    _dataManager["C06901_T_1_6_50"].I, 
                    _dataManager["C06901_T_1_6_51"].I, 
                    _dataManager["C06901_T_1_6_52"].I);
                Label_C06901_T_1_6_54.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_214"].S, 
                    _dataManager["C06901_T_1_6_54"].I, 
                    _dataManager["C06901_T_1_6_55"].I, 
                    _dataManager["C06901_T_1_6_56"].I);
                Label_C06901_T_1_12_7.Text = this._dataManager[("C06901_T_1_12_7")].C.ToString();
                Label_C06901_T_1_7_7.Text = this._dataManager[("C06901_T_1_7_7")].C.ToString("#,0");
                //８
                Label_C06901_T_1_9_8.Text = this._dataManager[("C06901_T_1_9_8")].C.ToString();
                Label_C06901_T_1_10_8.Text = this._dataManager[("C06901_T_1_10_8")].C.ToString();
                Label_C06901_T_1_5_8.Text = this._dataManager[("C06901_T_1_5_8")].C.ToString();
                Label_C06901_T_1_6_58.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_215"].S,
                    _dataManager["C06901_T_1_6_58"].I, 
                    _dataManager["C06901_T_1_6_59"].I, 
                    _dataManager["C06901_T_1_6_60"].I);
                Label_C06901_T_1_6_62.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_216"].S, 
                    _dataManager["C06901_T_1_6_62"].I, 
                    _dataManager["C06901_T_1_6_63"].I, 
                    _dataManager["C06901_T_1_6_64"].I);
                Label_C06901_T_1_12_8.Text = this._dataManager[("C06901_T_1_12_8")].C.ToString();
                Label_C06901_T_1_7_8.Text = this._dataManager[("C06901_T_1_7_8")].C.ToString("#,0");
                //９
                Label_C06901_T_1_9_9.Text = this._dataManager[("C06901_T_1_9_9")].C.ToString();
                Label_C06901_T_1_10_9.Text = this._dataManager[("C06901_T_1_10_9")].C.ToString();
                Label_C06901_T_1_5_9.Text = this._dataManager[("C06901_T_1_5_9")].C.ToString();
                Label_C06901_T_1_6_66.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_217"].S,
                    _dataManager["C06901_T_1_6_66"].I, 
                    _dataManager["C06901_T_1_6_67"].I, 
                    _dataManager["C06901_T_1_6_68"].I);
                Label_C06901_T_1_6_70.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_218"].S, 
                    _dataManager["C06901_T_1_6_70"].I, 
                    _dataManager["C06901_T_1_6_71"].I, 
                    _dataManager["C06901_T_1_6_72"].I);
                Label_C06901_T_1_12_9.Text = this._dataManager[("C06901_T_1_12_9")].C.ToString();
                Label_C06901_T_1_7_9.Text = this._dataManager[("C06901_T_1_7_9")].C.ToString("#,0");
                //10
                Label_C06901_T_1_9_10.Text = this._dataManager[("C06901_T_1_9_10")].C.ToString();
                Label_C06901_T_1_10_10.Text = this._dataManager[("C06901_T_1_10_10")].C.ToString();
                Label_C06901_T_1_5_10.Text = this._dataManager[("C06901_T_1_5_10")].C.ToString();
                // In the last group, n = 10, the formulas end at text key 219 with integer keys 74
                // to 76, and text key 220 with integer keys 78 to 80.
                Label_C06901_T_1_6_74.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_219"].S,
                    _dataManager["C06901_T_1_6_74"].I, 
                    _dataManager["C06901_T_1_6_75"].I, 
                    _dataManager["C06901_T_1_6_76"].I);
                Label_C06901_T_1_6_78.Text = StringFormatForJapaneseDate(
                    _dataManager["C06901_T_1_6_220"].S, 
                    _dataManager["C06901_T_1_6_78"].I, 
                    _dataManager["C06901_T_1_6_79"].I, 
                    _dataManager["C06901_T_1_6_80"].I);
                Label_C06901_T_1_12_10.Text = this._dataManager[("C06901_T_1_12_10")].C.ToString();
                Label_C06901_T_1_7_10.Text = this._dataManager[("C06901_T_1_7_10")].C.ToString("#,0");
            }
            catch { }
        }

        #endregion

        #region 0C06902 - 法人事業概況書（特例適用用）１
        /// <summary>
        /// Fills two rows of labels, each made of a pair of dates shown with bullets and six
        /// amounts. The second row repeats the first with the date keys moved on by two in the text
        /// parts and by eight in the integer parts, and with amount suffix _2 instead of _1.
        /// </summary>
        void ReDrawC06902()
        {
            try
            {
                // Each date label is named after its text key (201). Its integer parts come from
                // keys 2, 3 and 4, and the second date's from keys 6, 7 and 8.
                label_C06902_T_4_1_201.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06902_T_4_1_201"].S,
                    _dataManager["C06902_T_4_1_2"].I,
                    _dataManager["C06902_T_4_1_3"].I,
                    _dataManager["C06902_T_4_1_4"].I);
                label_C06902_T_4_1_202.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06902_T_4_1_202"].S,
                    _dataManager["C06902_T_4_1_6"].I,
                    _dataManager["C06902_T_4_1_7"].I,
                    _dataManager["C06902_T_4_1_8"].I);
                // The six amounts T_4_2 to T_4_7 all use the grouped "#,0" format. The trailing _1
                // ties them to the first row of dates.
                label_C06902_T_4_2_1.Text = _dataManager["C06902_T_4_2_1"].C.ToString("#,0");
                label_C06902_T_4_3_1.Text = _dataManager["C06902_T_4_3_1"].C.ToString("#,0");
                label_C06902_T_4_4_1.Text = _dataManager["C06902_T_4_4_1"].C.ToString("#,0");
                label_C06902_T_4_5_1.Text = _dataManager["C06902_T_4_5_1"].C.ToString("#,0");
                label_C06902_T_4_6_1.Text = _dataManager["C06902_T_4_6_1"].C.ToString("#,0");
                label_C06902_T_4_7_1.Text = _dataManager["C06902_T_4_7_1"].C.ToString("#,0");
                // The second row's dates pair text keys 203 and 204 with integer keys 10 to 12 and
                // 14 to 16.
                label_C06902_T_4_1_203.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06902_T_4_1_203"].S,
                    _dataManager["C06902_T_4_1_10"].I,
                    _dataManager["C06902_T_4_1_11"].I,
                    _dataManager["C06902_T_4_1_12"].I);
                label_C06902_T_4_1_204.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06902_T_4_1_204"].S,
                    _dataManager["C06902_T_4_1_14"].I,
                    _dataManager["C06902_T_4_1_15"].I,
                    _dataManager["C06902_T_4_1_16"].I);
                label_C06902_T_4_2_2.Text = _dataManager["C06902_T_4_2_2"].C.ToString("#,0");
                label_C06902_T_4_3_2.Text = _dataManager["C06902_T_4_3_2"].C.ToString("#,0");
                label_C06902_T_4_4_2.Text = _dataManager["C06902_T_4_4_2"].C.ToString("#,0");
                label_C06902_T_4_5_2.Text = _dataManager["C06902_T_4_5_2"].C.ToString("#,0");
                label_C06902_T_4_6_2.Text = _dataManager["C06902_T_4_6_2"].C.ToString("#,0");
                label_C06902_T_4_7_2.Text = _dataManager["C06902_T_4_7_2"].C.ToString("#,0");

            }
            catch { }
        }
        #endregion

        #region 0C06903 - 法人事業概況書（特例適用用）２
        /// <summary>
        /// Follows the same layout and key pattern as ReDrawC06902, with every key and label
        /// prefixed C06903 instead.
        /// </summary>
        void ReDrawC06903()
        {
            // As in the other hand-listed sections, a failure leaves the later labels unchanged
            // and the exception is discarded.
            try
            {
                label_C06903_T_4_1_201.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06903_T_4_1_201"].S,
                    _dataManager["C06903_T_4_1_2"].I,
                    _dataManager["C06903_T_4_1_3"].I,
                    _dataManager["C06903_T_4_1_4"].I);
                label_C06903_T_4_1_202.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06903_T_4_1_202"].S,
                    _dataManager["C06903_T_4_1_6"].I,
                    _dataManager["C06903_T_4_1_7"].I,
                    _dataManager["C06903_T_4_1_8"].I);
                label_C06903_T_4_2_1.Text = _dataManager["C06903_T_4_2_1"].C.ToString("#,0");
                label_C06903_T_4_3_1.Text = _dataManager["C06903_T_4_3_1"].C.ToString("#,0");
                label_C06903_T_4_4_1.Text = _dataManager["C06903_T_4_4_1"].C.ToString("#,0");
                label_C06903_T_4_5_1.Text = _dataManager["C06903_T_4_5_1"].C.ToString("#,0");
                label_C06903_T_4_6_1.Text = _dataManager["C06903_T_4_6_1"].C.ToString("#,0");
                label_C06903_T_4_7_1.Text = _dataManager["C06903_T_4_7_1"].C.ToString("#,0");
                label_C06903_T_4_1_203.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06903_T_4_1_203"].S,
                    _dataManager["C06903_T_4_1_10"].I,
                    _dataManager["C06903_T_4_1_11"].I,
                    _dataManager["C06903_T_4_1_12"].I);
                label_C06903_T_4_1_204.Text = StringFormatForJapaneseDateBullet(
                    _dataManager["C06903_T_4_1_204"].S,
                    _dataManager["C06903_T_4_1_14"].I,
                    _dataManager["C06903_T_4_1_15"].I,
                    _dataManager["C06903_T_4_1_16"].I);
                label_C06903_T_4_2_2.Text = _dataManager["C06903_T_4_2_2"].C.ToString("#,0");
                label_C06903_T_4_3_2.Text = _dataManager["C06903_T_4_3_2"].C.ToString("#,0");
                label_C06903_T_4_4_2.Text = _dataManager["C06903_T_4_4_2"].C.ToString("#,0");
                label_C06903_T_4_5_2.Text = _dataManager["C06903_T_4_5_2"].C.ToString("#,0");
                label_C06903_T_4_6_2.Text = _dataManager["C06903_T_4_6_2"].C.ToString("#,0");
                label_C06903_T_4_7_2.Text = _dataManager["C06903_T_4_7_2"].C.ToString("#,0");
            }
            catch { }
        }
        #endregion

        #region 0C06230 - 法人税の中間還付額の控除計算書
        /// <summary>
        /// Sets up dataGridView1 for section C06230 as twelve rows: rows 0 and 1 hold header text
        /// spread across four cells, and rows 2 to 11 take the data written by ReDrawC06230. It
        /// must run before that method, which indexes rows up to 11.
        /// </summary>
        void PrepareC06230()
        {
            dataGridView1.SuspendLayout();
            // Clearing first means a repeated call still ends with exactly twelve rows instead of
            // adding to the old ones.
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add(12);

            // Only the first header row is given a fixed small height. The second keeps the
            // default height, because its cells hold two-line text.
            dataGridView1.Rows[0].Height = 16;
            for (int r = 0; r < 12; r++)
            {
                // The switch works on the row number as text, so only rows 0 and 1 match a named
                // case and every later row falls to default.
                switch (r.ToString())
                {
                    case "0":
                        for (int c = 0; c < 4; c++)
                        {
                            dataGridView1[c, r].Style.Alignment = (c == 0)
                                ? DataGridViewContentAlignment.MiddleLeft
                                : DataGridViewContentAlignment.MiddleRight;
                        }
                        // The header words are split over cells 0 to 3. Once CellPainting removes
                        // the borders between them, they read as one title across the top.
                        dataGridView1[0, r].Value = "翌期の";
                        dataGridView1[1, r].Value = "翌                    期";
                        dataGridView1[2, r].Value = "の";
                        dataGridView1[3, r].Value = "繰越";
                        break;
                    case "1":
                        for (int c = 0; c < 4; c++)
                        {
                            dataGridView1[c, r].Style.Alignment = (c == 0)
                                ? DataGridViewContentAlignment.TopLeft
                                : DataGridViewContentAlignment.MiddleCenter;
                        }
                        dataGridView1[0, r].Value = "繰越行";
                        dataGridView1[1, r].Value = "事  業  年  度";
                        // Environment.NewLine breaks the caption across two lines inside the cell.
                        dataGridView1[2, r].Value = "控  除  対  象" + Environment.NewLine + "還付法人税額";
                        dataGridView1[3, r].Value = "既 に 控 除 を" + Environment.NewLine + "受  け  た  額";
                        break;
                    // In data rows only column 1, the period text, is centred. The other columns
                    // keep their existing alignment.
                    default:
                        dataGridView1[1, r].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                }
            }
            // SuspendLayout and ResumeLayout bracket the edits so the grid lays itself out once
            // after all rows are set.
            dataGridView1.ResumeLayout();
        }
        /// <summary>
        /// Writes ten data rows into grid rows 2 to 11, one per r from 1 to 10, with r + 1 skipping
        /// the two header rows. Each row gets a value in column 0, a "from ... to" period in column
        /// 1, and two values in columns 2 and 3.
        /// </summary>
        void ReDrawC06230()
        {
            dataGridView1.SuspendLayout();
            // Because the catch sits inside the suspend/resume pair, ResumeLayout still runs when
            // a lookup fails. Rows after the failing one keep their previous values.
            try
            {
                for (int r = 1; r <= 10; r++)
                {
                    dataGridView1[0, r + 1].Value = _dataManager["C06230_T_1_8_" + r.ToString()].I;
                    // index is the text key of the start date and moves on by 8 per row. v1
                    // simplifies to 8r - 6. For r = 1: index 101 and v1 2, so the start date reads
                    // 101, 2, 3, 4 and the end date reads v5 105 with v4 6, v6 7, v7 8.
                    int index = 101 + ((r - 1) * 8);
                    // For r = 10 the same formulas give start keys 173, 74, 75, 76 and end keys
                    // 177, 78, 79, 80, so the ten rows do not overlap.
                    int v1 = 2 + (r * 8) - 8;
                    int v2 =  v1 + 1;
                    int v3 =  v1 + 2;
                    // v5 is declared before v4 but does not depend on it. Both are just offsets
                    // used as keys in the next two lines.
                    int v5 =  index + 4;
                    int v4 =  v1 + 4;
                    int v6 =  v1 + 5;
                    int v7 =  v1 + 6;
                    string s1 = StringFormatForJapaneseDate( _dataManager[string.Format("C06230_T_1_9_{0}", index)].S, _dataManager[string.Format("C06230_T_1_9_{0}", v1)].I, _dataManager[string.Format("C06230_T_1_9_{0}", v2)].I, _dataManager[string.Format("C06230_T_1_9_{0}", v3)].I);
                    string s2 = StringFormatForJapaneseDate( _dataManager[string.Format("C06230_T_1_9_{0}", v5)].S, _dataManager[string.Format("C06230_T_1_9_{0}", v4)].I, _dataManager[string.Format("C06230_T_1_9_{0}", v6)].I, _dataManager[string.Format("C06230_T_1_9_{0}", v7)].I);
                    // The cell text is "s1から", a line break, then "s2まで", so the start and end
                    // dates sit on separate lines within the centred cell.
                    dataGridView1[1, r + 1].Value = string.Format("{0}から{1}{2}まで", s1, Environment.NewLine, s2);
                    // The raw values from the T_1_10_r and T_1_12_r keys go into the cells
                    // unformatted. Unlike the labels elsewhere in this form, no "#,0" grouping is
                    // applied.
                    dataGridView1[2, r + 1].Value = _dataManager["C06230_T_1_10_" + r.ToString()].C;
                    dataGridView1[3, r + 1].Value = _dataManager["C06230_T_1_12_" + r.ToString()].C;
                }
            }catch{}
            dataGridView1.ResumeLayout();
        }
        /// <summary>
        /// Changes the border style of the cells in the two header rows while they paint, so the
        /// header reads as merged cells.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The header row of the column titles has RowIndex -1, which, like rows 2 and later,
            // matches no case and keeps its normal borders.
            switch (e.RowIndex.ToString())
            {
                case "0":
                    // Removing the bottom border of row 0, column 0 here and the top border of row
                    // 1, column 0 below joins the two cells into one tall label cell.
                    if(e.ColumnIndex == 0)
                        e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                    // Dropping the right borders of columns 1 and 2 in row 0 lets columns 1 to 3
                    // of that row run together as one heading.
                    if(e.ColumnIndex >= 1 && e.ColumnIndex <= 2)
                        e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                    break;
                case "1":
                    if (e.ColumnIndex == 0)
                        e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                    break;
            }
        }
        #endregion

        #region 0C07200 - (一)交際費等の損金算入に関する明細書
        /// <summary>
        /// Walks only the direct child controls of panelC07200 and fills each label whose name
        /// starts with "label_". The rest of the name is the data key. Nested containers are not
        /// searched.
        /// </summary>
        void ReDrawC07200()
        {
            //C07200_T_(\d)_(\d)_(\d)([0]?)(\d)
            foreach (Control control in this.panelC07200.Controls)
            {
                if (control is Label && control.Name.StartsWith("label_"))
                {
                    Label label = (Label)control;
                    // For a label named label_C07200_T_1_7_3, nameBy becomes C07200_T_1_7_3.
                    string nameBy = label.Name.Substring("label_".Length);
                    string[] components = nameBy.Split('_');

                    // Labels whose key does not split into exactly five parts are skipped and keep
                    // their text.
                    if (components.Length == 5)
                    {
                        string stringValue;
                        // The fourth part, a column number in the key, decides the format. It is
                        // compared as text, so "06" would not match "6".
                        switch (components[3])
                        {
                            case "6":
                                // The doubled braces leave a literal {0} in keyBy. For
                                // label_C07200_T_1_6_1 this gives "C07200_T_1_6_{0}", which the
                                // next lines fill with seq to seq + 3.
                                string keyBy = string.Format("{0}_{1}_{2}_{3}_{{0}}", components[0], components[1], components[2], components[3]);
                                // If the fifth part is not a whole number, int.Parse throws, and
                                // with no catch in this method the exception leaves it.
                                int seq = int.Parse(components[4]);
                                // With seq = 1 the date is built from the text at key _6_1 and the
                                // integers at _6_2, _6_3 and _6_4. So the label sits on the text
                                // key of its four-key run.
                                stringValue = StringFormatForJapaneseDateBullet(_dataManager[string.Format(keyBy, seq)].S, _dataManager[string.Format(keyBy, seq+1)].I, _dataManager[string.Format(keyBy, seq+2)].I, _dataManager[string.Format(keyBy, seq+3)].I);
                                break;
                            case "7":
                                // The amount column is shown with thousands grouping.
                                stringValue = _dataManager[nameBy].C.ToString("#,0");
                                break;
                            default:
                                // Every other column shows the text part of its own key unchanged.
                                stringValue = _dataManager[nameBy].S;
                                break;
                        }
                        label.Text = stringValue;
                    }
                }
            }
        }
        #endregion

        #region 0C07201 - (二)特定の資本金等の額が１億円以下の法人が支出した交際費等の損金算入に関する書類
        /// <summary>
        /// Uses the same name-driven fill as ReDrawC07200, but over panelC07201's labels. Column 6
        /// holds dates, column 7 holds grouped amounts, and all others hold text.
        /// </summary>
        void ReDrawC07201()
        {
            // Only labels directly inside the panel are visited.
            foreach (Control control in this.panelC07201.Controls)
            {
                if (control is Label && control.Name.StartsWith("label_"))
                {
                    Label label = (Label)control;
                    string nameBy = label.Name.Substring("label_".Length);
                    string[] components = nameBy.Split('_');

                    if (components.Length == 5)
                    {
                        string stringValue;
                        switch (components[3])
                        {
                            case "6":
                                // For label_C07201_T_1_6_5, keyBy becomes "C07201_T_1_6_{0}" and
                                // the date reads keys _6_5 to _6_8.
                                string keyBy = string.Format("{0}_{1}_{2}_{3}_{{0}}", components[0], components[1], components[2], components[3]);
                                int seq = int.Parse(components[4]);
                                stringValue = StringFormatForJapaneseDateBullet(_dataManager[string.Format(keyBy, seq)].S, _dataManager[string.Format(keyBy, seq + 1)].I, _dataManager[string.Format(keyBy, seq + 2)].I, _dataManager[string.Format(keyBy, seq + 3)].I);
                                break;
                            case "7":
                                stringValue = _dataManager[nameBy].C.ToString("#,0");
                                break;
                            default:
                                stringValue = _dataManager[nameBy].S;
                                break;
                        }
                        label.Text = stringValue;
                    }
                }
            }
        }
        #endregion

        #region 0C07210 - (三)接待飲食費の損金算入の特例等に関する明細書
        /// <summary>
        /// Uses the same name-driven fill, with different columns: column 9 holds dates, and
        /// columns 10 and 11 are both shown as grouped amounts.
        /// </summary>
        void ReDrawC07210()
        {
            foreach (Control control in this.panelC07210.Controls)
            {
                if (control is Label && control.Name.StartsWith("label_"))
                {
                    Label label = (Label)control;
                    string nameBy = label.Name.Substring("label_".Length);
                    string[] components = nameBy.Split('_');

                    if (components.Length == 5)
                    {
                        string stringValue;
                        switch (components[3])
                        {
                            // The date parts come from the label's own key and the next three
                            // sequence numbers in column 9.
                            case "9":
                                string keyBy = string.Format("{0}_{1}_{2}_{3}_{{0}}", components[0], components[1], components[2], components[3]);
                                int seq = int.Parse(components[4]);
                                stringValue = StringFormatForJapaneseDateBullet(_dataManager[string.Format(keyBy, seq)].S, _dataManager[string.Format(keyBy, seq + 1)].I, _dataManager[string.Format(keyBy, seq + 2)].I, _dataManager[string.Format(keyBy, seq + 3)].I);
                                break;
                            // The two case labels share one body, so either column gets "#,0"
                            // formatting.
                            case "10":
                            case "11":
                                stringValue = _dataManager[nameBy].C.ToString("#,0");
                                break;
                            default:
                                stringValue = _dataManager[nameBy].S;
                                break;
                        }
                        label.Text = stringValue;
                    }
                }
            }
        }
        #endregion

        #region 0C20400 - (二百四)特定寄附金に係る損金算入の明細書
        /// <summary>
        /// Uses the same name-driven fill over panelC20400: column 6 holds dates, column 7 holds
        /// grouped amounts, and every other column holds plain text.
        /// </summary>
        void ReDrawC20400()
        {
            foreach (Control control in this.panelC20400.Controls)
            {
                if (control is Label && control.Name.StartsWith("label_"))
                {
                    Label label = (Label)control;
                    string nameBy = label.Name.Substring("label_".Length);
                    string[] components = nameBy.Split('_');

                    if (components.Length == 5)
                    {
                        string stringValue;
                        switch (components[3])
                        {
                            case "6":
                                string keyBy = string.Format("{0}_{1}_{2}_{3}_{{0}}", components[0], components[1], components[2], components[3]);
                                // As in the other panels, an unparsable fifth part makes int.Parse
                                // throw out of this method.
                                int seq = int.Parse(components[4]);
                                stringValue = StringFormatForJapaneseDateBullet(_dataManager[string.Format(keyBy, seq)].S, _dataManager[string.Format(keyBy, seq + 1)].I, _dataManager[string.Format(keyBy, seq + 2)].I, _dataManager[string.Format(keyBy, seq + 3)].I);
                                break;
                            case "7":
                                stringValue = _dataManager[nameBy].C.ToString("#,0");
                                break;
                            default:
                                stringValue = _dataManager[nameBy].S;
                                break;
                        }
                        label.Text = stringValue;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 有効桁数だけで出力する日付文字列 (ラベル用)
        /// </summary>
        string StringFormatForJapaneseDate(string gg, int yy, int mm, int dd)
        {
            // d2 pads each integer to at least two digits. For example gg followed by 5, 4, 1
            // gives gg + "05年04月01日". Larger values keep all their digits, so 123 stays 123.
            return string.Format("{0}{1:d2}年{2:d2}月{3:d2}日", gg, yy, mm, dd);
        }
        /// <summary>
        /// 有効桁数だけで出力する日付文字列(画面入力と同様)
        /// </summary>
        string StringFormatForJapaneseDateBullet(string gg, int yy, int mm, int dd)
        {
            // Same padding as above, but the parts are joined by " ・ ". The inputs 5, 4, 1 give gg
            // + "05 ・ 04 ・ 01".
            return string.Format("{0}{1:d2} ・ {2:d2} ・ {3:d2}", gg, yy, mm, dd);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // The form's component container is disposed only on an explicit Dispose call and only
            // if it was created. When called with disposing false, only the base cleanup runs.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base class is always given its cleanup, whichever branch ran above.
            base.Dispose( disposing );
        }
    }
}
