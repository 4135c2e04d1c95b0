// Stand-in for the framework's tax-accountant bulk change: writes one accountant into the ticked saved returns and registers it for new ones.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class FormZeirishiIkkatu : FormDataSelect
    {
        /// <summary>Lets the program set up the columns of the data list.</summary>
        public delegate void InvokeDataListColumnSet(UserControlDataList dataList);

        private static readonly string[] Labels = { "税理士氏名", "事務所名", "肩書", "電話（市外）", "電話（市内）", "電話（番号）" };
        private readonly Dictionary<string, TextBox> _boxes = new Dictionary<string, TextBox>();

        public FormZeirishiIkkatu()
        {
            Text = "税理士基本情報一括変更";
            ExecuteButton.Text = "変更";
            DataList.CheckBoxes = true;
            Dictionary<string, string> master = FormZeirishiMaster.Load();
            for (int i = 0; i < FormZeirishiMaster.Fields.Length; i++)
            {
                string field = FormZeirishiMaster.Fields[i];
                var box = new TextBox { Width = i < 3 ? 160 : 60, Text = master.TryGetValue(field, out string v) ? v : "" };
                _boxes[field] = box;
                OptionPanel.Controls.Add(new Label { Text = Labels[i], AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                OptionPanel.Controls.Add(box);
            }
        }

        /// <summary>The accountant entered (field → value).</summary>
        public Dictionary<string, string> Zeirishi
        {
            get { return _boxes.ToDictionary(b => b.Key, b => b.Value.Text); }
        }

        public void SetZeirishi(string field, string value) { _boxes[field].Text = value; }

        /// <summary>The returns changed, the open one among them (the main window changes that one itself).</summary>
        public List<string> ChangedFiles { get; } = new List<string>();

        protected override bool Execute()
        {
            List<string> files = DataList.CheckedFiles;
            if (!CheckChosen(files)) return false;
            if (MessageMan != null && MessageMan.MessageShow("M22", files.Count.ToString()) != "LambdaOK") return false;
            var data = new DataManager { InvokeEvent = false };
            foreach (string file in files)
            {
                if (!IsOpenFile(file))
                {
                    data.Load(file);
                    // A return of another edition is left as it is (its tables wait for the conversion).
                    if (data.IsOldEdition) continue;
                    foreach (KeyValuePair<string, string> field in Zeirishi) data[field.Key].SS = field.Value;
                    data.Save(file);
                }
                ChangedFiles.Add(file);
            }
            FormZeirishiMaster.Save(Zeirishi);
            MessageMan?.MessageShow("M23", ChangedFiles.Count.ToString());
            return true;
        }
    }
}
