namespace Hand.Fendevio.Hojin37
{
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
       private void InitializeComponent()
        {
            Hand.Fendevio.Lambda.DataManager dataManager1 = new Hand.Fendevio.Lambda.DataManager();
            Hand.Fendevio.FendevioCipher.CipherDataManager cipherDataManager1 = new Hand.Fendevio.FendevioCipher.CipherDataManager();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            Hand.Fendevio.MyNumberAPI.LinkDataManager linkDataManager1 = new Hand.Fendevio.MyNumberAPI.LinkDataManager();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("帳票の追加・削除・並び替え\r\nなどを行う画面を開きます", Infragistics.Win.ToolTipImage.Default, "帳票メニューの設定", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ucSchemaError = new Hand.Fendevio.SchemaCheck.UCSchemaError();
            this.messageSetting1 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting2 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting3 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting4 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting5 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting6 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting7 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting8 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting9 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting10 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting11 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting12 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting13 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting14 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting15 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting16 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting17 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting18 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting19 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting20 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting21 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting22 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting23 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting24 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting25 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting26 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting27 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting28 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting29 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting30 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting31 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting32 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting33 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting34 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting35 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting36 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting37 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting38 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting39 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting40 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting41 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting42 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting43 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting44 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting45 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting46 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting47 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting48 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting49 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting50 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting51 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting52 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting53 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting54 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting55 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting56 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting57 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting58 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting59 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting60 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting61 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting62 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting63 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting64 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting65 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting66 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting67 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting68 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting69 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting70 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting71 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting72 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting73 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting74 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting75 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting76 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting77 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting78 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting79 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting80 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting81 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting82 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting83 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting84 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting85 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting86 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting87 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting88 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting89 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting90 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting91 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting92 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting93 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting94 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting95 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting96 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting97 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting98 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting99 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting100 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting101 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting102 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting103 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting104 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting105 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting106 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting107 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting108 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting109 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting110 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting111 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting112 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting113 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting114 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting115 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting116 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting117 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting118 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting119 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting120 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting121 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting122 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting123 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting124 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting125 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting126 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageButton1 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton2 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton3 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton4 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton5 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton6 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton7 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton8 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton9 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton10 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton11 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton12 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton13 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton14 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton15 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton16 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton17 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton18 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton19 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton20 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton21 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton22 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton23 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton24 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton25 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton26 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton27 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton28 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton29 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton30 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton31 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton32 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton33 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton34 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton35 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton36 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton37 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataManager1
            // 
            dataManager1.AllCalculate = true;
            dataManager1.Ban = "";
            dataManager1.CheckSaveFileDBList = null;
            dataManager1.CheckSaveFileTreeList = null;
            cipherDataManager1.DataFile = null;
            cipherDataManager1.FilePath = "";
            cipherDataManager1.FileVersion = "";
            cipherDataManager1.IsInUse = false;
            cipherDataManager1.IsKanriTool = false;
            cipherDataManager1.IsReadOnly = false;
            cipherDataManager1.Modified = false;
            cipherDataManager1.Procuct = Hand.Fendevio.FendevioCommon2.ProductType.None;
            cipherDataManager1.ReadOnlyErrorMode = Hand.Fendevio.FendevioCommon2.Win32ErrorCode.NONE;
            dataManager1.CipherD = cipherDataManager1;
            dataManager1.DataFile = null;
            dataManager1.Edition = 0;
            dataManager1.EnableAutoSave = true;
            dataManager1.ExcludeReCalcChange = false;
            dataManager1.FileEdition = "";
            dataManager1.FilePath = "";
            dataManager1.FileVersion = "";
            dataManager1.InitialShinkokuKubun = "";
            dataManager1.InvokeEvent = true;
            dataManager1.IsCautionAccessAuthority = true;
            dataManager1.IsCautionCloudPrint = true;
            dataManager1.IsCautionCloudPrintPreview = true;
            dataManager1.IsCautionMynumberPreview = true;
            dataManager1.IsCautionMynumberPreview2 = true;
            dataManager1.IsCautionMynumberPrint = true;
            dataManager1.IsCautionMynumberPrint2 = true;
            dataManager1.IsCompress = true;
            dataManager1.IsExistCloudData = true;
            dataManager1.IsHenkanMode = false;
            dataManager1.IsInUse = false;
            dataManager1.IsOldEdition = false;
            dataManager1.IsOverUploadData = false;
            dataManager1.IsReadOnly = false;
            dataManager1.IsSaveSameDirectory = Hand.Fendevio.Lambda.CurrentDirecotryConfirmType.YesNo;
            linkDataManager1.CustomerID = "";
            linkDataManager1.CustomerIDLambda = "";
            linkDataManager1.DataID = "";
            linkDataManager1.Hash = "";
            linkDataManager1.IsAccessAuthority = "";
            linkDataManager1.IsEditAuthority = "";
            linkDataManager1.IsGroupAuthority = true;
            linkDataManager1.IsLogin = false;
            linkDataManager1.IsMenuSignIn = true;
            linkDataManager1.IsUseProxyServer = false;
            linkDataManager1.PaID = "";
            linkDataManager1.Password = "";
            linkDataManager1.ProxyPassword = null;
            linkDataManager1.ProxyUserName = null;
            linkDataManager1.UserID = "";
            linkDataManager1.VerifyKey = "";
            dataManager1.LinkD = linkDataManager1;
            dataManager1.ListAuthorityErr = null;
            dataManager1.ListBirthErr = null;
            dataManager1.ListNotExistMynumber = null;
            dataManager1.LoadDBType = Hand.Fendevio.Lambda.DBType.Simple;
            dataManager1.MessageMan = this.messageManagerLambda;
            dataManager1.MessageManKobetu = null;
            dataManager1.ModeSettei = null;
            dataManager1.Modified = false;
            dataManager1.myHash = null;
            dataManager1.OldTSetVersionUpType = Hand.Fendevio.Lambda.OldTSetVersionUpType.Create;
            dataManager1.Operation = Hand.Fendevio.Lambda.FendevioOperationType.None;
            dataManager1.Product = Hand.Fendevio.FendevioCommon2.ProductType.None;
            dataManager1.ProductID = null;
            dataManager1.ProgressDialog2 = null;
            dataManager1.ReadOnlyErrorMode = Hand.Fendevio.FendevioCommon2.Win32ErrorCode.NONE;
            dataManager1.RecalculateFlag = false;
            dataManager1.SaveDBType = Hand.Fendevio.Lambda.DBType.Lambda;
            dataManager1.StorageForLoad = null;
            dataManager1.StorageForSave = null;
            dataManager1.Version = "";
            this.UCDataListRecentOpen.DataManager = dataManager1;
            this.UCDataListRecentOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCDataListRecentOpen.Location = new System.Drawing.Point(205, 188);
            this.UCDataListRecentOpen.Size = new System.Drawing.Size(559, 156);
            // 
            // messageManagerKobetu
            // 
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton1);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton2);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton3);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton4);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton5);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton6);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton7);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton8);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton9);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton10);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton11);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton12);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton13);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton14);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton15);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton16);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton17);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton18);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton19);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton20);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton21);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton22);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton23);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton24);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton25);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton26);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton27);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton28);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton29);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton30);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton31);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton32);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton33);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton34);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton35);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton36);
            this.messageManagerKobetu.MessageButtons.Add(this.messageButton37);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting1);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting2);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting3);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting4);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting5);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting6);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting7);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting8);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting9);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting10);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting11);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting12);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting13);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting14);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting15);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting16);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting17);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting18);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting19);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting20);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting21);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting22);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting23);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting24);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting25);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting26);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting27);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting28);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting29);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting30);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting31);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting32);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting33);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting34);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting35);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting36);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting37);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting38);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting39);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting40);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting41);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting42);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting43);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting44);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting45);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting46);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting47);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting48);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting49);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting50);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting51);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting52);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting53);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting54);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting55);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting56);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting57);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting58);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting59);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting60);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting61);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting62);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting63);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting64);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting65);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting66);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting67);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting68);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting69);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting70);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting71);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting72);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting73);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting74);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting75);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting76);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting77);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting78);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting79);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting80);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting81);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting82);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting83);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting84);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting85);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting86);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting87);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting88);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting89);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting90);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting91);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting92);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting93);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting94);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting95);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting96);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting97);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting98);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting99);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting100);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting101);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting102);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting103);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting104);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting105);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting106);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting107);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting108);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting109);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting110);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting111);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting112);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting113);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting114);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting115);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting116);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting117);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting118);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting119);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting120);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting121);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting122);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting123);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting124);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting125);
            this.messageManagerKobetu.MessageSettings.Add(this.messageSetting126);
            // 
            // ultraButtonMenuSet
            // 
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "帳票の追加・削除・並び替え\r\nなどを行う画面を開きます";
            ultraToolTipInfo1.ToolTipTitle = "帳票メニューの設定";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonMenuSet, ultraToolTipInfo1);
            this.ultraButtonMenuSet.Click += new System.EventHandler(this.ultraButtonMenuSet_Click);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.TabGroupSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.HeaderArea;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            appearance1.BackColor = global::System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = global::System.Drawing.Color.LightBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.FontData.BoldAsString = "True";
            this.ultraTabbedMdiManager1.TabSettings.ActiveTabAppearance = appearance1;
            this.ultraTabbedMdiManager1.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.ultraTabbedMdiManager1.TabSettings.HotTrackTabAppearance = appearance2;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.DefaultGroupSettings.ForceSerialization = true;
            this.ultraDockManager1.DefaultPaneSettings.ForceSerialization = true;
            appearance3.BackColor = global::System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.ItemDescriptionAreaAppearance = appearance3;
            this.ultraDockManager1.NavigatorSettings.MdiListCaption = "帳票一覧";
            appearance4.BackColor = global::System.Drawing.Color.MidnightBlue;
            appearance4.BackColor2 = global::System.Drawing.Color.SteelBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.FontData.SizeInPoints = 12F;
            appearance4.ForeColor = global::System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.SelectedItemAppearance = appearance4;
            // 
            // _FormMainBaseAutoHideControl
            // 
            this._FormMainBaseAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._FormMainBaseAutoHideControl.Size = new System.Drawing.Size(334, 1010);
            // 
            // _FormMainBaseUnpinnedTabAreaTop
            // 
            this._FormMainBaseUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaTop.Size = new System.Drawing.Size(764, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaBottom
            // 
            this._FormMainBaseUnpinnedTabAreaBottom.Size = new System.Drawing.Size(764, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaRight
            // 
            this._FormMainBaseUnpinnedTabAreaRight.Location = new System.Drawing.Point(764, 188);
            this._FormMainBaseUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 322);
            // 
            // _FormMainBaseUnpinnedTabAreaLeft
            // 
            this._FormMainBaseUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 322);
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 188);
            this.windowDockingArea2.Size = new System.Drawing.Size(205, 322);
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.TabIndex = 56;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucSchemaError);
            this.panel2.Size = new System.Drawing.Size(559, 135);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Size = new System.Drawing.Size(559, 161);
            this.dockableWindow1.TabIndex = 57;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList1.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList1.Images.SetKeyName(2, "データを開く.png");
            this.imageList1.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList1.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList1.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList1.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList1.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList1.Images.SetKeyName(8, "データのリストア.png");
            this.imageList1.Images.SetKeyName(9, "データを管理する.png");
            this.imageList1.Images.SetKeyName(10, "データを削除.png");
            this.imageList1.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList1.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList1.Images.SetKeyName(13, "印刷.png");
            this.imageList1.Images.SetKeyName(14, "個別印刷.png");
            this.imageList1.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList1.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList1.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList1.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList1.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList1.Images.SetKeyName(20, "行の挿入.png");
            this.imageList1.Images.SetKeyName(21, "行の削除.png");
            this.imageList1.Images.SetKeyName(22, "行のコピー.png");
            this.imageList1.Images.SetKeyName(23, "行の貼付.png");
            this.imageList1.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList1.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList1.Images.SetKeyName(26, "列を挿入.png");
            this.imageList1.Images.SetKeyName(27, "列を削除.png");
            this.imageList1.Images.SetKeyName(28, "列をコピー.png");
            this.imageList1.Images.SetKeyName(29, "列の貼付.png");
            this.imageList1.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList1.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList1.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList1.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList1.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList1.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList1.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList1.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList1.Images.SetKeyName(38, "処理の選択.png");
            this.imageList1.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList1.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList1.Images.SetKeyName(41, "ページ設定.png");
            this.imageList1.Images.SetKeyName(42, "次へS.png");
            this.imageList1.Images.SetKeyName(43, "戻るS.png");
            this.imageList1.Images.SetKeyName(44, "help16.gif");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList2.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList2.Images.SetKeyName(2, "データを開く.png");
            this.imageList2.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList2.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList2.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList2.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList2.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList2.Images.SetKeyName(8, "データのリストア.png");
            this.imageList2.Images.SetKeyName(9, "データを管理する.png");
            this.imageList2.Images.SetKeyName(10, "データを削除.png");
            this.imageList2.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList2.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList2.Images.SetKeyName(13, "印刷.png");
            this.imageList2.Images.SetKeyName(14, "個別印刷.png");
            this.imageList2.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList2.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList2.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList2.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList2.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList2.Images.SetKeyName(20, "行の挿入.png");
            this.imageList2.Images.SetKeyName(21, "行の削除.png");
            this.imageList2.Images.SetKeyName(22, "行のコピー.png");
            this.imageList2.Images.SetKeyName(23, "行の貼付.png");
            this.imageList2.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList2.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList2.Images.SetKeyName(26, "列を挿入.png");
            this.imageList2.Images.SetKeyName(27, "列を削除.png");
            this.imageList2.Images.SetKeyName(28, "列をコピー.png");
            this.imageList2.Images.SetKeyName(29, "列の貼付.png");
            this.imageList2.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList2.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList2.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList2.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList2.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList2.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList2.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList2.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList2.Images.SetKeyName(38, "処理の選択.png");
            this.imageList2.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList2.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList2.Images.SetKeyName(41, "ページ設定.png");
            this.imageList2.Images.SetKeyName(42, "次へL.png");
            this.imageList2.Images.SetKeyName(43, "戻るL.png");
            this.imageList2.Images.SetKeyName(44, "help32.gif");
            // 
            // ucSchemaError
            // 
            this.ucSchemaError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSchemaError.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSchemaError.IsSozok = false;
            this.ucSchemaError.Location = new System.Drawing.Point(0, 0);
            this.ucSchemaError.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucSchemaError.MessageMan = null;
            this.ucSchemaError.Name = "ucSchemaError";
            this.ucSchemaError.Size = new System.Drawing.Size(559, 135);
            this.ucSchemaError.TabIndex = 0;
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "HOJIN001Yes";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "HOJIN001No";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting1.ID = "HOJIN001";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "事業年度を入力してください\r\n処理を継続しますか？";
            this.messageSetting1.Title = "基本情報";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "HOJIN002OK";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "HOJIN002Cancel";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting2.ID = "HOJIN002";
            this.messageSetting2.MessageDetail = "";
            this.messageSetting2.MessageMain = "別表一（一）が開いています\r\n別表一（一）を閉じてよろしいですか？";
            this.messageSetting2.Title = "基本情報";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "HOJIN003OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "HOJIN003Cancel";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting3.ID = "HOJIN003";
            this.messageSetting3.MessageDetail = "";
            this.messageSetting3.MessageMain = "別表一（二）が開いています\r\n別表一（二）を閉じてよろしいですか？";
            this.messageSetting3.Title = "基本情報";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "HOJINOK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting4.ID = "HOJIN004";
            this.messageSetting4.MessageDetail = "";
            this.messageSetting4.MessageMain = "事業年度の終了年月が処理対象外の期間のものです\r\nこの事業年度に対応する年度のプログラムで処理をしてください\r\n処理を継続される場合には税法の改訂内容への適合はユーザーご自身でご判断ください\r\n青葉ソフトは責任を負いかねます\r\n\r\nまた次年度のプログラムでは前年度のプログラムで作成したデータは繰越処理のみが可能で、そのまま読み込むことはできません";
            this.messageSetting4.Title = "基本情報";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "HOJIN005Yes";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "HOJIN005No";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting5.ID = "HOJIN005";
            this.messageSetting5.MessageDetail = "";
            this.messageSetting5.MessageMain = "金融機関の入力内容はクリアされます\r\nよろしいですか？";
            this.messageSetting5.Title = "還付金融機関";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "HOJIN006Yes";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "HOJIN006No";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting6.ID = "HOJIN006";
            this.messageSetting6.MessageDetail = "";
            this.messageSetting6.MessageMain = "ゆうちょ銀行の入力内容はクリアされます\r\nよろしいですか？";
            this.messageSetting6.Title = "還付金融機関";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "HOJIN007Yes";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "HOJIN007No";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting7.ID = "HOJIN007";
            this.messageSetting7.MessageDetail = "";
            this.messageSetting7.MessageMain = "処理を継続しますか？";
            this.messageSetting7.Title = "別表五（一） 利益積立金及び資本金等の額";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "HOJINOK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting8.ID = "HOJIN008";
            this.messageSetting8.MessageDetail = "";
            this.messageSetting8.MessageMain = "市町村名を登録してください";
            this.messageSetting8.Title = "事業所情報";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "HOJINOK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting9.ID = "HOJIN009";
            this.messageSetting9.MessageDetail = "";
            this.messageSetting9.MessageMain = "事業所情報に都道府県コードの登録がありません";
            this.messageSetting9.Title = "<0>";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "HOJINOK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting10.ID = "HOJIN010";
            this.messageSetting10.MessageDetail = "";
            this.messageSetting10.MessageMain = "事業所情報に市町村名の登録がありません";
            this.messageSetting10.Title = "<0>";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "HOJINOK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.CheckBoxText = "";
            this.messageSetting11.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting11.ID = "HOJIN011";
            this.messageSetting11.MessageDetail = "";
            this.messageSetting11.MessageMain = "事業所情報に都道府県コード（48）の登録がありません";
            this.messageSetting11.Title = "第六号様式別表四の三 均等割額計算（東京都）";
            // 
            // messageSetting12
            // 
            this.messageSetting12.AcceptButton = "HOJINOK";
            this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
            this.messageSetting12.CancelButton = "";
            this.messageSetting12.CheckBoxText = "";
            this.messageSetting12.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting12.ID = "HOJIN012";
            this.messageSetting12.MessageDetail = "";
            this.messageSetting12.MessageMain = "外形標準課税適用対象法人ではありません\r\n法人税別表五（一）の資本金及び地方税の共通情報の入力を確認してください";
            this.messageSetting12.Title = "<0>";
            // 
            // messageSetting13
            // 
            this.messageSetting13.AcceptButton = "HOJINOK";
            this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
            this.messageSetting13.CancelButton = "";
            this.messageSetting13.CheckBoxText = "";
            this.messageSetting13.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting13.ID = "HOJIN013";
            this.messageSetting13.MessageDetail = "";
            this.messageSetting13.MessageMain = "分割法人に該当した場合の入力画面です";
            this.messageSetting13.Title = "<0>";
            // 
            // messageSetting14
            // 
            this.messageSetting14.AcceptButton = "HOJIN015OK";
            this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
            this.messageSetting14.CancelButton = "HOJIN015Cancel";
            this.messageSetting14.CheckBoxText = "";
            this.messageSetting14.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting14.ID = "HOJIN015";
            this.messageSetting14.MessageDetail = "";
            this.messageSetting14.MessageMain = "eLTAXを利用する場合、事業所情報に地方公共団体コードの入力が必要になります\r\n地方公共団体コードの入力により、20号様式の内容が多くの場合にクリアされます\r\nこれは事業所情報の市町村名が、入力された地方公共団体コードから再計上されるためです\r\n地方公共団体コードの入力後の20号様式の内容の見直しをお願いします\r\n事業所情報の入力画面を開きます。よろしいですか？";
            this.messageSetting14.Title = "基本情報";
            // 
            // messageSetting15
            // 
            this.messageSetting15.AcceptButton = "HOJIN016Yes";
            this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
            this.messageSetting15.CancelButton = "HOJIN016No";
            this.messageSetting15.CheckBoxText = "";
            this.messageSetting15.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting15.ID = "HOJIN016";
            this.messageSetting15.MessageDetail = "";
            this.messageSetting15.MessageMain = "地方公共団体コードが未入力の事務所があります\r\n入力を確認してください\r\n\r\n処理を継続しますか?";
            this.messageSetting15.Title = "事業所情報";
            // 
            // messageSetting16
            // 
            this.messageSetting16.AcceptButton = "HOJIN017Yes";
            this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
            this.messageSetting16.CancelButton = "HOJIN017No";
            this.messageSetting16.CheckBoxText = "";
            this.messageSetting16.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting16.ID = "HOJIN017";
            this.messageSetting16.MessageDetail = "";
            this.messageSetting16.MessageMain = "地方公共団体コードが未入力の事業所があります\r\nこのままではeLTAXを利用することができません\r\n\r\n事業所情報の入力を行いますか?";
            this.messageSetting16.Title = "事業所情報";
            // 
            // messageSetting17
            // 
            this.messageSetting17.AcceptButton = "HOJIN018OK";
            this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
            this.messageSetting17.CancelButton = "HOJIN018Cancel";
            this.messageSetting17.CheckBoxText = "";
            this.messageSetting17.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting17.ID = "HOJIN018";
            this.messageSetting17.MessageDetail = "";
            this.messageSetting17.MessageMain = "地方税の事業所情報から事業所等の名称、所在地、期末従業者数の受入を行います\r\n\r\n実行した場合は、既存の内容は消去されます\r\nよろしいですか？";
            this.messageSetting17.Title = "データ受入";
            // 
            // messageSetting18
            // 
            this.messageSetting18.AcceptButton = "HOJINOK";
            this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
            this.messageSetting18.CancelButton = "";
            this.messageSetting18.CheckBoxText = "";
            this.messageSetting18.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting18.ID = "HOJIN019";
            this.messageSetting18.MessageDetail = "";
            this.messageSetting18.MessageMain = "取得価額の合計額が限度額を超えています";
            this.messageSetting18.Title = "別表十六（七） 少額減価償却資産";
            // 
            // messageSetting19
            // 
            this.messageSetting19.AcceptButton = "";
            this.messageSetting19.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting19.Button")));
            this.messageSetting19.CancelButton = "";
            this.messageSetting19.CheckBoxText = "";
            this.messageSetting19.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting19.ID = "HOJIN020";
            this.messageSetting19.MessageDetail = "";
            this.messageSetting19.MessageMain = "eLTAX利用者IDには半角英数字「0～9、a～z、A～Z」以外の文字は使用できません\r\n再入力してください";
            this.messageSetting19.Title = "eLTAX利用文字の制限";
            // 
            // messageSetting20
            // 
            this.messageSetting20.AcceptButton = "HOJIN021OK";
            this.messageSetting20.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting20.Button")));
            this.messageSetting20.CancelButton = "HOJIN021Cancel";
            this.messageSetting20.CheckBoxText = "";
            this.messageSetting20.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting20.ID = "HOJIN021";
            this.messageSetting20.MessageDetail = "";
            this.messageSetting20.MessageMain = "帳票を削除します\r\n削除した帳票データはすべてクリアされます\r\nよろしいですか？";
            this.messageSetting20.Title = "帳票削除の確認";
            // 
            // messageSetting21
            // 
            this.messageSetting21.AcceptButton = "HOJIN022OK";
            this.messageSetting21.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting21.Button")));
            this.messageSetting21.CancelButton = "HOJIN022Cancel";
            this.messageSetting21.CheckBoxText = "";
            this.messageSetting21.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting21.ID = "HOJIN022";
            this.messageSetting21.MessageDetail = "";
            this.messageSetting21.MessageMain = "この法人データは予定申告の必要はありません\r\n処理を続行しますか？\r\n\r\n法人№：<0>\r\n法人名：<1>";
            this.messageSetting21.Title = "予定申告データの作成";
            // 
            // messageSetting22
            // 
            this.messageSetting22.AcceptButton = "HOJINOK";
            this.messageSetting22.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting22.Button")));
            this.messageSetting22.CancelButton = "";
            this.messageSetting22.CheckBoxText = "";
            this.messageSetting22.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting22.ID = "HOJIN023";
            this.messageSetting22.MessageDetail = "";
            this.messageSetting22.MessageMain = "この帳票は平成20年4月1日以降に開始する事業年度では使用できません";
            this.messageSetting22.Title = "<0>";
            // 
            // messageSetting23
            // 
            this.messageSetting23.AcceptButton = "HOJINOK";
            this.messageSetting23.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting23.Button")));
            this.messageSetting23.CancelButton = "";
            this.messageSetting23.CheckBoxText = "";
            this.messageSetting23.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting23.ID = "HOJIN024";
            this.messageSetting23.MessageDetail = "";
            this.messageSetting23.MessageMain = "平成20年4月1日以降に開始する事業年度では、\r\nこの様式ではなく、新様式での処理が必要です";
            this.messageSetting23.Title = "<0>";
            // 
            // messageSetting24
            // 
            this.messageSetting24.AcceptButton = "HOJINOK";
            this.messageSetting24.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting24.Button")));
            this.messageSetting24.CancelButton = "";
            this.messageSetting24.CheckBoxText = "";
            this.messageSetting24.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting24.ID = "HOJIN025";
            this.messageSetting24.MessageDetail = "";
            this.messageSetting24.MessageMain = "平成20年4月1日以降に開始する事業年度では、\r\nこの様式ではなく、別表六（十四）での処理が必要です";
            this.messageSetting24.Title = "<0>";
            // 
            // messageSetting25
            // 
            this.messageSetting25.AcceptButton = "HOJINOK";
            this.messageSetting25.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting25.Button")));
            this.messageSetting25.CancelButton = "";
            this.messageSetting25.CheckBoxText = "";
            this.messageSetting25.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting25.ID = "HOJIN026";
            this.messageSetting25.MessageDetail = "";
            this.messageSetting25.MessageMain = "入力された値は、集計値と異なります\r\n入力値：<0>\r\n集計値：<1>";
            this.messageSetting25.Title = "財務諸表－集計値";
            // 
            // messageSetting26
            // 
            this.messageSetting26.AcceptButton = "HOJINOK";
            this.messageSetting26.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting26.Button")));
            this.messageSetting26.CancelButton = "";
            this.messageSetting26.CheckBoxText = "";
            this.messageSetting26.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting26.ID = "HOJIN027";
            this.messageSetting26.MessageDetail = "";
            this.messageSetting26.MessageMain = "「<0>」が含まれる項目は見つかりませんでした";
            this.messageSetting26.Title = "財務諸表－検索";
            // 
            // messageSetting27
            // 
            this.messageSetting27.AcceptButton = "HOJINOK";
            this.messageSetting27.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting27.Button")));
            this.messageSetting27.CancelButton = "";
            this.messageSetting27.CheckBoxText = "";
            this.messageSetting27.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting27.ID = "HOJIN028";
            this.messageSetting27.MessageDetail = "";
            this.messageSetting27.MessageMain = "平成20年3月31日以前に開始する事業年度では、\r\nこの様式ではなく、旧様式での処理が必要です";
            this.messageSetting27.Title = "<0>";
            // 
            // messageSetting28
            // 
            this.messageSetting28.AcceptButton = "HOJINOK";
            this.messageSetting28.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting28.Button")));
            this.messageSetting28.CancelButton = "";
            this.messageSetting28.CheckBoxText = "";
            this.messageSetting28.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting28.ID = "HOJIN029";
            this.messageSetting28.MessageDetail = "";
            this.messageSetting28.MessageMain = "この帳票は平成20年3月31日以前開始事業年度では使用できません";
            this.messageSetting28.Title = "<0>";
            // 
            // messageSetting29
            // 
            this.messageSetting29.AcceptButton = "HOJINOK";
            this.messageSetting29.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting29.Button")));
            this.messageSetting29.CancelButton = "";
            this.messageSetting29.CheckBoxText = "";
            this.messageSetting29.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting29.ID = "HOJIN030";
            this.messageSetting29.MessageDetail = "";
            this.messageSetting29.MessageMain = "所得割又は収入割の超過税率が適用された都道府県がありません";
            this.messageSetting29.Title = "<0>";
            // 
            // messageSetting30
            // 
            this.messageSetting30.AcceptButton = "HOJINOK";
            this.messageSetting30.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting30.Button")));
            this.messageSetting30.CancelButton = "";
            this.messageSetting30.CheckBoxText = "";
            this.messageSetting30.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting30.ID = "HOJIN031";
            this.messageSetting30.MessageDetail = "";
            this.messageSetting30.MessageMain = "この帳票は平成20年9月30日以前開始事業年度では使用できません";
            this.messageSetting30.Title = "<0>";
            // 
            // messageSetting31
            // 
            this.messageSetting31.AcceptButton = "HOJINOK";
            this.messageSetting31.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting31.Button")));
            this.messageSetting31.CancelButton = "";
            this.messageSetting31.CheckBoxText = "";
            this.messageSetting31.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting31.ID = "HOJIN033";
            this.messageSetting31.MessageDetail = "インポートするファイルが指定されていません。\r\n[参照]ボタンをクリックし、ファイルを指定して下さい。";
            this.messageSetting31.MessageMain = "ファイルが指定されていません";
            this.messageSetting31.Title = "財務諸表－インポート";
            // 
            // messageSetting32
            // 
            this.messageSetting32.AcceptButton = "HOJINOK";
            this.messageSetting32.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting32.Button")));
            this.messageSetting32.CancelButton = "";
            this.messageSetting32.CheckBoxText = "";
            this.messageSetting32.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting32.ID = "HOJIN034";
            this.messageSetting32.MessageDetail = "<1>。\r\n再度ファイルを指定しなおして下さい。";
            this.messageSetting32.MessageMain = "指定されたファイルを読み込みできません\r\nファイルパス名：<0>";
            this.messageSetting32.Title = "財務諸表－インポート";
            // 
            // messageSetting33
            // 
            this.messageSetting33.AcceptButton = "HOJINOK";
            this.messageSetting33.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting33.Button")));
            this.messageSetting33.CancelButton = "";
            this.messageSetting33.CheckBoxText = "";
            this.messageSetting33.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting33.ID = "HOJIN035";
            this.messageSetting33.MessageDetail = "指定されたファイルはインポートできません。\r\n<1>";
            this.messageSetting33.MessageMain = "指定されたファイルはインポートできません\r\nファイルパス名：<0>";
            this.messageSetting33.Title = "財務諸表－インポート";
            // 
            // messageSetting34
            // 
            this.messageSetting34.AcceptButton = "HOJINOK";
            this.messageSetting34.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting34.Button")));
            this.messageSetting34.CancelButton = "";
            this.messageSetting34.CheckBoxText = "";
            this.messageSetting34.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting34.ID = "HOJIN036";
            this.messageSetting34.MessageDetail = "ファイルの読込時にエラーが発生しました。\r\n確認後、再度ファイルを指定しなおして下さい。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting34.MessageMain = "ファイルの読込時にエラーが発生しました\r\nファイルの読込ができませんでした";
            this.messageSetting34.Title = "財務諸表－インポート";
            // 
            // messageSetting35
            // 
            this.messageSetting35.AcceptButton = "HOJINOK";
            this.messageSetting35.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting35.Button")));
            this.messageSetting35.CancelButton = "";
            this.messageSetting35.CheckBoxText = "";
            this.messageSetting35.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting35.ID = "HOJIN037";
            this.messageSetting35.MessageDetail = "";
            this.messageSetting35.MessageMain = "<0>を選択してください";
            this.messageSetting35.Title = "財務諸表－インポート";
            // 
            // messageSetting36
            // 
            this.messageSetting36.AcceptButton = "HOJINOK";
            this.messageSetting36.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting36.Button")));
            this.messageSetting36.CancelButton = "";
            this.messageSetting36.CheckBoxText = "";
            this.messageSetting36.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting36.ID = "HOJIN038";
            this.messageSetting36.MessageDetail = "<0>を選択してください。\r\n「帳票名」「科目名」「金額(当期)」はすべて選択が必須です。\r\n\r\nファイル内に３項目すべてない場合はインポート処理を行うことができません。\r\nその場合インポートファイルに列を追加し、再度インポート処理を行ってください。";
            this.messageSetting36.MessageMain = "<0>を選択してください";
            this.messageSetting36.Title = "財務諸表－インポート";
            // 
            // messageSetting37
            // 
            this.messageSetting37.AcceptButton = "HOJINOK";
            this.messageSetting37.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting37.Button")));
            this.messageSetting37.CancelButton = "";
            this.messageSetting37.CheckBoxText = "";
            this.messageSetting37.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting37.ID = "HOJIN039";
            this.messageSetting37.MessageDetail = "財務諸表データ計算中にエラーが発生しました。\r\nプログラムを終了し、最初からインポート処理を行ってください。\r\n\r\n<0>";
            this.messageSetting37.MessageMain = "財務諸表データ計算中にエラーが発生しました";
            this.messageSetting37.Title = "財務諸表－インポート";
            // 
            // messageSetting38
            // 
            this.messageSetting38.AcceptButton = "HOJINOK";
            this.messageSetting38.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting38.Button")));
            this.messageSetting38.CancelButton = "";
            this.messageSetting38.CheckBoxText = "";
            this.messageSetting38.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting38.ID = "HOJIN040";
            this.messageSetting38.MessageDetail = "財務諸表インポートログのCSVファイルを保存しました。\r\n\r\nファイル名：<0>\r\nパス名：<1>";
            this.messageSetting38.MessageMain = "財務諸表インポートログのCSVファイルを保存しました\r\nファイル名：<0>";
            this.messageSetting38.Title = "財務諸表－インポート";
            // 
            // messageSetting39
            // 
            this.messageSetting39.AcceptButton = "HOJINOK";
            this.messageSetting39.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting39.Button")));
            this.messageSetting39.CancelButton = "";
            this.messageSetting39.CheckBoxText = "";
            this.messageSetting39.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting39.ID = "HOJIN041";
            this.messageSetting39.MessageDetail = "";
            this.messageSetting39.MessageMain = "【インポート項目の設定】で「帳票名」「科目名」「金額(当期)」に同じ列を設定することはできません";
            this.messageSetting39.Title = "財務諸表－インポート";
            // 
            // messageSetting40
            // 
            this.messageSetting40.AcceptButton = "HOJINOK";
            this.messageSetting40.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting40.Button")));
            this.messageSetting40.CancelButton = "";
            this.messageSetting40.CheckBoxText = "";
            this.messageSetting40.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting40.ID = "HOJIN042";
            this.messageSetting40.MessageDetail = "";
            this.messageSetting40.MessageMain = "平成21年4月1日以降に開始する事業年度では、\r\nこの様式ではなく、新様式での処理が必要です";
            this.messageSetting40.Title = "<0>";
            // 
            // messageSetting41
            // 
            this.messageSetting41.AcceptButton = "HOJINOK";
            this.messageSetting41.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting41.Button")));
            this.messageSetting41.CancelButton = "";
            this.messageSetting41.CheckBoxText = "";
            this.messageSetting41.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting41.ID = "HOJIN043";
            this.messageSetting41.MessageDetail = "";
            this.messageSetting41.MessageMain = "平成21年3月31日以前に開始する事業年度では、\r\nこの様式ではなく、旧様式での処理が必要です";
            this.messageSetting41.Title = "<0>";
            // 
            // messageSetting42
            // 
            this.messageSetting42.AcceptButton = "HOJINOK";
            this.messageSetting42.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting42.Button")));
            this.messageSetting42.CancelButton = "";
            this.messageSetting42.CheckBoxText = "";
            this.messageSetting42.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting42.ID = "HOJIN044";
            this.messageSetting42.MessageDetail = "";
            this.messageSetting42.MessageMain = "この帳票は平成21年3月31日以前開始事業年度では使用できません";
            this.messageSetting42.Title = "<0>";
            // 
            // messageSetting43
            // 
            this.messageSetting43.AcceptButton = "HOJINOK";
            this.messageSetting43.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting43.Button")));
            this.messageSetting43.CancelButton = "";
            this.messageSetting43.CheckBoxText = "";
            this.messageSetting43.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting43.ID = "HOJIN045";
            this.messageSetting43.MessageDetail = "";
            this.messageSetting43.MessageMain = "非中小法人等の法人税率の特例の不適用等は、\r\n平成22年4月1日以後開始する事業年度からの適用です。";
            this.messageSetting43.Title = "基本情報";
            // 
            // messageSetting44
            // 
            this.messageSetting44.AcceptButton = "HOJINOK";
            this.messageSetting44.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting44.Button")));
            this.messageSetting44.CancelButton = "";
            this.messageSetting44.CheckBoxText = "";
            this.messageSetting44.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting44.ID = "HOJIN046";
            this.messageSetting44.MessageDetail = "";
            this.messageSetting44.MessageMain = "事業年度が平成22年3月以前に変更されました。\r\n非中小法人等のチェックボックスをオフに変更します。";
            this.messageSetting44.Title = "基本情報";
            // 
            // messageSetting45
            // 
            this.messageSetting45.AcceptButton = "HOJIN015OK";
            this.messageSetting45.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting45.Button")));
            this.messageSetting45.CancelButton = "HOJIN015Cancel";
            this.messageSetting45.CheckBoxText = "";
            this.messageSetting45.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting45.ID = "HOJIN047";
            this.messageSetting45.MessageDetail = "";
            this.messageSetting45.MessageMain = "eLTAXを利用する場合、事業所情報に地方公共団体コードの入力が必要になります\r\n地方公共団体コードの入力により、20号の3様式の内容が多くの場合にクリアされますので、見直しをお願いします\r\n事業所情報の入力画面を開きます。よろしいですか？";
            this.messageSetting45.Title = "基本情報";
            // 
            // messageSetting46
            // 
            this.messageSetting46.AcceptButton = "HOJINOK";
            this.messageSetting46.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting46.Button")));
            this.messageSetting46.CancelButton = "";
            this.messageSetting46.CheckBoxText = "";
            this.messageSetting46.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting46.ID = "HOJIN048";
            this.messageSetting46.MessageDetail = "";
            this.messageSetting46.MessageMain = "連動の対象となる別表が帳票メニューに表示されていません";
            this.messageSetting46.Title = "減価償却データ連動";
            // 
            // messageSetting47
            // 
            this.messageSetting47.AcceptButton = "HOJINOK";
            this.messageSetting47.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting47.Button")));
            this.messageSetting47.CancelButton = "HOJINCancel";
            this.messageSetting47.CheckBoxText = "";
            this.messageSetting47.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting47.ID = "HOJIN049";
            this.messageSetting47.MessageDetail = "";
            this.messageSetting47.MessageMain = "データ連動処理を開始します。\r\n各別表の既に入力済みのデータは削除されます。\r\nよろしいですか？";
            this.messageSetting47.Title = "減価償却データ連動";
            // 
            // messageSetting48
            // 
            this.messageSetting48.AcceptButton = "HOJINOK";
            this.messageSetting48.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting48.Button")));
            this.messageSetting48.CancelButton = "";
            this.messageSetting48.CheckBoxText = "";
            this.messageSetting48.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting48.ID = "HOJIN050";
            this.messageSetting48.MessageDetail = "連動する減価償却のデータが選択されていません。\r\nデータを選択してから「次へ」を押して下さい。";
            this.messageSetting48.MessageMain = "連動するデータを選択してください";
            this.messageSetting48.Title = "減価償却データ連動";
            // 
            // messageSetting49
            // 
            this.messageSetting49.AcceptButton = "HOJINOK";
            this.messageSetting49.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting49.Button")));
            this.messageSetting49.CancelButton = "";
            this.messageSetting49.CheckBoxText = "";
            this.messageSetting49.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting49.ID = "HOJIN051";
            this.messageSetting49.MessageDetail = resources.GetString("messageSetting49.MessageDetail");
            this.messageSetting49.MessageMain = "データ連動処理中にエラーが発生しました";
            this.messageSetting49.Title = "減価償却データ連動";
            // 
            // messageSetting50
            // 
            this.messageSetting50.AcceptButton = "HOJINOK";
            this.messageSetting50.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting50.Button")));
            this.messageSetting50.CancelButton = "";
            this.messageSetting50.CheckBoxText = "";
            this.messageSetting50.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting50.ID = "HOJIN052";
            this.messageSetting50.MessageDetail = "";
            this.messageSetting50.MessageMain = "申告区分が中間の場合、適用額明細書を作成する必要はありません";
            this.messageSetting50.Title = "適用額明細書";
            // 
            // messageSetting51
            // 
            this.messageSetting51.AcceptButton = "HOJINOK";
            this.messageSetting51.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting51.Button")));
            this.messageSetting51.CancelButton = "HOJINCancel";
            this.messageSetting51.CheckBoxText = "";
            this.messageSetting51.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting51.ID = "HOJIN053";
            this.messageSetting51.MessageDetail = "";
            this.messageSetting51.MessageMain = "電子申告変換科目の設定を行った明細の再取込を行いますがよろしいですか？";
            this.messageSetting51.Title = "再取込の確認";
            // 
            // messageSetting52
            // 
            this.messageSetting52.AcceptButton = "HOJINOK";
            this.messageSetting52.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting52.Button")));
            this.messageSetting52.CancelButton = "";
            this.messageSetting52.CheckBoxText = "";
            this.messageSetting52.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting52.ID = "HOJIN054";
            this.messageSetting52.MessageDetail = "電子申告変換科目が設定されている項目は勘定科目マッチングリストに登録されます。\r\n勘定科目マッチングリスト画面より設定を行うこともできます。\r\n次回インポートを行う際、勘定科目マッチングリストの設定が優先されます。";
            this.messageSetting52.MessageMain = "インポートされなかった明細の再取込を実行しました。";
            this.messageSetting52.Title = "再取込の終了";
            // 
            // messageSetting53
            // 
            this.messageSetting53.AcceptButton = "";
            this.messageSetting53.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting53.Button")));
            this.messageSetting53.CancelButton = "";
            this.messageSetting53.CheckBoxText = "";
            this.messageSetting53.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting53.ID = "HOJIN055";
            this.messageSetting53.MessageDetail = "";
            this.messageSetting53.MessageMain = "選択された電子申告変換科目は、すでに他のインポート勘定科目の電子申告変換科目として設定されています。\r\n電子申告変換科目を重複して設定することはできません。";
            this.messageSetting53.Title = "重複エラー";
            // 
            // messageSetting54
            // 
            this.messageSetting54.AcceptButton = "";
            this.messageSetting54.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting54.Button")));
            this.messageSetting54.CancelButton = "";
            this.messageSetting54.CheckBoxText = "";
            this.messageSetting54.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting54.ID = "HOJIN056";
            this.messageSetting54.MessageDetail = "";
            this.messageSetting54.MessageMain = "選択された電子申告変換科目は、すでに勘定科目マッチングリストで設定されています。\r\n電子申告変換科目を重複して設定することはできません。\r\n";
            this.messageSetting54.Title = "重複エラー";
            // 
            // messageSetting55
            // 
            this.messageSetting55.AcceptButton = "HOJINOK";
            this.messageSetting55.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting55.Button")));
            this.messageSetting55.CancelButton = "";
            this.messageSetting55.CheckBoxText = "";
            this.messageSetting55.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting55.ID = "HOJIN057";
            this.messageSetting55.MessageDetail = "";
            this.messageSetting55.MessageMain = "以下のインポート勘定科目が重複しています。\r\n重複した状態で設定を保存することはできません。\r\n帳票名 ： <0>\r\nインポート勘定科目 ： <1>";
            this.messageSetting55.Title = "重複エラー";
            // 
            // messageSetting56
            // 
            this.messageSetting56.AcceptButton = "HOJINOK";
            this.messageSetting56.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting56.Button")));
            this.messageSetting56.CancelButton = "HOJINCancel";
            this.messageSetting56.CheckBoxText = "";
            this.messageSetting56.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting56.ID = "HOJIN058";
            this.messageSetting56.MessageDetail = "勘定科目マッチングリストでパターン設定に影響する勘定科目を電子申告変換科目として設定している場合、設定は未設定の状態に変更されます。必要に応じて再設定を行ってください。";
            this.messageSetting56.MessageMain = "個別表示パターン設定を変更します。\r\n変更したパターン設定に影響する入力済みの値は削除されますがよろしいですか？";
            this.messageSetting56.Title = "変更の確認";
            // 
            // messageSetting57
            // 
            this.messageSetting57.AcceptButton = "HOJINOK";
            this.messageSetting57.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting57.Button")));
            this.messageSetting57.CancelButton = "";
            this.messageSetting57.CheckBoxText = "";
            this.messageSetting57.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting57.ID = "HOJIN059";
            this.messageSetting57.MessageDetail = "このままインポートを終了しても、電子申告変換科目が設定されている項目は勘定科目マッチングリストに登録されます。\r\nインポート終了後に勘定科目マッチングリスト画面より設定を行うこともできます。\r\n次回インポートを行う際、勘定科目マッチングリストの設定が優先されます。";
            this.messageSetting57.MessageMain = "電子申告変換科目を設定後に再取込を行っていない項目があります。\r\nこのまま終了してもよろしいですか？";
            this.messageSetting57.Title = "インポート終了の確認";
            // 
            // messageSetting58
            // 
            this.messageSetting58.AcceptButton = "HOJINOK";
            this.messageSetting58.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting58.Button")));
            this.messageSetting58.CancelButton = "HOJINCancel";
            this.messageSetting58.CheckBoxText = "";
            this.messageSetting58.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting58.ID = "HOJIN060";
            this.messageSetting58.MessageDetail = "電子申告変換科目が未設定の項目がある場合は、勘定科目マッチングリストに登録されます。\r\nインポート終了後に勘定科目マッチングリスト画面より設定を行うこともできます。\r\n次回インポートを行う際、勘定科目マッチングリストの設定が優先されます。";
            this.messageSetting58.MessageMain = "インポートを終了します。\r\nこのまま終了してもよろしいですか？";
            this.messageSetting58.Title = "インポート終了の確認";
            // 
            // messageSetting59
            // 
            this.messageSetting59.AcceptButton = "HOJINOK";
            this.messageSetting59.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting59.Button")));
            this.messageSetting59.CancelButton = "";
            this.messageSetting59.CheckBoxText = "";
            this.messageSetting59.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting59.ID = "HOJIN061";
            this.messageSetting59.MessageDetail = "先に帳票名をリストから選択し、「設定」を行ってください。";
            this.messageSetting59.MessageMain = "先に帳票名を選択してください。";
            this.messageSetting59.Title = "未入力エラー";
            // 
            // messageSetting60
            // 
            this.messageSetting60.AcceptButton = "HOJINYes";
            this.messageSetting60.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting60.Button")));
            this.messageSetting60.CancelButton = "HOJINNo";
            this.messageSetting60.CheckBoxText = "";
            this.messageSetting60.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting60.ID = "HOJIN062";
            this.messageSetting60.MessageDetail = "";
            this.messageSetting60.MessageMain = "選択している行を削除しますか？";
            this.messageSetting60.Title = "削除の確認";
            // 
            // messageSetting61
            // 
            this.messageSetting61.AcceptButton = "HOJINOK";
            this.messageSetting61.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting61.Button")));
            this.messageSetting61.CancelButton = "";
            this.messageSetting61.CheckBoxText = "";
            this.messageSetting61.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting61.ID = "HOJIN063";
            this.messageSetting61.MessageDetail = "";
            this.messageSetting61.MessageMain = "この帳票は平成23年3月31日以前開始事業年度では使用できません";
            this.messageSetting61.Title = "別表六（二十六） 雇用者の数が増加した場合の特別控除";
            // 
            // messageSetting62
            // 
            this.messageSetting62.AcceptButton = "HOJINOK";
            this.messageSetting62.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting62.Button")));
            this.messageSetting62.CancelButton = "";
            this.messageSetting62.CheckBoxText = "";
            this.messageSetting62.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting62.ID = "HOJIN064";
            this.messageSetting62.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n減価償却プログラムで開いているデータはデータ連動できません。\r\nいったんデータを閉じてから行ってください。";
            this.messageSetting62.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting62.Title = "データ連動エラー";
            // 
            // messageSetting63
            // 
            this.messageSetting63.AcceptButton = "HOJINOK";
            this.messageSetting63.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting63.Button")));
            this.messageSetting63.CancelButton = "";
            this.messageSetting63.CheckBoxText = "";
            this.messageSetting63.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting63.ID = "HOJIN065";
            this.messageSetting63.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n選択された減価償却データは、法人税・地方税システムの読込対象連動バージョンより\r\n新しいバージョンのデータです。\r\n法人税・地方税システムのアップデートを行い、連動をやりなおしてください。";
            this.messageSetting63.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting63.Title = "データ連動エラー";
            // 
            // messageSetting64
            // 
            this.messageSetting64.AcceptButton = "HOJINOK";
            this.messageSetting64.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting64.Button")));
            this.messageSetting64.CancelButton = "";
            this.messageSetting64.CheckBoxText = "";
            this.messageSetting64.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting64.ID = "HOJIN066";
            this.messageSetting64.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n選択された減価償却データは、法人税・地方税システムの読込対象連動バージョンより\r\n古いバージョンのデータです。\r\n最新の減価償却システムで保存しなおしてから、連動をやりなおしてください。";
            this.messageSetting64.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting64.Title = "データ連動エラー";
            // 
            // messageSetting65
            // 
            this.messageSetting65.AcceptButton = "HOJIN068Yes";
            this.messageSetting65.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting65.Button")));
            this.messageSetting65.CancelButton = "HOJIN068No";
            this.messageSetting65.CheckBoxText = "";
            this.messageSetting65.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting65.ID = "HOJIN068";
            this.messageSetting65.MessageDetail = "";
            this.messageSetting65.MessageMain = "提出先地方公共団体の提出先名が選択されておりません\r\n\r\n提出先名の選択を行いますか？";
            this.messageSetting65.Title = "提出先地方公共団体";
            // 
            // messageSetting66
            // 
            this.messageSetting66.AcceptButton = "HOJINOK";
            this.messageSetting66.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting66.Button")));
            this.messageSetting66.CancelButton = "";
            this.messageSetting66.CheckBoxText = "";
            this.messageSetting66.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting66.ID = "HOJIN070";
            this.messageSetting66.MessageDetail = "・第二十号様式又は第二十号様式一覧入力の画面で「税率一括取込」を押下すると、その時点での資本金等の額などの条件に合わせた税率を取り込むことができます。\r\n・第六号様式都道府県民税・事業税申告書の税率については自動計算により計上されます。";
            this.messageSetting66.MessageMain = "令和元年10月1日以降開始する事業年度より地方税の税率が\r\n変更となります\r\n青葉ソフトでは市町村民税の税率が入力項目となっておりますので\r\n繰越後の第二十号様式の税率にご留意ください\r\n\r\n第二十号様式の画面で税率を一括取込することが可能です\r\n（下の詳細参照）";
            this.messageSetting66.Title = "第二十号様式税率";
            // 
            // messageSetting67
            // 
            this.messageSetting67.AcceptButton = "HOJINOK";
            this.messageSetting67.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting67.Button")));
            this.messageSetting67.CancelButton = "";
            this.messageSetting67.CheckBoxText = "";
            this.messageSetting67.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting67.ID = "HOJIN071";
            this.messageSetting67.MessageDetail = "";
            this.messageSetting67.MessageMain = "令和元年10月１日以降に開始する事業年度より地方税の\r\n税率が変更となります\r\n\r\n現在ご登録いただいている市町村の第二十号様式の中に\r\n税率が旧税率のまま変更されていないものが含まれている\r\n可能性がありますのでご注意ください";
            this.messageSetting67.Title = "第二十号様式税率";
            // 
            // messageSetting68
            // 
            this.messageSetting68.AcceptButton = "HOJINOK";
            this.messageSetting68.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting68.Button")));
            this.messageSetting68.CancelButton = "HOJINCancel";
            this.messageSetting68.CheckBoxText = "";
            this.messageSetting68.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting68.ID = "HOJIN073";
            this.messageSetting68.MessageDetail = "";
            this.messageSetting68.MessageMain = "「医療法人等に係る所得金額の計算書」が使用されています。\r\n地方税様式「第六号様式別表五　所得金額に関する計算書」も\r\n必要になると思われますのでご確認ください。";
            this.messageSetting68.Title = "帳票の確認";
            // 
            // messageSetting69
            // 
            this.messageSetting69.AcceptButton = "HOJINOK";
            this.messageSetting69.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting69.Button")));
            this.messageSetting69.CancelButton = "";
            this.messageSetting69.CheckBoxText = "";
            this.messageSetting69.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting69.ID = "HOJIN074";
            this.messageSetting69.MessageDetail = "";
            this.messageSetting69.MessageMain = "地方税様式「第六号様式別表五　所得金額に関する計算書」が\r\n必要になると思われます。\r\n帳票メニューの設定から様式の追加を行って下さい。";
            this.messageSetting69.Title = "帳票追加の確認";
            // 
            // messageSetting70
            // 
            this.messageSetting70.AcceptButton = "HOJINOK";
            this.messageSetting70.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting70.Button")));
            this.messageSetting70.CancelButton = "";
            this.messageSetting70.CheckBoxText = "";
            this.messageSetting70.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting70.ID = "HOJIN075";
            this.messageSetting70.MessageDetail = "";
            this.messageSetting70.MessageMain = "この帳票は平成27年3月31日以前開始事業年度では使用できません";
            this.messageSetting70.Title = "<0>";
            // 
            // messageSetting71
            // 
            this.messageSetting71.AcceptButton = "HOJINOK";
            this.messageSetting71.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting71.Button")));
            this.messageSetting71.CancelButton = "";
            this.messageSetting71.CheckBoxText = "";
            this.messageSetting71.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting71.ID = "HOJIN076";
            this.messageSetting71.MessageDetail = "";
            this.messageSetting71.MessageMain = "この帳票は平成27年4月1日以後開始事業年度では使用できません。";
            this.messageSetting71.Title = "<0>";
            // 
            // messageSetting72
            // 
            this.messageSetting72.AcceptButton = "HOJINOK";
            this.messageSetting72.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting72.Button")));
            this.messageSetting72.CancelButton = "";
            this.messageSetting72.CheckBoxText = "";
            this.messageSetting72.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting72.ID = "HOJIN080";
            this.messageSetting72.MessageDetail = "";
            this.messageSetting72.MessageMain = "この帳票は平成27年8月10日以後終了事業年度では使用できませんので\r\n別表六（十八）、六（十八）付表をご利用下さい。";
            this.messageSetting72.Title = "<0>";
            // 
            // messageSetting73
            // 
            this.messageSetting73.AcceptButton = "HOJINOK";
            this.messageSetting73.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting73.Button")));
            this.messageSetting73.CancelButton = "";
            this.messageSetting73.CheckBoxText = "";
            this.messageSetting73.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting73.ID = "HOJIN081";
            this.messageSetting73.MessageDetail = "";
            this.messageSetting73.MessageMain = "この帳票は平成27年8月9日以前終了事業年度では使用できませんので\r\n別表六（十七）をご利用下さい。";
            this.messageSetting73.Title = "<0>";
            // 
            // messageSetting74
            // 
            this.messageSetting74.AcceptButton = "HOJINOK";
            this.messageSetting74.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting74.Button")));
            this.messageSetting74.CancelButton = "";
            this.messageSetting74.CheckBoxText = "";
            this.messageSetting74.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting74.ID = "HOJIN083";
            this.messageSetting74.MessageDetail = "";
            this.messageSetting74.MessageMain = "誤った法人番号が入力されています\r\n入力された番号の確認を行ってください";
            this.messageSetting74.Title = "マイナンバー入力エラー（番号誤り）";
            // 
            // messageSetting75
            // 
            this.messageSetting75.AcceptButton = "HOJINOK";
            this.messageSetting75.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting75.Button")));
            this.messageSetting75.CancelButton = "";
            this.messageSetting75.CheckBoxText = "";
            this.messageSetting75.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting75.ID = "HOJIN084";
            this.messageSetting75.MessageDetail = "";
            this.messageSetting75.MessageMain = "別表六（二）付表一の「別表六（二）付表二及び付表三の使用区分」がすべて\"使用しない\"になっています\r\n付表二又は付表三を使用する場合には使用区分を変更して下さい";
            this.messageSetting75.Title = "<0>";
            // 
            // messageSetting76
            // 
            this.messageSetting76.AcceptButton = "HOJINOK";
            this.messageSetting76.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting76.Button")));
            this.messageSetting76.CancelButton = "";
            this.messageSetting76.CheckBoxText = "";
            this.messageSetting76.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting76.ID = "HOJIN087";
            this.messageSetting76.MessageDetail = "";
            this.messageSetting76.MessageMain = "使用区分を「使用しない」に変更すると以下の項目の国外所得対応分の値が０となります\r\n・国外事業所等の負債利子損金不算入「10」\r\n・銀行等資本の負債利子損金算入額   「17」";
            this.messageSetting76.Title = "<0>";
            // 
            // messageSetting77
            // 
            this.messageSetting77.AcceptButton = "HOJINOK";
            this.messageSetting77.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting77.Button")));
            this.messageSetting77.CancelButton = "";
            this.messageSetting77.CheckBoxText = "";
            this.messageSetting77.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting77.ID = "HOJIN090";
            this.messageSetting77.MessageDetail = "";
            this.messageSetting77.MessageMain = "法人税様式「別表六（七） 特定税額控除規定の適用可否の判定」が必要になると思われます\r\n帳票メニューの設定から様式の追加を行って下さい";
            this.messageSetting77.Title = "帳票追加の確認";
            // 
            // messageSetting78
            // 
            this.messageSetting78.AcceptButton = "HOJINYes";
            this.messageSetting78.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting78.Button")));
            this.messageSetting78.CancelButton = "HOJINNo";
            this.messageSetting78.CheckBoxText = "";
            this.messageSetting78.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting78.ID = "HOJIN092";
            this.messageSetting78.MessageDetail = "";
            this.messageSetting78.MessageMain = "現在開いているページを削除します\r\nよろしいですか？";
            this.messageSetting78.Title = "ページ削除";
            // 
            // messageSetting79
            // 
            this.messageSetting79.AcceptButton = "HOJINOK";
            this.messageSetting79.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting79.Button")));
            this.messageSetting79.CancelButton = "HOJINCancel";
            this.messageSetting79.CheckBoxText = "";
            this.messageSetting79.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting79.ID = "HOJIN093";
            this.messageSetting79.MessageDetail = "";
            this.messageSetting79.MessageMain = "残余財産の確定の日の属する事業年度につきましては、事業税の付加価値割と資本割、収入割による課税はありません\r\n事業税の課税標準を第１号（所得割のみ）に変更してよろしいですか？";
            this.messageSetting79.Title = "確認";
            // 
            // messageSetting80
            // 
            this.messageSetting80.AcceptButton = "HOJINOK";
            this.messageSetting80.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting80.Button")));
            this.messageSetting80.CancelButton = "";
            this.messageSetting80.CheckBoxText = "";
            this.messageSetting80.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting80.ID = "HOJIN094";
            this.messageSetting80.MessageDetail = "";
            this.messageSetting80.MessageMain = "残余財産の確定のチェックボックスがオンになっています\r\n残余財産の確定の日の属する事業年度につきましては、事業税の付加価値割と資本割、収入割による課税はありません";
            this.messageSetting80.Title = "確認";
            // 
            // messageSetting81
            // 
            this.messageSetting81.AcceptButton = "HOJINOK";
            this.messageSetting81.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting81.Button")));
            this.messageSetting81.CancelButton = "HOJINCancel";
            this.messageSetting81.CheckBoxText = "";
            this.messageSetting81.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting81.ID = "HOJIN095";
            this.messageSetting81.MessageDetail = "";
            this.messageSetting81.MessageMain = resources.GetString("messageSetting81.MessageMain");
            this.messageSetting81.Title = "確認";
            // 
            // messageSetting82
            // 
            this.messageSetting82.AcceptButton = "HOJINOK";
            this.messageSetting82.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting82.Button")));
            this.messageSetting82.CancelButton = "";
            this.messageSetting82.CheckBoxText = "";
            this.messageSetting82.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting82.ID = "HOJIN096";
            this.messageSetting82.MessageDetail = "";
            this.messageSetting82.MessageMain = "収入金額課税事業（第２号）ではありません\r\n地方税の共通情報を確認してください";
            this.messageSetting82.Title = "<0>";
            // 
            // messageSetting83
            // 
            this.messageSetting83.AcceptButton = "HOJINOK";
            this.messageSetting83.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting83.Button")));
            this.messageSetting83.CancelButton = "";
            this.messageSetting83.CheckBoxText = "";
            this.messageSetting83.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting83.ID = "HOJIN097";
            this.messageSetting83.MessageDetail = "";
            this.messageSetting83.MessageMain = "所得等課税事業（第１号）ではありません\r\n地方税の共通情報を確認してください";
            this.messageSetting83.Title = "<0>";
            // 
            // messageSetting84
            // 
            this.messageSetting84.AcceptButton = "HOJINOK";
            this.messageSetting84.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting84.Button")));
            this.messageSetting84.CancelButton = "HOJINCancel";
            this.messageSetting84.CheckBoxText = "";
            this.messageSetting84.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting84.ID = "HOJIN098";
            this.messageSetting84.MessageDetail = "";
            this.messageSetting84.MessageMain = "法人税別表十四（二）から特定寄附金の内容を受け入れます\r\n\r\n実行した場合は、受入対象項目の既存の内容は消去されます\r\nよろしいですか？";
            this.messageSetting84.Title = "データ受入";
            // 
            // messageSetting85
            // 
            this.messageSetting85.AcceptButton = "HOJINOK";
            this.messageSetting85.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting85.Button")));
            this.messageSetting85.CancelButton = "";
            this.messageSetting85.CheckBoxText = "";
            this.messageSetting85.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting85.ID = "HOJIN099";
            this.messageSetting85.MessageDetail = "";
            this.messageSetting85.MessageMain = "法人税別表十四（二）が帳票メニューに追加されておりませんので\r\nデータ受入することができません\r\n必要に応じて帳票メニューの設定で追加処理を行ってください";
            this.messageSetting85.Title = "データ受入";
            // 
            // messageSetting86
            // 
            this.messageSetting86.AcceptButton = "HOJINOK";
            this.messageSetting86.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting86.Button")));
            this.messageSetting86.CancelButton = "HOJINCancel";
            this.messageSetting86.CheckBoxText = "";
            this.messageSetting86.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting86.ID = "HOJIN100";
            this.messageSetting86.MessageDetail = "";
            this.messageSetting86.MessageMain = "地方税第七号の三様式及び第二十号の五様式から特定寄附金の内容を受け入れます\r\n\r\n実行した場合は、受入対象項目の既存の内容は消去されます\r\nよろしいですか？";
            this.messageSetting86.Title = "データ受入";
            // 
            // messageSetting87
            // 
            this.messageSetting87.AcceptButton = "HOJINOK";
            this.messageSetting87.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting87.Button")));
            this.messageSetting87.CancelButton = "";
            this.messageSetting87.CheckBoxText = "";
            this.messageSetting87.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting87.ID = "HOJIN101";
            this.messageSetting87.MessageDetail = "";
            this.messageSetting87.MessageMain = "地方税第七号の三様式及び第二十号の五様式が\r\n帳票メニューに追加されておりませんので\r\nデータ受入することができません\r\n必要に応じて帳票メニューの設定で追加処理を行ってください";
            this.messageSetting87.Title = "データ受入";
            // 
            // messageSetting88
            // 
            this.messageSetting88.AcceptButton = "HOJINOK";
            this.messageSetting88.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting88.Button")));
            this.messageSetting88.CancelButton = "HOJINCancel";
            this.messageSetting88.CheckBoxText = "";
            this.messageSetting88.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting88.ID = "HOJIN102";
            this.messageSetting88.MessageDetail = "";
            this.messageSetting88.MessageMain = "事業税の課税標準を収入金額課税事業（第２号）に変更すると、以下の所得金額の計算（事業税の課税標準）欄の入力内容がすべてクリアされます\r\n変更してよろしいですか？";
            this.messageSetting88.Title = "確認";
            // 
            // messageSetting89
            // 
            this.messageSetting89.AcceptButton = "HOJINOK";
            this.messageSetting89.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting89.Button")));
            this.messageSetting89.CancelButton = "HOJINCancel";
            this.messageSetting89.CheckBoxText = "";
            this.messageSetting89.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting89.ID = "HOJIN103";
            this.messageSetting89.MessageDetail = "";
            this.messageSetting89.MessageMain = "法人税額の特別控除額に関する別表が使用されています\r\nこの場合、法人税様式「別表六(六) 法人税の額から控除される特別控除額」も必要になると思われますのでご確認ください";
            this.messageSetting89.Title = "帳票の確認";
            // 
            // messageSetting90
            // 
            this.messageSetting90.AcceptButton = "HOJINOK";
            this.messageSetting90.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting90.Button")));
            this.messageSetting90.CancelButton = "";
            this.messageSetting90.CheckBoxText = "";
            this.messageSetting90.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting90.ID = "HOJIN104";
            this.messageSetting90.MessageDetail = "";
            this.messageSetting90.MessageMain = "年号が「平成」の場合の日付の入力は\r\n平成３１年４月３０日　までとなります\r\nこれよりも後の日付は「令和」で入力してください";
            this.messageSetting90.Title = "<0>";
            // 
            // messageSetting91
            // 
            this.messageSetting91.AcceptButton = "HOJINOK";
            this.messageSetting91.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting91.Button")));
            this.messageSetting91.CancelButton = "";
            this.messageSetting91.CheckBoxText = "";
            this.messageSetting91.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting91.ID = "HOJIN107";
            this.messageSetting91.MessageDetail = "";
            this.messageSetting91.MessageMain = "令和元年10月１日以降に開始する事業年度より地方税の\r\n税率が変更となります\r\n\r\n現在別表六（三）付表一で登録されている事業所のなかに\r\n税率が旧税率のまま変更されていないものが含まれている\r\n可能性がありますのでご確認ください";
            this.messageSetting91.Title = "別表六（三）付表一税率";
            // 
            // messageSetting92
            // 
            this.messageSetting92.AcceptButton = "HOJINOK";
            this.messageSetting92.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting92.Button")));
            this.messageSetting92.CancelButton = "HOJINCancel";
            this.messageSetting92.CheckBoxText = "";
            this.messageSetting92.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting92.ID = "HOJIN108";
            this.messageSetting92.MessageDetail = "";
            this.messageSetting92.MessageMain = "地方税の申告書からデータの受入を行います\r\n\r\n実行した場合は、既存の内容は消去されます\r\nよろしいですか？";
            this.messageSetting92.Title = "データ受入";
            // 
            // messageSetting93
            // 
            this.messageSetting93.AcceptButton = "HOJINOK";
            this.messageSetting93.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting93.Button")));
            this.messageSetting93.CancelButton = "";
            this.messageSetting93.CheckBoxText = "";
            this.messageSetting93.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting93.ID = "HOJIN109";
            this.messageSetting93.MessageDetail = "";
            this.messageSetting93.MessageMain = "別表十七（三）の『(1)名称』に入力がありません\r\n別表十七（三）付表二を使用する場合には\r\n別表十七（三）の『(1)名称』を入力して下さい";
            this.messageSetting93.Title = "<0>";
            // 
            // messageSetting94
            // 
            this.messageSetting94.AcceptButton = "HOJINOK";
            this.messageSetting94.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting94.Button")));
            this.messageSetting94.CancelButton = "";
            this.messageSetting94.CheckBoxText = "";
            this.messageSetting94.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting94.ID = "HOJIN110";
            this.messageSetting94.MessageDetail = "";
            this.messageSetting94.MessageMain = "事業所情報に東京都以外の都道府県コード（48又は49以外）の登録がありません";
            this.messageSetting94.Title = "<0>";
            // 
            // messageSetting95
            // 
            this.messageSetting95.AcceptButton = "HOJINOK";
            this.messageSetting95.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting95.Button")));
            this.messageSetting95.CancelButton = "";
            this.messageSetting95.CheckBoxText = "";
            this.messageSetting95.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting95.ID = "HOJIN111";
            this.messageSetting95.MessageDetail = "";
            this.messageSetting95.MessageMain = "事業所情報に東京都の都道府県コード（48又は49）の登録がありません";
            this.messageSetting95.Title = "<0>";
            // 
            // messageSetting96
            // 
            this.messageSetting96.AcceptButton = "HOJINOK";
            this.messageSetting96.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting96.Button")));
            this.messageSetting96.CancelButton = "";
            this.messageSetting96.CheckBoxText = "";
            this.messageSetting96.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting96.ID = "HOJIN112";
            this.messageSetting96.MessageDetail = "";
            this.messageSetting96.MessageMain = "分割法人に該当しない又は政令第9条の7第4項ただし書の規定の適用が「無」の設定になっています\r\n政令第9条の7第4項ただし書の規定の適用の設定につきましては、地方税の共通情報をご確認ください";
            this.messageSetting96.Title = "<0>";
            // 
            // messageSetting97
            // 
            this.messageSetting97.AcceptButton = "HOJINOK";
            this.messageSetting97.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting97.Button")));
            this.messageSetting97.CancelButton = "";
            this.messageSetting97.CheckBoxText = "";
            this.messageSetting97.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting97.ID = "HOJIN113";
            this.messageSetting97.MessageDetail = "";
            this.messageSetting97.MessageMain = "分割法人に該当しない又は政令第48条の13第5項ただし書の規定の適用が「無」の設定になっています\r\n政令第48条の13第5項ただし書の規定の適用の設定につきましては、地方税の共通情報をご確認ください";
            this.messageSetting97.Title = "<0>";
            // 
            // messageSetting98
            // 
            this.messageSetting98.AcceptButton = "HOJINOK";
            this.messageSetting98.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting98.Button")));
            this.messageSetting98.CancelButton = "";
            this.messageSetting98.CheckBoxText = "";
            this.messageSetting98.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting98.ID = "HOJIN114";
            this.messageSetting98.MessageDetail = "";
            this.messageSetting98.MessageMain = "<1>の「第二十号様式別表四の三」使用区分がすべて“使用しない”になっています\r\n第二十号様式別表四の三を使用する場合には使用区分を変更して下さい";
            this.messageSetting98.Title = "<0>";
            // 
            // messageSetting99
            // 
            this.messageSetting99.AcceptButton = "HOJINOK";
            this.messageSetting99.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting99.Button")));
            this.messageSetting99.CancelButton = "HOJINCancel";
            this.messageSetting99.CheckBoxText = "";
            this.messageSetting99.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting99.ID = "HOJIN115";
            this.messageSetting99.MessageDetail = "";
            this.messageSetting99.MessageMain = "法人税別表六（三）からデータの受入を行います\r\n\r\n実行した場合は、既存の内容は消去されます\r\nよろしいですか？";
            this.messageSetting99.Title = "データ受入";
            // 
            // messageSetting100
            // 
            this.messageSetting100.AcceptButton = "HOJINOK";
            this.messageSetting100.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting100.Button")));
            this.messageSetting100.CancelButton = "";
            this.messageSetting100.CheckBoxText = "";
            this.messageSetting100.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting100.ID = "HOJIN116";
            this.messageSetting100.MessageDetail = "";
            this.messageSetting100.MessageMain = "法人税別表六（三）が帳票メニューに追加されておりませんのでデータ受入することができません\r\n必要に応じて帳票メニューの設定で追加処理を行ってください";
            this.messageSetting100.Title = "データ受入";
            // 
            // messageSetting101
            // 
            this.messageSetting101.AcceptButton = "HOJINOK";
            this.messageSetting101.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting101.Button")));
            this.messageSetting101.CancelButton = "";
            this.messageSetting101.CheckBoxText = "";
            this.messageSetting101.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting101.ID = "HOJIN117";
            this.messageSetting101.MessageDetail = "";
            this.messageSetting101.MessageMain = "地方税の外国税額控除の帳票が帳票メニューに追加されておりませんので\r\nデータ受入することができません\r\n必要に応じて帳票メニューの設定で追加処理を行ってください";
            this.messageSetting101.Title = "データ受入";
            // 
            // messageSetting102
            // 
            this.messageSetting102.AcceptButton = "HOJINOK";
            this.messageSetting102.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting102.Button")));
            this.messageSetting102.CancelButton = "";
            this.messageSetting102.CheckBoxText = "";
            this.messageSetting102.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting102.ID = "HOJIN118";
            this.messageSetting102.MessageDetail = "";
            this.messageSetting102.MessageMain = "地方税の共通情報の政令第9条の7第4項ただし書の規定の適用及び政令第48条の13第5項ただし書の規定の適用が共に「無」になっていますのでデータ受入を行いません\r\n\r\n地方税の共通情報の設定をご確認ください";
            this.messageSetting102.Title = "データ受入";
            // 
            // messageSetting103
            // 
            this.messageSetting103.AcceptButton = "HOJINOK";
            this.messageSetting103.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting103.Button")));
            this.messageSetting103.CancelButton = "HOJINCancel";
            this.messageSetting103.CheckBoxText = "";
            this.messageSetting103.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting103.ID = "HOJIN119";
            this.messageSetting103.MessageDetail = "";
            this.messageSetting103.MessageMain = "所得等課税事業（第１号）又は収入金額課税事業（第２号）の対象帳票を開いています\r\nこれらの帳票を閉じますか？";
            this.messageSetting103.Title = "確認";
            // 
            // messageSetting104
            // 
            this.messageSetting104.AcceptButton = "HOJINOK";
            this.messageSetting104.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting104.Button")));
            this.messageSetting104.CancelButton = "HOJINCancel";
            this.messageSetting104.CheckBoxText = "";
            this.messageSetting104.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting104.ID = "HOJIN120";
            this.messageSetting104.MessageDetail = "";
            this.messageSetting104.MessageMain = "発電小売電気事業（第３号）の対象帳票を開いています\r\nこれらの帳票を閉じますか？";
            this.messageSetting104.Title = "確認";
            // 
            // messageSetting105
            // 
            this.messageSetting105.AcceptButton = "HOJINOK";
            this.messageSetting105.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting105.Button")));
            this.messageSetting105.CancelButton = "HOJINCancel";
            this.messageSetting105.CheckBoxText = "";
            this.messageSetting105.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting105.ID = "HOJIN121";
            this.messageSetting105.MessageDetail = "・発電小売電気事業（第３号）がある場合には『第六号様式別表五（第３号用）』が必要となりますので、帳票を追加されてない場合には「帳票メニューの設定」より追加してください。\r\n・特定ガス供給業（第４号）がある場合にも同様に『第六号様式別表五（第４号用）』が必要となります。";
            this.messageSetting105.MessageMain = "所得等課税事業（第１号）、収入金額課税事業（第２号）、発電小売電気事業（第３号）又は特定ガス供給業（第４号）のいずれかを併せて申告を行う場合、各事業部門ごとに区分し、所得割等の課税標準額を計算する必要があります\r\n当システムでは区分計算には対応しておりませんので、法人税別表との連動計算は行いません\r\n変更してよろしいですか？";
            this.messageSetting105.Title = "確認";
            // 
            // messageSetting106
            // 
            this.messageSetting106.AcceptButton = "HOJINOK";
            this.messageSetting106.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting106.Button")));
            this.messageSetting106.CancelButton = "HOJINCancel";
            this.messageSetting106.CheckBoxText = "";
            this.messageSetting106.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting106.ID = "HOJIN122";
            this.messageSetting106.MessageDetail = "";
            this.messageSetting106.MessageMain = "発電小売電気事業（第３号）がある場合には、『第六号様式（その２）』を使用します\r\n『第六号様式』（一覧入力含む。）を閉じてよろしいですか？";
            this.messageSetting106.Title = "確認";
            // 
            // messageSetting107
            // 
            this.messageSetting107.AcceptButton = "HOJINOK";
            this.messageSetting107.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting107.Button")));
            this.messageSetting107.CancelButton = "";
            this.messageSetting107.CheckBoxText = "";
            this.messageSetting107.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting107.ID = "HOJIN123";
            this.messageSetting107.MessageDetail = "";
            this.messageSetting107.MessageMain = "事業税の課税標準について所得等課税事業（第１号）が含まれていません\r\n地方税の共通情報『事業税の課税標準（事業税）』の設定を確認してください";
            this.messageSetting107.Title = "<0>";
            // 
            // messageSetting108
            // 
            this.messageSetting108.AcceptButton = "HOJINOK";
            this.messageSetting108.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting108.Button")));
            this.messageSetting108.CancelButton = "";
            this.messageSetting108.CheckBoxText = "";
            this.messageSetting108.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting108.ID = "HOJIN128";
            this.messageSetting108.MessageDetail = "";
            this.messageSetting108.MessageMain = "特例事業年度は最大２事業年度までとなっているため、これ以上選択出来ません。";
            this.messageSetting108.Title = "確認";
            // 
            // messageSetting109
            // 
            this.messageSetting109.AcceptButton = "HOJINOK";
            this.messageSetting109.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting109.Button")));
            this.messageSetting109.CancelButton = "";
            this.messageSetting109.CheckBoxText = "";
            this.messageSetting109.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting109.ID = "HOJIN129";
            this.messageSetting109.MessageDetail = "";
            this.messageSetting109.MessageMain = "「組織再編成に係る主要な事項の明細書」について様式の大幅な変更があったため、旧様式で入力済の内容については削除します。";
            this.messageSetting109.Title = "確認";
            // 
            // messageSetting110
            // 
            this.messageSetting110.AcceptButton = "HOJINOK";
            this.messageSetting110.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting110.Button")));
            this.messageSetting110.CancelButton = "";
            this.messageSetting110.CheckBoxText = "";
            this.messageSetting110.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting110.ID = "HOJIN130";
            this.messageSetting110.MessageDetail = "";
            this.messageSetting110.MessageMain = "この帳票は欠損金の繰越控除制度において損金算入の制限が課されていない中小法人等の場合には使用できません。";
            this.messageSetting110.Title = "<0>";
            // 
            // messageSetting111
            // 
            this.messageSetting111.AcceptButton = "HOJINOK";
            this.messageSetting111.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting111.Button")));
            this.messageSetting111.CancelButton = "";
            this.messageSetting111.CheckBoxText = "";
            this.messageSetting111.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting111.ID = "HOJIN131";
            this.messageSetting111.MessageDetail = "";
            this.messageSetting111.MessageMain = "この帳票は令和8年4月2日以後開始事業年度では使用できません。";
            this.messageSetting111.Title = "<0>";
            // 
            // messageSetting112
            // 
            this.messageSetting112.AcceptButton = "HOJINOK";
            this.messageSetting112.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting112.Button")));
            this.messageSetting112.CancelButton = "";
            this.messageSetting112.CheckBoxText = "";
            this.messageSetting112.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting112.ID = "HOJIN135";
            this.messageSetting112.MessageDetail = "";
            this.messageSetting112.MessageMain = "事業税の課税標準は第１～４号のいずれかを必ず選択してください";
            this.messageSetting112.Title = "確認";
            // 
            // messageSetting113
            // 
            this.messageSetting113.AcceptButton = "HOJINOK";
            this.messageSetting113.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting113.Button")));
            this.messageSetting113.CancelButton = "";
            this.messageSetting113.CheckBoxText = "";
            this.messageSetting113.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting113.ID = "HOJIN137";
            this.messageSetting113.MessageDetail = "";
            this.messageSetting113.MessageMain = "外形標準課税法人に該当する場合には事業税の所得割は軽減税率不適用法人に該当します\r\n地方税共通情報を確認してください";
            this.messageSetting113.Title = "確認";
            // 
            // messageSetting114
            // 
            this.messageSetting114.AcceptButton = "HOJIN138OK";
            this.messageSetting114.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting114.Button")));
            this.messageSetting114.CancelButton = "HOJIN138Cancel";
            this.messageSetting114.CheckBoxText = "";
            this.messageSetting114.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting114.ID = "HOJIN138";
            this.messageSetting114.MessageDetail = "";
            this.messageSetting114.MessageMain = "法人税別表六（二十四）から雇用者給与等支給額等の受入を行います。\r\n\r\n実行した場合は、受入対象項目の既存の内容は消去されます。\r\nよろしいですか？";
            this.messageSetting114.Title = "データ受入";
            // 
            // messageSetting115
            // 
            this.messageSetting115.AcceptButton = "HOJINOK";
            this.messageSetting115.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting115.Button")));
            this.messageSetting115.CancelButton = "";
            this.messageSetting115.CheckBoxText = "";
            this.messageSetting115.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting115.ID = "HOJIN139";
            this.messageSetting115.MessageDetail = "";
            this.messageSetting115.MessageMain = "法人税別表六（二十四）が帳票メニューに追加されておりませんので\r\nデータ受入することができません。\r\n必要に応じて帳票メニューの設定で追加処理を行ってください。";
            this.messageSetting115.Title = "データ受入";
            // 
            // messageSetting116
            // 
            this.messageSetting116.AcceptButton = "HOJINOK";
            this.messageSetting116.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting116.Button")));
            this.messageSetting116.CancelButton = "HOJINCancel";
            this.messageSetting116.CheckBoxText = "";
            this.messageSetting116.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting116.ID = "HOJIN140";
            this.messageSetting116.MessageDetail = "";
            this.messageSetting116.MessageMain = "特定ガス供給業（第４号）がある場合には、『第六号様式（その３）』を使用します\r\n『第六号様式』（一覧入力含む。）を閉じてよろしいですか？";
            this.messageSetting116.Title = "確認";
            // 
            // messageSetting117
            // 
            this.messageSetting117.AcceptButton = "HOJINOK";
            this.messageSetting117.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting117.Button")));
            this.messageSetting117.CancelButton = "HOJINCancel";
            this.messageSetting117.CheckBoxText = "";
            this.messageSetting117.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting117.ID = "HOJIN141";
            this.messageSetting117.MessageDetail = "";
            this.messageSetting117.MessageMain = "特定ガス供給業（第４号）がある場合には、『第六号様式（その３）』を使用します\r\n『第六号様式（その２）』（一覧入力含む。）を閉じてよろしいですか？";
            this.messageSetting117.Title = "確認";
            // 
            // messageSetting118
            // 
            this.messageSetting118.AcceptButton = "HOJINOK";
            this.messageSetting118.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting118.Button")));
            this.messageSetting118.CancelButton = "";
            this.messageSetting118.CheckBoxText = "";
            this.messageSetting118.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting118.ID = "HOJIN142";
            this.messageSetting118.MessageDetail = "";
            this.messageSetting118.MessageMain = "開始事業年度が令和4年4月1日前となったので、地方税の第4号用の各帳票を閉じます";
            this.messageSetting118.Title = "確認";
            // 
            // messageSetting119
            // 
            this.messageSetting119.AcceptButton = "HOJINOK";
            this.messageSetting119.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting119.Button")));
            this.messageSetting119.CancelButton = "";
            this.messageSetting119.CheckBoxText = "";
            this.messageSetting119.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting119.ID = "HOJIN145";
            this.messageSetting119.MessageDetail = "";
            this.messageSetting119.MessageMain = "基本情報の事業年度が未入力、または不正な日付が入力されています\r\n基本情報をご確認ください";
            this.messageSetting119.Title = "<0>";
            // 
            // messageSetting120
            // 
            this.messageSetting120.AcceptButton = "HOJINYes";
            this.messageSetting120.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting120.Button")));
            this.messageSetting120.CancelButton = "HOJINNo";
            this.messageSetting120.CheckBoxText = "";
            this.messageSetting120.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting120.ID = "HOJIN146";
            this.messageSetting120.MessageDetail = "";
            this.messageSetting120.MessageMain = "すでに税率や年税額が入力されている市町村があります\r\n税率や年税額をクリアして一括取込を行ってもよろしいですか？";
            this.messageSetting120.Title = "<0>";
            // 
            // messageSetting121
            // 
            this.messageSetting121.AcceptButton = "HOJINOK";
            this.messageSetting121.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting121.Button")));
            this.messageSetting121.CancelButton = "";
            this.messageSetting121.CheckBoxText = "";
            this.messageSetting121.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting121.ID = "HOJIN147";
            this.messageSetting121.MessageDetail = "以下のエラーにより、処理に失敗しました。\r\n\r\n<1>";
            this.messageSetting121.MessageMain = "市町村税率マスタを読み込む際にエラーが発生したため、処理を継続できません";
            this.messageSetting121.Title = "マスタ読込";
            // 
            // messageSetting122
            // 
            this.messageSetting122.AcceptButton = "HOJINOK";
            this.messageSetting122.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting122.Button")));
            this.messageSetting122.CancelButton = "";
            this.messageSetting122.CheckBoxText = "";
            this.messageSetting122.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting122.ID = "HOJIN148";
            this.messageSetting122.MessageDetail = "不一致となった市町村をご確認いただき、事業所情報または電子申告の提出先地方公共団体の登録内容を修正したうえで再度取込処理を行うか、第二十号様式の対象項目を直接入力して下さい。\r\n\r\n【不一致となった市町村】\r\n<1>";
            this.messageSetting122.MessageMain = "市町村税率マスタと第二十号様式の市町村コードに一致しないものがあったため、一致したもののみ取込処理を行いました\r\n一致していない市町村の税率や年税額は取込処理の対象外となっています";
            this.messageSetting122.Title = "<0>";
            // 
            // messageSetting123
            // 
            this.messageSetting123.AcceptButton = "HOJINOK";
            this.messageSetting123.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting123.Button")));
            this.messageSetting123.CancelButton = "";
            this.messageSetting123.CheckBoxText = "";
            this.messageSetting123.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting123.ID = "HOJIN149";
            this.messageSetting123.MessageDetail = "以下のエラーにより、処理に失敗しました。\r\n\r\n<0>";
            this.messageSetting123.MessageMain = "市町村税率マスタから転記する際にエラーが発生したため、処理を中断します";
            this.messageSetting123.Title = "転記エラー";
            // 
            // messageSetting124
            // 
            this.messageSetting124.AcceptButton = "HOJINOK";
            this.messageSetting124.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting124.Button")));
            this.messageSetting124.CancelButton = "";
            this.messageSetting124.CheckBoxText = "";
            this.messageSetting124.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting124.ID = "HOJIN150";
            this.messageSetting124.MessageDetail = "";
            this.messageSetting124.MessageMain = "市町村税率マスタからの取込処理を完了しました";
            this.messageSetting124.Title = "<0>";
            // 
            // messageSetting125
            // 
            this.messageSetting125.AcceptButton = "HOJINOK";
            this.messageSetting125.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting125.Button")));
            this.messageSetting125.CancelButton = "";
            this.messageSetting125.CheckBoxText = "";
            this.messageSetting125.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting125.ID = "HOJIN151";
            this.messageSetting125.MessageDetail = "別表十七（四）を入力する場合は、非連動帳票メニューから選択してください。";
            this.messageSetting125.MessageMain = "「別表十七（四） 国外関連者に関する明細書」は、\r\n令和７年度版から法人税メニューではなく\r\n非連動帳票メニューに移動しました\r\n今後は、非連動帳票メニューから入力してください";
            this.messageSetting125.Title = "メニュー移動";
            // 
            // messageSetting126
            // 
            this.messageSetting126.AcceptButton = "HOJINOK";
            this.messageSetting126.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting126.Button")));
            this.messageSetting126.CancelButton = "";
            this.messageSetting126.CheckBoxText = "";
            this.messageSetting126.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting126.ID = "HOJIN152";
            this.messageSetting126.MessageDetail = "以下の「月数」欄を適切な値に変更してください。\r\n\r\n<0>";
            this.messageSetting126.MessageMain = "申告区分が「中間」に変更されました\r\n以下の帳票の「月数」欄は申告区分に連動しないため、適切な月数に変更してください\r\n誤った月数のまま申告すると、均等割額が正しく計算されない可能性がありますので、ご注意ください";
            this.messageSetting126.Title = "確認";
            // 
            // messageButton1
            // 
            this.messageButton1.Enable = false;
            this.messageButton1.ID = "HOJINOK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // messageButton2
            // 
            this.messageButton2.Enable = false;
            this.messageButton2.ID = "HOJINHelp";
            this.messageButton2.Text = "ヘルプ(&H)";
            this.messageButton2.Tooltip = "ヘルプを表示します";
            // 
            // messageButton3
            // 
            this.messageButton3.Enable = false;
            this.messageButton3.ID = "HOJIN001Yes";
            this.messageButton3.Text = "はい(&Y)";
            this.messageButton3.Tooltip = "事業年度を入力します";
            // 
            // messageButton4
            // 
            this.messageButton4.Enable = false;
            this.messageButton4.ID = "HOJIN001No";
            this.messageButton4.Text = "いいえ(&N)";
            this.messageButton4.Tooltip = "基本情報の画面を閉じます";
            // 
            // messageButton5
            // 
            this.messageButton5.Enable = false;
            this.messageButton5.ID = "HOJIN002OK";
            this.messageButton5.Text = "&OK";
            this.messageButton5.Tooltip = "別表一（一）の画面を閉じます";
            // 
            // messageButton6
            // 
            this.messageButton6.Enable = false;
            this.messageButton6.ID = "HOJIN002Cancel";
            this.messageButton6.Text = "キャンセル";
            this.messageButton6.Tooltip = "法人区分を「普通」に戻します";
            // 
            // messageButton7
            // 
            this.messageButton7.Enable = false;
            this.messageButton7.ID = "HOJIN003OK";
            this.messageButton7.Text = "&OK";
            this.messageButton7.Tooltip = "別表一（二）の画面を閉じます";
            // 
            // messageButton8
            // 
            this.messageButton8.Enable = false;
            this.messageButton8.ID = "HOJIN003Cancel";
            this.messageButton8.Text = "キャンセル";
            this.messageButton8.Tooltip = "法人区分を元に戻します";
            // 
            // messageButton9
            // 
            this.messageButton9.Enable = false;
            this.messageButton9.ID = "HOJIN005Yes";
            this.messageButton9.Text = "はい(&Y)";
            this.messageButton9.Tooltip = "金融機関の入力内容をクリアします";
            // 
            // messageButton10
            // 
            this.messageButton10.Enable = false;
            this.messageButton10.ID = "HOJIN005No";
            this.messageButton10.Text = "いいえ(&N)";
            this.messageButton10.Tooltip = "還付金融機関を「金融機関」に戻します";
            // 
            // messageButton11
            // 
            this.messageButton11.Enable = false;
            this.messageButton11.ID = "HOJIN006Yes";
            this.messageButton11.Text = "はい(&Y)";
            this.messageButton11.Tooltip = "ゆうちょ銀行等の入力内容をクリアします";
            // 
            // messageButton12
            // 
            this.messageButton12.Enable = false;
            this.messageButton12.ID = "HOJIN006No";
            this.messageButton12.Text = "いいえ(&N)";
            this.messageButton12.Tooltip = "還付金融機関を「ゆうちょ銀行等」に戻します";
            // 
            // messageButton13
            // 
            this.messageButton13.Enable = false;
            this.messageButton13.ID = "HOJIN007Yes";
            this.messageButton13.Text = "はい(&Y)";
            this.messageButton13.Tooltip = "別表五（一）の入力に戻ります";
            // 
            // messageButton14
            // 
            this.messageButton14.Enable = false;
            this.messageButton14.ID = "HOJIN007No";
            this.messageButton14.Text = "いいえ(&N)";
            this.messageButton14.Tooltip = "このまま別表五（一）を閉じます";
            // 
            // messageButton15
            // 
            this.messageButton15.Enable = false;
            this.messageButton15.ID = "HOJIN015OK";
            this.messageButton15.Text = "&OK";
            this.messageButton15.Tooltip = "事業所情報の入力画面を開きます\r\n（第十号様式、第２２号の２様式を開いている場合は閉じます）";
            // 
            // messageButton16
            // 
            this.messageButton16.Enable = false;
            this.messageButton16.ID = "HOJIN015Cancel";
            this.messageButton16.Text = "キャンセル";
            this.messageButton16.Tooltip = "「eLTaxを利用」のチェックボックスをOFFに戻します";
            // 
            // messageButton17
            // 
            this.messageButton17.Enable = false;
            this.messageButton17.ID = "HOJIN016Yes";
            this.messageButton17.Text = "はい(&Y)";
            this.messageButton17.Tooltip = "地方公共団体コードの入力に戻ります";
            // 
            // messageButton18
            // 
            this.messageButton18.Enable = false;
            this.messageButton18.ID = "HOJIN016No";
            this.messageButton18.Text = "いいえ(&N)";
            this.messageButton18.Tooltip = "このまま事業所情報の入力画面を閉じます";
            // 
            // messageButton19
            // 
            this.messageButton19.Enable = false;
            this.messageButton19.ID = "HOJIN017Yes";
            this.messageButton19.Text = "はい(&Y)";
            this.messageButton19.Tooltip = "事業所情報の入力画面を開いて、地方公共団体コードの入力を行います";
            // 
            // messageButton20
            // 
            this.messageButton20.Enable = false;
            this.messageButton20.ID = "HOJIN017No";
            this.messageButton20.Text = "いいえ(&N)";
            this.messageButton20.Tooltip = "このまま保存します";
            // 
            // messageButton21
            // 
            this.messageButton21.Enable = false;
            this.messageButton21.ID = "HOJIN018OK";
            this.messageButton21.Text = "&OK";
            this.messageButton21.Tooltip = "既存の内容を消去して事業所情報からデータを受入ます";
            // 
            // messageButton22
            // 
            this.messageButton22.Enable = false;
            this.messageButton22.ID = "HOJIN018Cancel";
            this.messageButton22.Text = "キャンセル";
            this.messageButton22.Tooltip = "データ受入を中止します";
            // 
            // messageButton23
            // 
            this.messageButton23.Enable = false;
            this.messageButton23.ID = "HOJIN021OK";
            this.messageButton23.Text = "&OK";
            this.messageButton23.Tooltip = "削除した帳票データをクリアします";
            // 
            // messageButton24
            // 
            this.messageButton24.Enable = false;
            this.messageButton24.ID = "HOJIN021Cancel";
            this.messageButton24.Text = "キャンセル";
            this.messageButton24.Tooltip = "「帳票メニューの設定」画面に戻ります";
            // 
            // messageButton25
            // 
            this.messageButton25.Enable = false;
            this.messageButton25.ID = "HOJIN022OK";
            this.messageButton25.Text = "&OK";
            this.messageButton25.Tooltip = "このデータの予定申告データ作成を続行します";
            // 
            // messageButton26
            // 
            this.messageButton26.Enable = false;
            this.messageButton26.ID = "HOJIN022Cancel";
            this.messageButton26.Text = "キャンセル";
            this.messageButton26.Tooltip = "このデータの予定申告データ作成は中止します";
            // 
            // messageButton27
            // 
            this.messageButton27.Enable = false;
            this.messageButton27.ID = "HOJINCancel";
            this.messageButton27.Text = "キャンセル";
            this.messageButton27.Tooltip = "";
            // 
            // messageButton28
            // 
            this.messageButton28.Enable = false;
            this.messageButton28.ID = "HOJINYes";
            this.messageButton28.Text = "はい(&Y)";
            this.messageButton28.Tooltip = "";
            // 
            // messageButton29
            // 
            this.messageButton29.Enable = false;
            this.messageButton29.ID = "HOJINNo";
            this.messageButton29.Text = "いいえ(&N)";
            this.messageButton29.Tooltip = "";
            // 
            // messageButton30
            // 
            this.messageButton30.Enable = false;
            this.messageButton30.ID = "HOJIN068Yes";
            this.messageButton30.Text = "はい(&Y)";
            this.messageButton30.Tooltip = "提出先地方公共団体の入力画面を開いて、提出先名の選択を行います";
            // 
            // messageButton31
            // 
            this.messageButton31.Enable = false;
            this.messageButton31.ID = "HOJIN068No";
            this.messageButton31.Text = "いいえ(&N)";
            this.messageButton31.Tooltip = "このまま保存します";
            // 
            // messageButton32
            // 
            this.messageButton32.Enable = false;
            this.messageButton32.ID = "HOJIN079Cancel";
            this.messageButton32.Text = "キャンセル";
            this.messageButton32.Tooltip = "データ受入を中止します";
            // 
            // messageButton33
            // 
            this.messageButton33.Enable = false;
            this.messageButton33.ID = "HOJIN079OK";
            this.messageButton33.Text = "&OK";
            this.messageButton33.Tooltip = "既存の内容を消去してデータを受入ます";
            // 
            // messageButton34
            // 
            this.messageButton34.Enable = false;
            this.messageButton34.ID = "HOJIN132Cancel";
            this.messageButton34.Text = "キャンセル";
            this.messageButton34.Tooltip = "データ受入を中止します";
            // 
            // messageButton35
            // 
            this.messageButton35.Enable = false;
            this.messageButton35.ID = "HOJIN132OK";
            this.messageButton35.Text = "&OK";
            this.messageButton35.Tooltip = "既存の内容を消去してデータを受入ます";
            // 
            // messageButton36
            // 
            this.messageButton36.Enable = false;
            this.messageButton36.ID = "HOJIN138Cancel";
            this.messageButton36.Text = "キャンセル";
            this.messageButton36.Tooltip = "データ受入を中止します";
            // 
            // messageButton37
            // 
            this.messageButton37.Enable = false;
            this.messageButton37.ID = "HOJIN138OK";
            this.messageButton37.Text = "&OK";
            this.messageButton37.Tooltip = "既存の内容を消去してデータを受入ます";
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Name = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FormMain_MdiChildActivate);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaRight, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaLeft, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaBottom, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaTop, 0);
            this.Controls.SetChildIndex(this.windowDockingArea2, 0);
            this.Controls.SetChildIndex(this.UCDataListRecentOpen, 0);
            this.Controls.SetChildIndex(this._FormMainBaseAutoHideControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
