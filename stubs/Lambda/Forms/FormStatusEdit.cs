// Stand-in for the framework's status window: sets the status (作成中, 完成, 申告済) of the ticked saved returns.
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class FormStatusEdit : FormDataSelect
    {
        private static readonly string[] Names = { "作成中", "完成", "申告済" };
        private readonly ComboBox _status = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };

        public FormStatusEdit()
        {
            Text = "ステータス変更";
            ExecuteButton.Text = "変更";
            DataList.CheckBoxes = true;
            _status.Items.AddRange(Names);
            _status.SelectedIndex = 0;
            OptionPanel.Controls.Add(new Label { Text = "ステータス", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            OptionPanel.Controls.Add(_status);
        }

        public DataStatusType Status
        {
            get { return (DataStatusType)_status.SelectedIndex; }
            set { _status.SelectedIndex = (int)value; }
        }

        protected override bool Execute()
        {
            var files = ChosenFiles;
            if (!CheckChosen(files)) return false;
            var data = new DataManager { InvokeEvent = false };
            int count = 0;
            foreach (string file in files)
            {
                data.Load(file);
                // A return of another edition is left as it is (its tables wait for the conversion).
                if (data.IsOldEdition) continue;
                data["X_STATUS"].SS = Status.ToString();
                data.Save(file);
                count++;
            }
            MessageMan?.MessageShow("M21", count.ToString(), Names[(int)Status]);
            RefreshList();
            return true;
        }
    }
}
