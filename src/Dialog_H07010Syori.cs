/*
 * Lets the user set one flag held in the data manager field "H07010_T_6_1_1" through a single
 * check box. On load, the title comes from the MainMenu row whose ID equals formName, and the box
 * is checked only when the field's integer value is 1. OK writes "1" or "0" back through SC. F1
 * and the help button open the same help.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 別表七（一）の設定ダイアログ
    /// </summary>
    public partial class Dialog_H07010Syori : FormDialogBaseHojin
    {
        #region **** 公開メソッド ****

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データセット</param>
        /// <param name="formName_">ダイアログから起動されている画面名（処理毎にGUIを変更したい場合は、このパラメータを参照して変更する）</param>
        public Dialog_H07010Syori(Lambda.DataManager dataManager_, string formName_)
            : base(dataManager_, formName_)
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// ウィンドウ表示前処理 
        /// </summary>
        private void Dialog_H07010Shori_Load(object sender, EventArgs e)
        {

            // Needs a MainMenu row whose ID equals formName, because indexing [0] on an empty
            // Select result throws.
            this.Text = dataManager.T.Tables["MainMenu"].Select("ID = '" + this.formName + "'")[0]["MEI"].ToString();
            // Any value other than 1, such as 0, leaves the box unchecked.
            this.checkBox1.Checked = dataManager["H07010_T_6_1_1"].I == 1;
        }
        /// <summary>
        /// OKボタンイベント  
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 法第57条第11項第2号等の適用を受けるかどうかの設定を行う
            dataManager["H07010_T_6_1_1"].SC = this.checkBox1.Checked ? "1" : "0";
        }



        #region **** プライベートコントロールイベント ****
        /// <summary>
        /// ダイアログのヘルプボタンクリック
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Passes a fixed help number, unchanged, to the shared PDF help viewer.
            Lambda.ShowHelp.ShowPDFHelp(44);
        }
        private void Dialog_H07010Shori_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 reuses the help button handler, so both paths open the same help.
            if (Keys.F1 == e.KeyCode) //F1キーが押された時にヘルプを開く
            {
                this.buttonHelp_Click(sender, e);
            }
        }
        #endregion
    }
}
