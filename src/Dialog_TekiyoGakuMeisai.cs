/*
 * Lets the user pick a special tax measure and one of its statute clauses, then copies the
 * matching record into the HTEKIY1 row chosen by the view index. Measure records come from an
 * embedded XML resource into SotihouTable. Picking a measure fills the clause combo with the
 * JYOUKOU values of rows whose LIST equals the measure text. Picking a clause shows that row's
 * KUBUN, and OK copies the row's fields across. InitControl fixes or narrows the measure list for
 * some view indexes. EnabledControl keeps OK enabled only while both combos have text.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hojin37
{
    public partial class Dialog_TekiyoGakuMeisai : FormDialogBaseHojin
    {
        /// <summary>
        /// Chooses the preset in InitControl, the target HTEKIY1 row in ExecuteTenki and the extra
        /// A_C3 setting for view 7; stays 0 with the parameterless constructor.
        /// </summary>
        int ViewIndex = 0;
        #region **** 非公開変数 ****
        /// <summary>
        /// Starts empty, so every Select returns no rows until LoadList replaces it.
        /// </summary>
        TekiyoGakuMeisai.SOTIHOUDataTable SotihouTable = new TekiyoGakuMeisai.SOTIHOUDataTable();
        #endregion
        #region **** コンストラクタ ****
        /// <summary>
        /// Only builds the controls: no list is loaded and no data manager is set.
        /// </summary>
        public Dialog_TekiyoGakuMeisai()
        {
            InitializeComponent();
        }
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // The height expression works out to 359, giving a size of 989 x 359.
            Lambda.Utility.FormSizeChange(this, new Size(989, 405 - 46));
        }
        public Dialog_TekiyoGakuMeisai(Lambda.DataManager dataManager_, int viewIndex_)
        {
            InitializeComponent();

            // Replaces the designer Text with the designer Title.
            this.Text = this.Title;

            dataManager = dataManager_;
            ViewIndex = viewIndex_;

            // Must run before InitControl: setting the measure combo's Text selects the matching
            // item, which raises SelectedIndexChanged, and MakeJyoukouList then reads
            // SotihouTable.
            LoadList();

            InitControl();
            // Runs after InitControl, so a preset measure with no clause chosen yet still leaves
            // OK disabled.
            EnabledControl();

            // ツールチップを設定する
            base.SetTooltip(this.buttonHelp,
                    "ヘルプを表示します", "ヘルプ");
            // Tooltips show or hide according to the user's configuration setting.
            base.SetTooltipEnable(Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
        }
        #endregion

        #region **** プライベートコントロールイベント ****
        private void comboBox_Tokubetusoti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the previous measure's clause and class number before the clause list is
            // rebuilt.
            this.comboBox_Jyoukou.Text = string.Empty;
            this.label_KubunBangou.Text = string.Empty;

            MakeJyoukouList();

            EnabledControl();

        }
        private void comboBox_Jyoukou_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Matches on both measure and clause; when several rows match, the first one's
                // KUBUN is shown.
                TekiyoGakuMeisai.SOTIHOURow[] row = (TekiyoGakuMeisai.SOTIHOURow[])this.SotihouTable.Select("LIST = '" + this.comboBox_Tokubetusoti.Text + "'" + " AND " + "JYOUKOU = '" + this.comboBox_Jyoukou.Text + "'");
                if (row.Length != 0)
                {
                    this.label_KubunBangou.Text = row[0].KUBUN;
                }
                else
                {
                    this.label_KubunBangou.Text = string.Empty;
                }

                EnabledControl();
            }
            catch
            {
                // If the filter throws, the label keeps its old text and the OK state is not
                // recomputed.
                return;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ExecuteTenki();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            this.Close();
        }
        #endregion
        #region **** プライベートメソッド ****
        /// <summary>
        /// Reads the SOTIHOU table from the embedded resource. If anything fails, the earlier table
        /// stays in place, so measures can be chosen but their clause lists stay empty.
        /// </summary>
        public void LoadList()
        {
            try
            {
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                Stream myStream = myAssembly.GetManifestResourceStream("Hand.Mahoujin.Hojin37.SotihouList.xml");
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
                System.IO.StreamReader sr = new System.IO.StreamReader(myStream, enc);

                TekiyoGakuMeisai tempTable = new TekiyoGakuMeisai();
                tempTable.ReadXml(sr);

                // Replaces the field with the table held in the newly read dataset.
                SotihouTable = (TekiyoGakuMeisai.SOTIHOUDataTable)tempTable.Tables["SOTIHOU"];

            }
            catch
            {
                return;
            }
        }

        public void ExecuteTenki()
        {
            // Read-only data is left unchanged, and InvokeEvent is not touched on this path.
            if (this.dataManager.IsReadOnly)
            {
                return;
            }

            this.dataManager.InvokeEvent = false;

            try
            {
                TekiyoGakuMeisai.SOTIHOURow[] row = (TekiyoGakuMeisai.SOTIHOURow[])this.SotihouTable.Select("LIST = '" + this.comboBox_Tokubetusoti.Text + "'" + " AND " + "JYOUKOU = '" + this.comboBox_Jyoukou.Text + "'");
                // The target row is found by view index: for example, 7 gives the filter VIEWIDX =
                // '7'.
                DataRow[] RowH = dataManager.T.Tables["HTEKIY1"].Select("VIEWIDX = '" + ViewIndex.ToString() + "'");

                // Writes only when both a measure record and a target row exist; otherwise nothing
                // changes.
                if (row.Length > 0 && RowH.Length > 0)
                {
                    // BeginEdit and EndEdit group all the column writes into one edit of the first
                    // matching row.
                    RowH[0].BeginEdit();
                    
                    RowH[0]["C1"] = row[0].GAITOU1;
                    RowH[0]["C2"] = row[0].GAITOU2;
                    RowH[0]["C3"] = row[0].GAITOUKOU;
                    RowH[0]["C4"] = row[0].GAITOUGOU;
                    RowH[0]["C5"] = row[0].SAIBUN;
                    RowH[0]["C6"] = row[0].KUBUN;

                    RowH[0]["C8"] = row[0].SANKOU;

                    RowH[0]["C9"] = row[0].KYUJYOUKOU;

                    // View 7 also sets the A_C3 attribute to Disable.
                    if(ViewIndex == 7)
                    {
                        RowH[0]["A_C3"] = Lambda.FieldAttribute.Disable;
                    }

                    RowH[0].EndEdit();

                }
                
            }
            catch (Exception)
            {
            }

            this.dataManager.InvokeEvent = true;

        }

        private void MakeJyoukouList()
        {

            try
            {
                // Takes rows in table order. A measure with no rows leaves only the empty entry.
                TekiyoGakuMeisai.SOTIHOURow[] row = (TekiyoGakuMeisai.SOTIHOURow[])this.SotihouTable.Select("LIST = '" + this.comboBox_Tokubetusoti.Text + "'");
                this.comboBox_Jyoukou.Items.Clear();
                // An empty first entry lets the clause be blank, which disables OK.
                this.comboBox_Jyoukou.Items.Add(string.Empty);

                for (int Index = 0; Index < row.Length; Index++)
                {
                    this.comboBox_Jyoukou.Items.Add(row[Index].JYOUKOU);
                }
           }
            catch
            {
                return;
            }
    
        }

        /// <summary>
        /// For views 7, 8 and 14, a fixed measure is selected, which also fills its clause list.
        /// The combo is then hidden and label_Dummy, placed at nearly the same spot, shows the same
        /// text. Views 11 and 20 swap the designer list for an empty entry plus four measures and
        /// select nothing. Any other view keeps the full designer list.
        /// </summary>
        private void InitControl()
        {
            try
            {
                // The switch uses the string form of the int, so the cases are "7", "8" and so on.
                switch (ViewIndex.ToString())
                {
                    case "7":
                        this.comboBox_Tokubetusoti.Text = "特別償却不足額がある場合の償却限度額の計算の特例";
                        this.comboBox_Tokubetusoti.Visible = false;
                        this.label_Dummy.Text = this.comboBox_Tokubetusoti.Text;
                        this.label_Dummy.Visible = true;
                        break;

                    case "8":
                        this.comboBox_Tokubetusoti.Text = "新鉱床探鉱費又は海外新鉱床探鉱費の特別控除";
                        this.comboBox_Tokubetusoti.Visible = false;
                        this.label_Dummy.Text = this.comboBox_Tokubetusoti.Text;
                        this.label_Dummy.Visible = true;
                        break;

                    case "11":

                        this.comboBox_Tokubetusoti.Items.Clear();
                        this.comboBox_Tokubetusoti.Items.Add(string.Empty);
                        this.comboBox_Tokubetusoti.Items.Add("沖縄の情報通信産業特別地区における認定法人の課税の特例");
                        this.comboBox_Tokubetusoti.Items.Add("沖縄の国際物流拠点産業集積地域における認定法人の課税の特例");
                        this.comboBox_Tokubetusoti.Items.Add("沖縄の経済金融活性化特別地区における認定法人の課税の特例");
                        this.comboBox_Tokubetusoti.Items.Add("国家戦略特別区域における指定法人の課税の特例");
                        break;

                    case "14":
                        this.comboBox_Tokubetusoti.Text = "認定特定非営利活動法人に対する寄附金の損金算入等の特例";
                        this.comboBox_Tokubetusoti.Visible = false;
                        this.label_Dummy.Text = this.comboBox_Tokubetusoti.Text;
                        this.label_Dummy.Visible = true;
                        break;

                    case "20":

                        this.comboBox_Tokubetusoti.Items.Clear();
                        this.comboBox_Tokubetusoti.Items.Add(string.Empty);
                        this.comboBox_Tokubetusoti.Items.Add("特定目的会社に係る課税の特例");
                        this.comboBox_Tokubetusoti.Items.Add("投資法人に係る課税の特例");
                        this.comboBox_Tokubetusoti.Items.Add("特定目的信託に係る受託法人の課税の特例");
                        this.comboBox_Tokubetusoti.Items.Add("特定投資信託に係る受託法人の課税の特例");
                        break;

                    default:
                        break;
                }
            }
            catch
            {
                return;
            }
        }

        private void EnabledControl()
        {
            try
            {
                // For example, selecting the empty first measure or clause entry disables OK.
                buttonOK.Enabled = this.comboBox_Tokubetusoti.Text != string.Empty && this.comboBox_Jyoukou.Text != string.Empty;

            }
            catch
            {
                return;
            }
        }

        #endregion

        private void buttonHelp_Click(object sender, EventArgs e)
        {
                // Passes a fixed help number for this dialog.
                Lambda.ShowHelp.ShowPDFHelp(51);
        }

        private void Dialog_TekiyoGakuMeisai_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode) //F1キーが押された時にヘルプを開く
            {
                this.buttonHelp_Click(sender, e);
            }
        }

    }
}
