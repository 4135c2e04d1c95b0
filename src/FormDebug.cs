/*
 * Shows values held by a DataManager on a debug form: one grid or set of labels per section, with
 * each section on a tab of ultraTabControl1. A combo box lists the same tabs so a section can be
 * picked by name. The combo and the tab control update each other. ReDraw refreshes every section
 * from the shared _dataManager. It runs when either button1 or DebugForm_Load fires. Each section
 * clears or overwrites its own controls and then reads values by string key. Each section swallows
 * its own exceptions, so one failing lookup never stops the sections after it.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// Every section reads from this one instance. The parameterless constructor keeps this
        /// freshly created DataManager. The other constructor replaces it with the caller's
        /// instance.
        /// </summary>
        DataManager _dataManager = new DataManager();
        /// <summary>
        /// Builds only the designer controls. It neither fills comboBox1 nor calls PrepareC06230,
        /// so the tab picker stays empty when the form is built this way.
        /// </summary>
        public FormDebug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The constructor the form expects when real data is to be shown. It stores the
        /// DataManager before anything reads it, then mirrors the tab captions into the combo box.
        /// </summary>
        public FormDebug(DataManager dataManager_)
        {
            InitializeComponent();
            _dataManager = dataManager_;

            // An exception here is swallowed, so the combo may hold only the captions added before
            // the failure. PrepareC06230 still runs afterwards.
            try
            {
                // Items are added in tab order, so combo index i names tab i. Both selection
                // handlers rely on this match.
                for (int i = 0; i < this.ultraTabControl1.Tabs.Count; i++)
                {
                    this.comboBox1.Items.Add(this.ultraTabControl1.Tabs[i].Text);
                }
            }
            catch
            {
            }

            // Runs after the combo is filled, whether or not filling succeeded, and before any
            // ReDraw.
            PrepareC06230();
        }


        /// <summary>
        /// Manual refresh, running the same full ReDraw as DebugForm_Load, so values changed in the
        /// DataManager after opening can be seen again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ReDraw();
        }

        /// <summary>
        /// Closes the form without saving or changing anything in the DataManager.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Fills every section once when the handler fires, using the DataManager passed in at
        /// construction.
        /// </summary>
        private void DebugForm_Load(object sender, EventArgs e)
        {
            ReDraw();
        }



        /// <summary>
        /// Picking a caption in the combo selects the tab at the same index. If the index is out of
        /// range, for example -1 when nothing is selected, the exception is swallowed and the tab
        /// stays as it was.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.ultraTabControl1.Tabs[comboBox1.SelectedIndex].Selected = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The reverse direction: switching tabs moves the combo to the matching caption, so the
        /// two controls stay in step whichever one the user touches.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                // A null SelectedTab or an index the combo lacks throws here, and the exception is
                // caught and ignored.
                comboBox1.SelectedIndex = this.ultraTabControl1.SelectedTab.Index;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Calls each section's redraw in a fixed order. The shown sections each catch their own
        /// errors, so a bad key in one still lets the later sections refresh.
        /// </summary>
        private void ReDraw()
        {
            ReDrawH02000();
            ReDrawH05020();
            ReDrawH06030();
            ReDrawH06340();
            ReDrawH06260();
            ReDrawH06601();
            ReDrawH06560();
            ReDrawH07010();
            ReDrawH07015();
            ReDrawCKYOTU();
            ReDrawC06900();
            ReDrawC06901();
            ReDrawC06902();
            ReDrawC06903();
            ReDrawC06230();
            ReDrawC07200();
            ReDrawC07201();
            ReDrawC07210();
            ReDrawC20400();
        }

        /// <summary>
        /// Fills Grid_H02000 with 103 rows, one for each i from 0 to 102. Each row has a key column
        /// and seven value columns.
        /// </summary>
        private void ReDrawH02000()
        {
            try
            {
                // Clearing first means a refresh replaces the rows rather than appending. If a
                // lookup later throws, the grid keeps only the rows added before the failure.
                Grid_H02000.Rows.Clear();

                // The upper bound is inclusive, so i runs through 102. The last three rows come
                // from the else branch.
                for (int i = 0; i <= 102; i++)
                {
                    string key;
                    // Rows 0 to 99 are labelled with the plain number.
                    if (i < 100)
                    {
                        key = i.ToString();
                    }
                    else
                    {
                        // Rows 100 to 102 become rank labels 1 to 3. For example, i = 101 gives
                        // juni = 2, so the label is "上位2位".
                        int juni = i - 99;
                        key = string.Format("上位{0}位", juni.ToString());
                    }

                    // Column n of row i reads key "H02000_T_3_n_i". For example, row 5 reads
                    // H02000_T_3_1_5 through H02000_T_3_7_5, each formatted with the "#,0"
                    // pattern.
                    Grid_H02000.Rows.Add(key,
                        _dataManager["H02000_T_3_1_" + i.ToString()].C.ToString("#,0"),
                        _dataManager["H02000_T_3_2_" + i.ToString()].C.ToString("#,0"),
                        _dataManager["H02000_T_3_3_" + i.ToString()].C.ToString("#,0"),
                        _dataManager["H02000_T_3_4_" + i.ToString()].C.ToString("#,0"),
                        _dataManager["H02000_T_3_5_" + i.ToString()].C.ToString("#,0"),
                        _dataManager["H02000_T_3_6_" + i.ToString()].C.ToString("#,0"),
                        _dataManager["H02000_T_3_7_" + i.ToString()].C.ToString("#,0"));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills Grid_H05020 with three columns: a short code, a description, and a value read from
        /// a CSYKEI_T key. Rows are grouped by the key prefix T_1, T_2, T_3 and then T_4.
        /// </summary>
        private void ReDrawH05020()
        {
            try
            {
                // Rows are rebuilt from scratch on each redraw. A failed lookup leaves the grid
                // holding only the rows above it.
                Grid_H05020.Rows.Clear();

                // The code letter and the key suffix do not follow one sequence. Here "A" reads
                // CSYKEI_T_1_1_1, but "I" reads CSYKEI_T_1_1_9 and "HH" reads CSYKEI_T_1_1_16.
                // Match rows to keys by the pairs written here, not by position.
                Grid_H05020.Rows.Add("A", "第六号様式(13)既納付法人税割の合計",
                    _dataManager["CSYKEI_T_1_1_1"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("B", "第六号様式(16)納付法人税割額の正の合計",
                    _dataManager["CSYKEI_T_1_1_2"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("C", "第六号様式(16)納付法人税割額の負の合計",
                    _dataManager["CSYKEI_T_1_1_3"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("D", "第六号様式(19)既納付均等割額の合計",
                    _dataManager["CSYKEI_T_1_1_4"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("E", "第六号様式(20)納付均等割額の正の合計",
                    _dataManager["CSYKEI_T_1_1_5"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("F", "第六号様式(20)納付均等税割額の負の合計",
                    _dataManager["CSYKEI_T_1_1_6"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("I", "第六号様式修正申告の場合の(13)中間申告分の合計",
                    _dataManager["CSYKEI_T_1_1_9"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("J", "第六号様式修正申告の場合の(13)確定申告分の正の合計",
                    _dataManager["CSYKEI_T_1_1_10"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("K", "第六号様式修正申告の場合の(13)確定申告分の負の合計",
                    _dataManager["CSYKEI_T_1_1_11"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("L", "第六号様式修正申告の場合の(19)中間申告分の合計",
                    _dataManager["CSYKEI_T_1_1_12"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("M", "第六号様式修正申告の場合の(19)確定申告分の正の合計",
                    _dataManager["CSYKEI_T_1_1_13"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("N", "第六号様式修正申告の場合の(19)確定申告分の負の合計",
                    _dataManager["CSYKEI_T_1_1_14"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("HH", "第六号様式住民税・還付減少額の合計",
                    _dataManager["CSYKEI_T_1_1_16"].C.ToString("#,0"));

                // The T_2 group is laid out by display code, not by key number.
                Grid_H05020.Rows.Add("O", "第六号様式(47)既納付事業税額の合計",
                    _dataManager["CSYKEI_T_2_1_1"].C.ToString("#,0"));
                // Although "LL" reads CSYKEI_T_2_1_8, it is shown second in its group, between "O"
                // (T_2_1_1) and "P" (T_2_1_2).
                Grid_H05020.Rows.Add("LL", "第六号様式(60)既納付事業税額の合計",
                    _dataManager["CSYKEI_T_2_1_8"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("P", "第六号様式(49)納付事業税額の正の合計",
                    _dataManager["CSYKEI_T_2_1_2"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("Q", "第六号様式(49)納付事業税額の負の合計",
                    _dataManager["CSYKEI_T_2_1_3"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("MM", "第六号様式(62)納付事業税額の正の合計",
                    _dataManager["CSYKEI_T_2_1_9"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("NN", "第六号様式(62)納付事業税額の負の合計",
                    _dataManager["CSYKEI_T_2_1_10"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("R", "第六号様式修正申告の場合の(47)中間申告分の合計",
                    _dataManager["CSYKEI_T_2_1_4"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("S", "第六号様式修正申告の場合の(47)確定申告分の正の合計",
                    _dataManager["CSYKEI_T_2_1_5"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("T", "第六号様式修正申告の場合の(47)確定申告分の負の合計",
                    _dataManager["CSYKEI_T_2_1_6"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("KK", "第六号様式事業税・還付減少額の合計",
                    _dataManager["CSYKEI_T_2_1_7"].C.ToString("#,0"));

                // The T_3 group pairs codes "U" to "JJ" with CSYKEI_T_3_1_1 to _13 in key order.
                Grid_H05020.Rows.Add("U", "第二十号様式(11)既納付法人税割の合計",
                    _dataManager["CSYKEI_T_3_1_1"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("V", "第二十号様式(13)納付法人税割額の正の合計",
                    _dataManager["CSYKEI_T_3_1_2"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("W", "第二十号様式(13)納付法人税割額の負の合計",
                    _dataManager["CSYKEI_T_3_1_3"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("X", "第二十号様式(16)既納付均等割額の合計",
                    _dataManager["CSYKEI_T_3_1_4"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("Y", "第二十号様式(17)納付均等割額の正の合計",
                    _dataManager["CSYKEI_T_3_1_5"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("Z", "第二十号様式(17)納付均等税割額の負の合計",
                    _dataManager["CSYKEI_T_3_1_6"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("AA", "第二十号様式修正申告の場合の(11)中間申告分の合計",
                    _dataManager["CSYKEI_T_3_1_7"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("BB", "第二十号様式修正申告の場合の(11)確定申告分の正の合計",
                    _dataManager["CSYKEI_T_3_1_8"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("CC", "第二十号様式修正申告の場合の(11)確定申告分の負の合計",
                    _dataManager["CSYKEI_T_3_1_9"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("DD", "第二十号様式修正申告の場合の(16)中間申告分の合計",
                    _dataManager["CSYKEI_T_3_1_10"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("EE", "第二十号様式修正申告の場合の(16)確定申告分の正の合計",
                    _dataManager["CSYKEI_T_3_1_11"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("FF", "第二十号様式修正申告の場合の(16)確定申告分の負の合計",
                    _dataManager["CSYKEI_T_3_1_12"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("JJ", "第二十号様式還付減少額の合計",
                    _dataManager["CSYKEI_T_3_1_13"].C.ToString("#,0"));

                // The last group uses codes "(1)" to "(9)", matching CSYKEI_T_4_1_1 to _9 one for
                // one.
                Grid_H05020.Rows.Add("(1)", "道府県民税・中間分",
                    _dataManager["CSYKEI_T_4_1_1"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(2)", "道府県民税・確定分・還付分",
                    _dataManager["CSYKEI_T_4_1_2"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(3)", "道府県民税・確定分・納付分",
                    _dataManager["CSYKEI_T_4_1_3"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(4)", "市町村民税・中間分",
                    _dataManager["CSYKEI_T_4_1_4"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(5)", "市町村民税・確定分・還付分",
                    _dataManager["CSYKEI_T_4_1_5"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(6)", "市町村民税・確定分・納付分",
                    _dataManager["CSYKEI_T_4_1_6"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(7)", "事業税・中間分",
                    _dataManager["CSYKEI_T_4_1_7"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(8)", "事業税・確定分・還付分",
                    _dataManager["CSYKEI_T_4_1_8"].C.ToString("#,0"));
                Grid_H05020.Rows.Add("(9)", "事業税・確定分・納付分",
                    _dataManager["CSYKEI_T_4_1_9"].C.ToString("#,0"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes six repeated blocks of labels rather than a grid. Block n (1 to 6) takes a count
        /// from H06030_T_2_8_n and two dates built by StringFormatForJapaneseDate. It also takes
        /// three amounts from T_2_10 keys 3n-2 to 3n and one amount from H06030_T_2_11_n.
        /// </summary>
        private void ReDrawH06030()
        {
            try
            {
                // The T_2_8 values use a plain ToString with no "#,0" pattern, unlike the amounts
                // in the block.
                this.Lable_H06030_T_2_8_1.Text = _dataManager["H06030_T_2_8_1"].C.ToString();
                this.Lable_H06030_T_2_9_2.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_101"].S, _dataManager["H06030_T_2_9_2"].I, _dataManager["H06030_T_2_9_3"].I, _dataManager["H06030_T_2_9_4"].I);
                // The second date of block n uses string key 100+2n with integer keys 8n-2 to 8n.
                // For n = 1 that is key 102 with keys 6, 7 and 8.
                this.Lable_H06030_T_2_9_6.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_102"].S, _dataManager["H06030_T_2_9_6"].I, _dataManager["H06030_T_2_9_7"].I, _dataManager["H06030_T_2_9_8"].I);
                // For block 1 the three amounts are T_2_10_1 to T_2_10_3, followed by T_2_11_1.
                this.Lable_H06030_T_2_10_1.Text = _dataManager["H06030_T_2_10_1"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_2.Text = _dataManager["H06030_T_2_10_2"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_3.Text = _dataManager["H06030_T_2_10_3"].C.ToString("#,0");
                this.Lable_H06030_T_2_11_1.Text = _dataManager["H06030_T_2_11_1"].C.ToString("#,0");
                // Block 2 starts here. The same pattern repeats with n = 2: string keys 103 and
                // 104 and integer keys 10 to 12 and 14 to 16.
                this.Lable_H06030_T_2_8_2.Text = _dataManager["H06030_T_2_8_2"].C.ToString();
                // Label names follow the first integer key, not the string key.
                // Lable_H06030_T_2_9_10 shows a date built from H06030_T_2_9_103 and keys 10 to
                // 12.
                this.Lable_H06030_T_2_9_10.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_103"].S, _dataManager["H06030_T_2_9_10"].I, _dataManager["H06030_T_2_9_11"].I, _dataManager["H06030_T_2_9_12"].I);
                this.Lable_H06030_T_2_9_14.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_104"].S, _dataManager["H06030_T_2_9_14"].I, _dataManager["H06030_T_2_9_15"].I, _dataManager["H06030_T_2_9_16"].I);
                this.Lable_H06030_T_2_10_4.Text = _dataManager["H06030_T_2_10_4"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_5.Text = _dataManager["H06030_T_2_10_5"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_6.Text = _dataManager["H06030_T_2_10_6"].C.ToString("#,0");
                this.Lable_H06030_T_2_11_2.Text = _dataManager["H06030_T_2_11_2"].C.ToString("#,0");
                this.Lable_H06030_T_2_8_3.Text = _dataManager["H06030_T_2_8_3"].C.ToString();
                this.Lable_H06030_T_2_9_18.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_105"].S, _dataManager["H06030_T_2_9_18"].I, _dataManager["H06030_T_2_9_19"].I, _dataManager["H06030_T_2_9_20"].I);
                this.Lable_H06030_T_2_9_22.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_106"].S, _dataManager["H06030_T_2_9_22"].I, _dataManager["H06030_T_2_9_23"].I, _dataManager["H06030_T_2_9_24"].I);
                this.Lable_H06030_T_2_10_7.Text = _dataManager["H06030_T_2_10_7"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_8.Text = _dataManager["H06030_T_2_10_8"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_9.Text = _dataManager["H06030_T_2_10_9"].C.ToString("#,0");
                this.Lable_H06030_T_2_11_3.Text = _dataManager["H06030_T_2_11_3"].C.ToString("#,0");
                this.Lable_H06030_T_2_8_4.Text = _dataManager["H06030_T_2_8_4"].C.ToString();
                this.Lable_H06030_T_2_9_26.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_107"].S, _dataManager["H06030_T_2_9_26"].I, _dataManager["H06030_T_2_9_27"].I, _dataManager["H06030_T_2_9_28"].I);
                this.Lable_H06030_T_2_9_30.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_108"].S, _dataManager["H06030_T_2_9_30"].I, _dataManager["H06030_T_2_9_31"].I, _dataManager["H06030_T_2_9_32"].I);
                this.Lable_H06030_T_2_10_10.Text = _dataManager["H06030_T_2_10_10"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_11.Text = _dataManager["H06030_T_2_10_11"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_12.Text = _dataManager["H06030_T_2_10_12"].C.ToString("#,0");
                this.Lable_H06030_T_2_11_4.Text = _dataManager["H06030_T_2_11_4"].C.ToString("#,0");
                // In block 5, n = 5 gives string keys 109 and 110, integer keys 34 to 36 and 38 to
                // 40, and amounts T_2_10_13 to _15.
                this.Lable_H06030_T_2_8_5.Text = _dataManager["H06030_T_2_8_5"].C.ToString();
                this.Lable_H06030_T_2_9_34.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_109"].S, _dataManager["H06030_T_2_9_34"].I, _dataManager["H06030_T_2_9_35"].I, _dataManager["H06030_T_2_9_36"].I);
                this.Lable_H06030_T_2_9_38.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_110"].S, _dataManager["H06030_T_2_9_38"].I, _dataManager["H06030_T_2_9_39"].I, _dataManager["H06030_T_2_9_40"].I);
                this.Lable_H06030_T_2_10_13.Text = _dataManager["H06030_T_2_10_13"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_14.Text = _dataManager["H06030_T_2_10_14"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_15.Text = _dataManager["H06030_T_2_10_15"].C.ToString("#,0");
                this.Lable_H06030_T_2_11_5.Text = _dataManager["H06030_T_2_11_5"].C.ToString("#,0");
                // Block 6 uses string keys 111 and 112 and integer keys 42 to 44 and 46 to 48.
                this.Lable_H06030_T_2_8_6.Text = _dataManager["H06030_T_2_8_6"].C.ToString();
                this.Lable_H06030_T_2_9_42.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_111"].S, _dataManager["H06030_T_2_9_42"].I, _dataManager["H06030_T_2_9_43"].I, _dataManager["H06030_T_2_9_44"].I);
                this.Lable_H06030_T_2_9_46.Text = StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_112"].S, _dataManager["H06030_T_2_9_46"].I, _dataManager["H06030_T_2_9_47"].I, _dataManager["H06030_T_2_9_48"].I);
                this.Lable_H06030_T_2_10_16.Text = _dataManager["H06030_T_2_10_16"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_17.Text = _dataManager["H06030_T_2_10_17"].C.ToString("#,0");
                this.Lable_H06030_T_2_10_18.Text = _dataManager["H06030_T_2_10_18"].C.ToString("#,0");
                // If any lookup above throws, the labels after it keep their earlier text, because
                // labels are not cleared before writing.
                this.Lable_H06030_T_2_11_6.Text = _dataManager["H06030_T_2_11_6"].C.ToString("#,0");
            }
            catch
            {
            }
        }

    }
}
