/*
 * Central entry point for printing. A static factory maps a form id to the print class that draws
 * it, and instance methods wrap that factory in preview, print and several dialog actions. Preview
 * and Kobetsu both go through the private Load, which uses the DataSet factory when a DataSet was
 * supplied and the DataManager factory otherwise. The resulting drawers are placed in a
 * HandDocument and shown in a preview or print dialog. Static helpers also fill common text fields
 * and build paged tables with subtotal and total rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hand.Fendevio.GenkaData37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinToolbars;


namespace Hand.Fendevio.Hojin37
{
	internal class PrintHojin
	{
		// 印刷データ格納可能ＤＬＬファイル名

		public static string PRINTDATADLL = "HojinPrn37.dll";

        /// <summary>
        /// Backed by a static field, so the flag is shared by all PrintHojin instances.
        /// </summary>
        public static bool IsActived
        {
            get { return isActived; }
            set { isActived = value; }
        }

		/// <summary>
		/// Fixed texts that PrintKyotsu writes into the fields of the same names.
		/// </summary>
		public static string PRINT_T_1_1_1 = "平成十九・四・一以後終了事業年度分";
		public static string PRINT_T_1_1_2 = "平成十九・四・一以後終了事業年度又は連結事業年度分";
		public static string PRINT_T_1_1_3 = "平成十九・六・一以後終了事業年度又は連結事業年度分";

        private bool processSelectButtonEnabled;

        /// <summary>
        /// Copied into the preview dialog's Option1 each time Preview runs.
        /// </summary>
        public bool ProcessSelectButtonEnabled
        {
            get { return processSelectButtonEnabled; }
            set { processSelectButtonEnabled = value; }
        }
        private bool printSettingButtonEnabled;

        /// <summary>
        /// Copied into the preview dialog's Option2 each time Preview runs.
        /// </summary>
        public bool PrintSettingButtonEnabled
        {
            get { return printSettingButtonEnabled; }
            set { printSettingButtonEnabled = value; }
        }
        private DataManager dataManager;
        private DataSet datasetManager;
        private static bool isActived = false;
        private MessageManager messageMan;
        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }
        public DataSet DataSetManager
        {
            get { return datasetManager; }
            set { datasetManager = value; }
        }

        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }
        public PrintHojin()
        {
        }
        /// <summary>
        /// Takes the message manager from the DataManager. The DataSet stays null, so Load uses the
        /// DataManager factory.
        /// </summary>
        public PrintHojin(DataManager dataManager_)
        {
            this.DataManager = dataManager_;
            this.MessageMan = dataManager_.MessageMan;
        }
        /// <summary>
        /// With a DataSet set, the private Load routes every id through the DataSet factory, which
        /// accepts only DATLST and LOGLST.
        /// </summary>
        public PrintHojin(DataSet datasetManager_, MessageManager messageManager_)
        {
            this.DataSetManager = datasetManager_;
            this.MessageMan = messageManager_;
        }

        /// <summary>
        /// A set DataSet wins even when a DataManager is also set.
        /// </summary>
        private PrintClass Load(string id_, bool isPreview_)
        {
            if (DataSetManager != null)
            {
                return Load(id_, this.DataSetManager);
            }
            else
            {
                // The DataManager path passes isPreview_ through: Preview calls it with true and
                // Kobetsu with false.
                return Load(id_, DataManager, isPreview_);
            }
        }
        /// <summary>
        /// Uses row index -1. For DZAIMU that selects DCHUKI; other forms get -1 passed to
        /// SetSelectedItems.
        /// </summary>
        public void Preview(string id_)
        {
            Preview(id_, -1);
        }
		public event PrintPreviewDialog.EventHandlerButtonClick Option1_Click;
		public event PrintPreviewDialog.EventHandlerButtonClick Option2_Click;

        // プレビュー
        public void Preview(string id_, int rowIndex_)
        {
            try
            {
                // 印刷データの読み込み
                // H06013 → H06012
                // DZAIMU帳票の場合は、rowIndex_によって、帳票名を変える。
                if (id_.Equals("DZAIMU"))
                {
                    // Maps the DZAIMU grid row to a schedule: 0 to 3 give DBSHYO, DPLSYO, DCRSYO
                    // and DSIHON, and any other index, including -1, gives DCHUKI.
                    switch (rowIndex_)
                    {
                        case 0:
                            id_ = "DBSHYO";
                            break;
                        case 1:
                            id_ = "DPLSYO";
                            break;
                        case 2:
                            id_ = "DCRSYO";
                            break;
                        case 3:
                            id_ = "DSIHON";
                            break;
                        default:
                            id_ = "DCHUKI";
                            break;
                    }
                }
                PrintClass printClass = Load(id_, true);
                // 帳票の種類によって、処理を分ける
                if (id_ == "NFUKE1" || id_ == "NSICHO")
                {
                    // 府県税と予算公表テキストの場合は、選択方式を各頁にする。
                    string prefix = (id_.Equals("NSICHO")) ? "C200001" : "C060001";
                    // Builds a selection array one entry longer than the record count of C200001
                    // (for NSICHO) or C060001 (for NFUKE1), with every entry true; 5 records give
                    // 6 true entries. The count is read from DataManager, so it must be set.
                    int count = PrintUtility.RecordCount(this.DataManager.T.Tables[prefix], "");
                    bool[] used = new bool[count + 1];
                    for (int i = 0; i < used.Length; i++)
                    {
                        used[i] = true;
                    }
                    printClass.SetSelectedItems(used);

                }
                else
                {
                    // Other forms pass the grid row index straight to the print class.
                    printClass.SetSelectedItems(rowIndex_);
                }
                // 印刷データの取得
                HandDocument handDocument = new HandDocument();
                handDocument.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.ScreenPreview;
                handDocument.DocumentName = printClass.DocumentName;
                handDocument.DrawClassList.AddRange(printClass.DrawClasses);

                // 印刷プレビュー
                using (PrintPreviewDialog printPreview = new PrintPreviewDialog())
                {
                    printPreview.RowIndex = rowIndex_;
                    // The factory loads H06013 as H06012, so the dialog is given the same id.
                    if (id_ == "H06013") printPreview.ID = "H06012";
                    else printPreview.ID = id_;
                    printPreview.Document = handDocument;
                    printPreview.DataManager = this.DataManager;
                    printPreview.MessageMan = this.MessageMan;
                    printPreview.Option1 = processSelectButtonEnabled;
                    // The += attaches the delegates subscribed to this PrintHojin at this moment.
                    // Handlers added later do not reach this dialog, and a null event attaches
                    // nothing.
                    printPreview.Option1_Click += this.Option1_Click;
                    printPreview.Option2 = printSettingButtonEnabled;
                    printPreview.Option2_Click += this.Option2_Click;
                    printPreview.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unknown id, is shown as message M64 with the exception
                // details instead of propagating.
                MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
        }
        // 印刷
        public void Kobetsu(string id_)
        {
            try
            {
                HandDocument handDocument = new HandDocument();
                // Load is called with isPreview_ = false when printing, so C06002 and C07003
                // print with their print layouts.
                PrintClass printClass = Load(id_, false);
                handDocument.DrawClassList.AddRange(printClass.DrawClasses);
                // 印刷ダイアログ
                using (PrintDialog printDialog = new PrintDialog())
                {
                    printDialog.Document = handDocument;
                    // Prints only when the user confirms the dialog with OK.
                    if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        printDialog.Document.Print();
                    }
                }
            }
            catch (FormatException)
            {
                // Only FormatException is caught here, which both factories throw for an unknown
                // id; other exceptions reach the caller.
                System.Windows.Forms.MessageBox.Show("指定された帳票IDは不正です！", "個別印刷", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
        public void OCR()
        {
            try
            {
                using (PrintOCRDialog printOCRDialog = new PrintOCRDialog())
                {
                    // Like Hakushi, Atena and NofushoB4, this hands the DataManager field to a
                    // dialog and reports any exception as message M64.
                    printOCRDialog.DataManager = this.dataManager;
                    printOCRDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
        }
        public void Hakushi()
        {
            try
            {
				using (PrintHakushiDialog printHakushiDialog = new PrintHakushiDialog())
				{
					printHakushiDialog.DataManager = this.dataManager;
					printHakushiDialog.ShowDialog();
				}
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
        }

        public void Atena()
        {
            try
            {
                using (PrintAtenaDialog printAtenaDialog = new PrintAtenaDialog())
                {
                    printAtenaDialog.DataManager = this.dataManager;
                    printAtenaDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
        }

        //個別納付書（Ｂ４）
        public void NofushoB4(IWin32Window owner)
        {
            try
            {
                using (PrintB4Dialog printB4Dialog = new PrintB4Dialog())
                {
                    printB4Dialog.DataManager = this.dataManager;
                    // Unlike the other dialogs, this one is shown modally over the given owner
                    // window.
                    printB4Dialog.ShowDialog(owner);
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
        }

        private void AdjustClick(object sender, EventArgs e)
		{

		}


		// 帳票IDから印刷クラスを生成する
		public static Hand.Fendevio.Lambda.Print.PrintClass Load(string id_, DataManager dm_, bool isPreview_)
		{
			switch (id_)
			{
                case "K01000":
                case "KYOTEI":
                    return new PrintK01000(id_, dm_);
                case "KZDAIA": 
					return new PrintKZDAIA(id_, dm_);
                case "KZKSA1": 
                case "KZKSA2": 
					return new PrintKZKSA(id_, dm_);
				case "H01011": 
					return new PrintH01011(id_, dm_);
				case "H01012": 
					return new PrintH01012(id_, dm_);
				case "H01021":
					return new PrintH01021(id_, dm_);
				case "H01022":
					return new PrintH01022(id_, dm_);
				case "H02000": 
					return new PrintH02000(id_, dm_);
                case "H03010":
                case "H03013":
                    // Both ids load as "H03013", so the print class sees one id whichever was
                    // requested.
                    return new PrintH03010("H03013", dm_);
                case "H03011":
                    return new PrintH03011(id_, dm_);
                case "H04000":
                    return new PrintH04000(id_, dm_);
                case "H05010":
					return new PrintH05010(id_, dm_);
                case "H05020":
					return new PrintH05020(id_, dm_);
                case "H06012": 
					return new PrintH06012(id_, dm_);
				case "H06013":
					return new PrintH06012("H06012", dm_);
				case "H06020":
					return new PrintH06020(id_, dm_);
				case "H06023":
					return new PrintH06023(id_, dm_);
                case "H06024": 
					return new PrintH06024(id_, dm_);
				case "H06025": 
					return new PrintH06025(id_, dm_);
                case "H06022":
                    return new PrintH06022(id_, dm_);
                case "H06030":
					// H06030 loads as H06032, the same class and id as a direct H06032 request.
					return new PrintH06030("H06032", dm_);
				case "H06032": 
					return new PrintH06030( id_,dm_);
				case "H06031": 
					return new PrintH06031(id_, dm_);
                case "H06040": 
					return new PrintH06040(id_, dm_);
				case "H06043": 
					return new PrintH06043(id_, dm_);
				case "H06042":
					return new PrintH06042(id_, dm_);
                case "H06052":
                    return new PrintH06052(id_, dm_);
                case "H06580":
					return new PrintH06580(id_, dm_);
                case "H06581":
                    return new PrintH06581(id_, dm_);
                case "H06290":
                    return new PrintH06290(id_, dm_);
                case "H06350":
                    return new PrintH06350(id_, dm_);
                case "H06370":
                    return new PrintH06370(id_, dm_);
                case "H06340":
                    return new PrintH06340(id_, dm_);
                case "H06510":
                    return new PrintH06510(id_, dm_);
                case "H06511":
                    return new PrintH06511(id_, dm_);
                case "H06390":
                    return new PrintH06390(id_, dm_);
                case "H06180":
                    return new PrintH06180(id_, dm_);
                case "H06190":
                    return new PrintH06190(id_, dm_);
                case "H06261":
                    return new PrintH06261(id_, dm_);
                case "H06170":
                    return new PrintH06170(id_, dm_);
                case "H06520":
                    return new PrintH06520(id_, dm_);
                case "H06600":
				    return new PrintH06600(id_, dm_);
				case "H06601":
                    return new PrintH06601(id_, dm_);
				case "H06602":
					return new PrintH06602(id_, dm_);
				case "H06270":
					return new PrintH06270(id_, dm_);
				case "H07010":
					return new PrintH07010(id_, dm_);
                case "H07015":
					return new PrintH07015(id_, dm_);
                case "H07020":
					return new PrintH07020(id_, dm_);
                case "H07030":
					return new PrintH07030(id_, dm_);
                case "H08000":
					return new PrintH08000(id_, dm_);
                case "H08020":
					return new PrintH08020(id_, dm_);
                case "H10070":
					return new PrintH10070(id_, dm_);
				case "H11010": 
					return new PrintH11010(id_, dm_);
                case "H11012": 
					return new PrintH11012(id_, dm_);
				case "H11020": 
					return new PrintH11020(id_, dm_);
				case "H14020": 
					return new PrintH14020(id_, dm_);
                case "H14040":
                    return new PrintH14040(id_, dm_);
                case "H15000":
					return new PrintH15000(id_, dm_);
                case "H16010":
					return new PrintH16010(id_, dm_);
				case "H16020": 
					return new PrintH16020(id_, dm_);
				case "H16040": 
					return new PrintH16040(id_, dm_);
                case "H16060":
                case "H16061":
                    return new PrintH16060(id_, dm_);
                case "H16070":
					return new PrintH16070(id_, dm_);
                case "H16080":
					return new PrintH16080(id_, dm_);
                case "H16090":
					return new PrintH16090(id_, dm_);
                case "H16100":
					return new PrintH16100(id_, dm_);
                case "H18000":
                case "H18001":
					// H18000 and H18001 both load as H18001.
					return new PrintH18000("H18001", dm_);
				case "HKANPU": 
					return new PrintHKANPU(id_, dm_);
				case "HTEKIY":
					return new PrintHTEKIY(id_, dm_);
				case "HSINS1": 
				case "HSINS2": 
					return new PrintHSINSX(id_, dm_);
				case "HKURIM": 
					return new PrintHKURIM(id_, dm_);
				case "HSONSI":
                    return new PrintHSONSI(id_, dm_);
                case "HSAIGA":
					return new PrintHSAIGA(id_, dm_);
                case "HSAIEK":
					return new PrintHSAIEK(id_, dm_);
                case "HT0034":
					return new PrintHT0034(id_, dm_);
                case "H05011":  
					return new PrintH05011(id_, dm_);
                case "H06590":
					return new PrintH06590(id_, dm_);
                case "H06560":
					return new PrintH06560(id_, dm_);
                case "H06570":
					return new PrintH06570(id_, dm_);
                case "H07011":
					return new PrintH07011(id_, dm_);
                case "H08030":
					return new PrintH08030(id_, dm_);
                case "H08031":
					return new PrintH08031(id_, dm_);
                case "H09020":
					return new PrintH09020(id_, dm_);
                case "H10050":
					return new PrintH10050(id_, dm_);
                case "H10051":
                    return new PrintH10051(id_, dm_);
                case "H10060":
					return new PrintH10060(id_, dm_);
                case "H10061":
					return new PrintH10061(id_, dm_);
                case "H10110":
                    return new PrintH10110(id_, dm_);
				case "H10080": 
					return new PrintH10080(id_, dm_);
				case "H10081": 
					return new PrintH10081(id_, dm_);
				case "H12010": 
					return new PrintH12010(id_, dm_);
				case "H12020": 
					return new PrintH12020(id_, dm_);
				case "H12060": 
					return new PrintH12060(id_, dm_);
				case "H12100": 
					return new PrintH12100(id_, dm_);
				case "H12130": 
					return new PrintH12130(id_, dm_);
				case "H13010": 
					return new PrintH13010(id_, dm_);
				case "H13020": 
					return new PrintH13020(id_, dm_);
				case "H13030": 
					return new PrintH13030(id_, dm_);
				case "H13040": 
					return new PrintH13040(id_, dm_);
				case "H13050": 
					return new PrintH13050(id_, dm_);
				case "H14030": 
					return new PrintH14030(id_, dm_);
				case "H14050": 
					return new PrintH14050(id_, dm_);
				case "H16110": 
					return new PrintH16110(id_, dm_);
				case "H17100": 
					return new PrintH17100(id_, dm_);
				case "H17101": 
					return new PrintH17101(id_, dm_);
				case "H17203": 
					return new PrintH17203(id_, dm_);
				case "H17204": 
					return new PrintH17204(id_, dm_);
				case "H17205": 
					return new PrintH17205(id_, dm_);
				case "H17206": 
					return new PrintH17206(id_, dm_);
				case "H17207": 
					return new PrintH17207(id_, dm_);
				case "H17208": 
					return new PrintH17208(id_, dm_);
				case "H17209": 
					return new PrintH17209(id_, dm_);
				case "H17305": 
					return new PrintH17305(id_, dm_);
				case "H17306": 
					return new PrintH17306(id_, dm_);
				case "H17307": 
					return new PrintH17307(id_, dm_);
				case "H17308": 
					return new PrintH17308(id_, dm_);
				case "H17310": 
					return new PrintH17310(id_, dm_);
				case "H17311": 
					return new PrintH17311(id_, dm_);
				case "H17312": 
					return new PrintH17312(id_, dm_);
				case "H17313": 
					return new PrintH17313(id_, dm_);
				case "H17315": 
					return new PrintH17315(id_, dm_);
				case "H17316": 
					return new PrintH17316(id_, dm_);
				case "H17317": 
					return new PrintH17317(id_, dm_);
				case "H17318": 
					return new PrintH17318(id_, dm_);
				case "H17319": 
					return new PrintH17319(id_, dm_);
				case "H17320": 
					return new PrintH17320(id_, dm_);
				case "H17321": 
					return new PrintH17321(id_, dm_);
				case "H17322": 
					return new PrintH17322(id_, dm_);
                case "H17040":
                case "H17041":
					return new PrintH17040(id_, dm_);
				case "HSOSHI":
					return new PrintHSOSHI(id_, dm_);
				case "HTKTEI": 
					return new PrintHTKTEI(id_, dm_);
				case "CKYOTU":
					return new PrintCKYOTU(id_, dm_);
				case "CJIGYO":
					return new PrintCJIGYO(id_, dm_);
				case "C06007":
				case "C06000":
					return new PrintC06000(id_, dm_);
				case "C06004":
				case "C06008":
				case "C06001":
					return new PrintC06004(id_, dm_);
				case "C06006":
                case "C06009":
                case "C06010":
		            return new PrintC06009andC06010(id_, dm_);
				case "C06002":
					// C06002 previews with PrintC06000 and prints with PrintC06009andC06010.
					if(isPreview_) {
						return new PrintC06000(id_, dm_);
					} else {
						return new PrintC06009andC06010(id_, dm_);
					}
				case "C06003":
					return new PrintC06001(id_, dm_);
				case "C06005":
					return new PrintC06005(id_, dm_);
                case "C06011":
                    return new PrintC06011(id_, dm_);
                case "C06230":
                    return new Report06230Print(id_, dm_);
                case "C06430":
                    return new Report06430Print(id_, dm_);
                case "C06500":
                    return new Form06500Print(id_, dm_);
                case "C06501":
                    return new Form06501Print(id_, dm_);
                case "C06502":
                    return new Form06502Print(id_, dm_);
                case "C06520":
                case "C16520":
                    return new PrintC06520(id_, dm_);
                case "C06521":
                case "C16521":
                    return new PrintC06521(id_, dm_);
                case "C06526":
                case "C16522":
                    return new PrintC06526(id_, dm_);
                case "C06522":
                    return new Form06522Print(id_, dm_);
                case "C06525":
                    return new Form06525Print(id_, dm_);
                case "C06527":
                    return new Form06527Print(id_, dm_);
                case "C06523":
                case "C16523":
                    return new PrintC06523(id_, dm_);
                case "C06524":
                    return new Form06524Print(id_, dm_);
                case "C06530":
                    return new Form06530Print(id_, dm_);
                case "C06531":
                    return new Form06531Print(id_, dm_);
                case "C06534":
                    return new Form06534Print(id_, dm_);
                case "C06532":
                    return new PrintC06532(id_, dm_);
                case "C06533":
                    return new PrintC06533(id_, dm_);
                case "C06535":
                    return new PrintC06535(id_, dm_);
                case "C06540":
                    return new PrintC06540(id_, dm_);
                case "C06541":
                    return new PrintC06541(id_, dm_);
                case "C06542":
                    return new PrintC06542(id_, dm_);
                case "C06550":
                    return new PrintC06550(id_, dm_);
                case "C06551":
                    return new PrintC06551(id_, dm_);
                case "C06552":
                    return new PrintC06552(id_, dm_);
				case "C06565":
				case "C06561":
                    return new PrintC06565(id_, dm_);
				case "C06566":
				case "C06562":
                    return new PrintC06566(id_, dm_);
				case "C06567":
				case "C06563":
                    return new PrintC06567(id_, dm_);
				case "C06600":
				case "C06606":
				case "C06602":
				case "C06607":
				case "C06604":
				case "C06608":
				case "C06601":
				case "C06609":
				case "C06603":
				case "C06610":
				case "C06605":
				case "C06611":
					return new PrintC0660X(id_, dm_);
				case "C06900":
					return new JyokenGengoPrint(id_, dm_);
				case "C06901":
					return new JyokenGengoPrintV2(id_, dm_);
				case "C06902":
					return new GengoOnlyPrint(id_, dm_);
				case "C06903":
					return new GengoOnlyPrintV2(id_, dm_);
                case "C06100":
                    return new PrintC06100(id_, dm_);
                case "C06101":
                    return new PrintC06101(id_, dm_);
                case "C06102":
                    return new PrintC06102(id_, dm_);
                case "C06110":
                    return new PrintC06110(id_, dm_);
                case "C06111":
                    return new PrintC06111(id_, dm_);
                case "C06112":
                    return new PrintC06112(id_, dm_);
                case "C06120":
                    return new DetailListPrint(id_, dm_);
                case "C06121":
                    return new ConditionalPrint(id_, dm_);
                case "C06140":
                    return new PrintC06140(id_, dm_);
                case "C07100":
                    return new SummaryReportPrinter(id_, dm_);
                case "C07101":
                    return new C07101Printer(id_, dm_);
                case "C07200":
                    return new PrintTaxSchedule(id_, dm_);
                case "C07201":
                    return new PrintC07201(id_, dm_);
                case "C07210":
                    return new PrintC07210(id_, dm_);
                case "C07220":
                    return new PrintC07220(id_, dm_);
                case "C07300":
                    return new PrintC07300(id_, dm_);
				case "C10000":
				case "C10001":
				case "C10002":
					// K01000_T_1_1_40 equal to 0 keeps the requested id. Any other value switches
					// both the class and the id. For example, C10000 with value 1 loads
					// PrintC10002 as C10002.
					if (dm_["K01000_T_1_1_40"].I.Equals(0)) {
						return new BreakdownSchedulePrint(id_, dm_);
					} else {
						return new PrintC10002("C10002", dm_);
					}
				case "C10003":
				case "C10004":
				case "C10005":
					// Same switch on K01000_T_1_1_40; a non-zero value loads SupplementDetailPrint
					// as C10005.
					if (dm_["K01000_T_1_1_40"].I.Equals(0)) {
						return new PrintC10003(id_, dm_);
					} else {
						return new SupplementDetailPrint("C10005", dm_);
					}
				case "C10006":
				case "C10007":
				case "C10008":
					// Same switch; a non-zero value loads SupplementDetailTwoPrint as C10008.
					if (dm_["K01000_T_1_1_40"].I.Equals(0)) {
						return new PrintC10006(id_, dm_);
					} else {
						return new SupplementDetailTwoPrint("C10008", dm_);
					}
				case "C20000":
				case "C20002":
					return new PrintC20000(id_, dm_);
				case "C20001":
					return new PrintC20001(id_, dm_);
				case "C20500":
					return new PrintC20500(id_, dm_);
				case "C20230":
					return new PrintC20230(id_, dm_);
                case "C20430":
                    return new ItemSelectionPrint(id_, dm_);
                case "C20320":
                    return new PageLayoutPrint(id_, dm_);
				case "C20400":
					return new PrintC20400(id_, dm_);
                case "C20410":
                    return new PrintC20410(id_, dm_);
                case "C20420":
                    return new PrintC20420(id_, dm_);
				case "C22020":
				case "C22021":
					return new PrintC22020(id_, dm_);
				case "CIRYOU":
					return new PrintCIRYOU(id_, dm_);
				case "C07001":
					return new PrintC07000(id_, dm_);
				case "C07003":
					// C07003 previews with PrintC07006andC07007 and prints with PrintC07000.
					if(isPreview_) {
						return new PrintC07006andC07007(id_, dm_);
					} else {
						return new PrintC07000(id_, dm_);
					}
				case "C07002":
				case "C07004":
				case "C07005":
				case "C07008":
					return new PrintC07004andC07005(id_, dm_);
				case "C07006":
				case "C07009":
				case "C07007":
				case "C07010":
					return new PrintC07006andC07007(id_, dm_);
				case "C20300":
				case "C20301":
					return new PrintC20300(id_, dm_);
                // 印刷物所に渡すもの
				case "NHOJIN":
				case "NHOJI1":
				case "NHOJI2":
					return new PrintNHOJIN(id_, dm_);
				case "NHOJI3":
					return new PrintNHOJI3(id_, dm_);
				case "NHOJI4":
					return new PrintNHOJI4(id_, dm_);
				case "NFUKE1":
				case "NSICHO":
					return new PrintNNOUFU(id_, dm_);
				case "LITRAN":
					return new PrintLITRAN(id_, dm_);
				case "LFUKEN":
					return new PrintLFUKEN(id_, dm_);
                case "LSICHO":
					return new PrintLSICHO(id_, dm_);
				case "LKURIC":
					return new PrintLKURIC(id_, dm_);
                case "DKIHON":
                    return new PrintDKIHON(id_, dm_);
                case "DORGNZ":
                    return new PrintDORGNZ(id_, dm_);
                case "DSOUFU":
					return new PrintDSOUFU(id_, dm_);
                case "DBSHYO":
				case "DPLSYO":
				case "DCRSYO":
                case "DSIHON":
                    return new PrintDZAIMU(id_, dm_);
                case "DCHUKI":
                    return new PrintDCHUKI(id_, dm_);
                default: 
					throw new FormatException(string.Format("（帳票ID：{0}）該当する帳票はありません！",id_));
			}
		}

		// 共通項目の印字
		public static void PrintKyotsu(ref OutRecClass outrec_)
		{
			// Only the three PRINT_T_1_1_n fields are filled; any other field keeps its text.
			switch (outrec_.FieldName.ToString())
			{
				case "PRINT_T_1_1_1":
					outrec_.Text[0] = PRINT_T_1_1_1;
					break;
				case "PRINT_T_1_1_2":
					outrec_.Text[0] = PRINT_T_1_1_2;
					break;
				case "PRINT_T_1_1_3":
					outrec_.Text[0] = PRINT_T_1_1_3;
					break;
			}
		}

		// 補足（ＤａｔａＳｅｔから作替えをするときの印刷クラス生成）
		public static PrintClass Load(string id_, DataSet ds_)
		{
			// Only DATLST and LOGLST exist for DataSet input. Any other id throws a
			// FormatException without a message, which Kobetsu reports as an invalid form id.
			switch (id_)
			{
				case "DATLST":
					return new PrintDATLST(id_, ds_);
				case "LOGLST":
					return new PrintLOGLST(id_, ds_);
				default: 
					throw new FormatException();
			}
		}

		// 取得代行関数
        public static DataTable CreateTempDataTable(DataTable Table_, string filter_, int row_, int rowJiyo_, bool isGokei_)
        {
			DataTable temp;
            using (temp = Table_.Copy())
			{
				DataTable newTable;
                // newTable is an empty clone of the copy, so it has Table_'s columns but no rows.
                using (newTable = temp.Clone())
				{
					try
					{
                        int recordNum;
                        recordNum = PrintUtility.RecordCount(Table_, filter_);
                        DataRow[] rows = Table_.Select(filter_, "VIEWIDX");
                        // Table_が行数制限を越えないとき
                        int targetRows = (recordNum <= row_ ? recordNum : row_ - 1);
                        for (int i = 0; i < targetRows; i++)
                        {
                            newTable.ImportRow(rows[i]);
                            // Renumbers the copied row to the row count plus one, so the first
                            // copied row gets VIEWIDX 2 and the second gets 3.
                            newTable.Rows[newTable.Rows.Count - 1]["VIEWIDX"] = newTable.Rows.Count + 1;
                        }
                        if (recordNum <= row_)
                        {
                            // Pads a short table with empty rows up to exactly row_ rows; with 3
                            // records and row_ = 5, two empty rows follow.
                            for (int i = newTable.Rows.Count; i < row_; i++)
                            {
                                newTable.Rows.Add(PrintUtility.GetRowEmpty(newTable));
                            }
                        }
                        else
                        {
                            // 合計行
                            newTable.Rows.Add(PrintUtility.GetKei(newTable, String.Format("VIEWIDX > {0}", 1), -1));
                            // Continuation-page subtotals are skipped only when a grand total is
                            // wanted and the overflow fits on one continuation page. With row_ = 5
                            // and rowJiyo_ = 4, only 6 or 7 records give isInkei false.
                            bool isInkei = (isGokei_ && recordNum <= row_ - 1 + (rowJiyo_ - 1)) ? false : true;
                            for (int i = row_ - 1; i < recordNum; i++)
                            {
                                if (isInkei)
                                {
                                    // Before each record, a GetKei row filtered on VIEWIDX greater
                                    // than the count minus (rowJiyo_ - 1) is added when (count -
                                    // row_) modulo rowJiyo_ equals rowJiyo_ - 1. In the example of
                                    // row_ = 5, rowJiyo_ = 4 and 10 records, this happens once, at
                                    // 8 rows, with filter VIEWIDX > 5, and the subtotal becomes
                                    // row 9.
                                    if ((newTable.Rows.Count - row_) % rowJiyo_ == rowJiyo_ - 1)
                                    {
                                        newTable.Rows.Add(PrintUtility.GetKei(newTable, String.Format("VIEWIDX > {0}", newTable.Rows.Count - (rowJiyo_ - 1)), -1));
                                    }
                                }
                                newTable.ImportRow(rows[i]);
                                newTable.Rows[newTable.Rows.Count - 1]["VIEWIDX"] = newTable.Rows.Count + 1;
                            }
                            // newTableの下にからのレコードを追加して、合計レコードを追加する
                            // だだし、isGokeiｈFalseのときは、小計で終わる 
                            if (isInkei)
                            {
                                // num is 2 when a grand total follows and 1 otherwise; empty rows
                                // are added until the position reaches rowJiyo_ - num. In the
                                // 10-record example, 12 rows exist, no padding is added, and the
                                // closing subtotal becomes row 13 with filter VIEWIDX > 10.
                                int num = isGokei_ ? 2 : 1;
                                for (int i = (newTable.Rows.Count - row_) % rowJiyo_; i < rowJiyo_ - num; i++)
                                {
                                    newTable.Rows.Add(PrintUtility.GetRowEmpty(newTable));
                                }
                                newTable.Rows.Add(PrintUtility.GetKei(newTable, String.Format("VIEWIDX > {0}", newTable.Rows.Count - (rowJiyo_ - num)), -1));
                            }
                            if (isGokei_)
                            {
                                // Pads to the last line of a continuation page, then appends the
                                // grand total with GetKei, passing -2 and filtering on VIEWIDX >
                                // row_. In the example, three empty rows follow and the total
                                // becomes row 17.
                                for (int i = (newTable.Rows.Count - row_) % rowJiyo_; i < rowJiyo_ - 1; i++)
                                {
                                    newTable.Rows.Add(PrintUtility.GetRowEmpty(newTable));
                                }
                                newTable.Rows.Add(PrintUtility.GetKei(newTable, String.Format("VIEWIDX > {0}", row_), -2));
                            
                                newTable.Rows[row_ - 1].BeginEdit();
                                foreach (DataColumn col in Table_.Columns)
                                {
                                    if (col.ColumnName[0] == 'C')
                                    {
                                        // The grand total's columns whose names start with C are
                                        // copied into the first page's last line (index row_ - 1),
                                        // and that row's VIEWIDX becomes -2. With row_ = 5 this is
                                        // index 4, the row that held the first-page total.
                                        newTable.Rows[row_ - 1][col.ColumnName] = newTable.Rows[newTable.Rows.Count - 1][col.ColumnName];
                                    }
                                }
                                newTable.Rows[row_ - 1]["VIEWIDX"] = -2;
                                newTable.Rows[row_ - 1].EndEdit();
                            }
                        }
						return newTable;
					}
					finally
					{
						newTable.Dispose();
						temp.Clear(); temp.Dispose();
					}
				}
            }
        }
    }
}
