/*
 * Step-three page of the import wizard. Two check boxes mirror the shared H16 settings held by
 * ConfigManager. Init reads both from the H16010 entry, and SetConfig writes them back and saves
 * the configuration.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 減価償却データ連動　ステップ３：連動方法の設定
    /// </summary>
    public class UserControlGenkaImport3 : UserControl
    {
        private readonly FormGenkaImport owner;
        private readonly CheckBox checkJyokyaku = new CheckBox { Text = "除却した資産は連動しない", AutoSize = true };
        private readonly CheckBox checkTokurei = new CheckBox { Text = "別表十六（一）：立替資産の取得価額不足額計を連動する", AutoSize = true };

        public UserControlGenkaImport3(FormGenkaImport owner_)
        {
            owner = owner_;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { checkJyokyaku, checkTokurei });
            Controls.Add(panel);
        }

        /// <summary>設定を表示する</summary>
        public void Init()
        {
            H16SettingCollection setting = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting;
            checkJyokyaku.Checked = setting["H16010"].IsNotPrintJyokyaku;
            checkTokurei.Checked = setting["H16010"].SumPrint == H16SettingItem.SumPrintType.HojinTokureiOn;
            // The second box is usable only when step two ticked H16010 (Beppyo161Checked), so
            // Init must run after step two has stored its choices.
            checkTokurei.Enabled = owner.BeppyoSelectStateManager.Beppyo161Checked;
        }

        /// <summary>設定を保存する</summary>
        public void SetConfig()
        {
            ConfigManager config = ConfigManager.GetInstance();
            // The first box's choice is written to four forms but read back only from H16010, so
            // H16070 and H16080 keep whatever value they had.
            foreach (string id in new[] { "H16010", "H16020", "H16040", "H16060" })
                config.Setting.HojinSetting.H16Setting[id].IsNotPrintJyokyaku = checkJyokyaku.Checked;
            // An unticked box always stores NormalHojin, even if the setting held some other
            // SumPrintType before.
            config.Setting.HojinSetting.H16Setting["H16010"].SumPrint = checkTokurei.Checked ? H16SettingItem.SumPrintType.HojinTokureiOn : H16SettingItem.SumPrintType.NormalHojin;
            config.Save();
        }
    }
}
