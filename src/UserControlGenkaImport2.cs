/*
 * Step-two page of the import wizard. It shows one check box for each of six form IDs and mirrors
 * every tick into the owner's BeppyoSelectStateManager. The owner's Next button is enabled only
 * while at least one box is ticked. A box can be ticked only if MenuUtility reports its form as
 * selected, so the stored state never keeps a form the menu does not offer.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 減価償却データ連動　ステップ２：連動する帳票の指定
    /// </summary>
    public class UserControlGenkaImport2 : UserControl
    {
        /// <summary>連動できる帳票</summary>
        private static readonly string[] FORM_IDS = { "H16010", "H16020", "H16040", "H16060", "H16070", "H16080" };

        private readonly FormGenkaImport owner;
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };

        public UserControlGenkaImport2(FormGenkaImport owner_)
        {
            owner = owner_;
            Controls.Add(panel);
        }

        /// <summary>帳票メニューに表示されている別表十六を選べるようにする</summary>
        public void Init()
        {
            // Clearing first stops repeated Init calls from stacking a second set of boxes.
            panel.Controls.Clear();
            foreach (string id in FORM_IDS)
            {
                // A form with no matching HOJIN row in MainMenu gets its raw ID as the caption.
                DataRow[] menu = owner.DataManager.T.Tables["MainMenu"].Select("ID = '" + id + "' AND KUBUN = 'HOJIN'");
                CheckBox check = new CheckBox
                {
                    Text = menu.Length > 0 ? menu[0]["MEI"].ToString() : id,
                    AutoSize = true,
                    Tag = id,
                    Enabled = MenuUtility.IsFormSelected(owner.DataManager, id, "HOJIN"),
                };
                // A box for a form that is not selected is disabled and starts unticked, whatever
                // the stored flag says. Checked is set before the handler is attached, so building
                // the boxes triggers no SetChecked call.
                check.Checked = check.Enabled && IsChecked(id);
                // Each handler captures its own id and check, because foreach gives a fresh
                // variable on every pass in C# 5 and later, so each box updates only its own
                // form's flag.
                check.CheckedChanged += (s, e) => { SetChecked(id, check.Checked); NextEnabled(); };
                panel.Controls.Add(check);
            }
            // Clearing all six flags and then copying the boxes back makes the state match the
            // boxes exactly. For example, a stored true for H16040 whose form is not selected ends
            // up false.
            foreach (string id in FORM_IDS) SetChecked(id, false);
            foreach (CheckBox check in panel.Controls) SetChecked((string)check.Tag, check.Checked);
            NextEnabled();
        }

        /// <summary>
        /// Next stays disabled when every box is unticked, including when all six boxes are
        /// disabled.
        /// </summary>
        private void NextEnabled()
        {
            bool any = false;
            foreach (CheckBox check in panel.Controls) any |= check.Checked;
            owner.NextButtonEnabled(any);
        }

        /// <summary>
        /// Any ID other than the first five maps to Beppyo168Checked, which within FORM_IDS is
        /// H16080.
        /// </summary>
        private bool IsChecked(string id_)
        {
            BeppyoSelectState state = owner.BeppyoSelectStateManager;
            switch (id_)
            {
                case "H16010": return state.Beppyo161Checked;
                case "H16020": return state.Beppyo162Checked;
                case "H16040": return state.Beppyo164Checked;
                case "H16060": return state.Beppyo166Checked;
                case "H16070": return state.Beppyo167Checked;
                default: return state.Beppyo168Checked;
            }
        }

        /// <summary>
        /// Uses the same ID-to-flag mapping as IsChecked, including the default for H16080. The two
        /// switches must change together.
        /// </summary>
        private void SetChecked(string id_, bool checked_)
        {
            BeppyoSelectState state = owner.BeppyoSelectStateManager;
            switch (id_)
            {
                case "H16010": state.Beppyo161Checked = checked_; break;
                case "H16020": state.Beppyo162Checked = checked_; break;
                case "H16040": state.Beppyo164Checked = checked_; break;
                case "H16060": state.Beppyo166Checked = checked_; break;
                case "H16070": state.Beppyo167Checked = checked_; break;
                default: state.Beppyo168Checked = checked_; break;
            }
        }
    }
}
