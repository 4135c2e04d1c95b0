// Stand-in for the framework's delete window: deletes the ticked saved returns (not the open one).
using System.IO;

namespace Hand.Fendevio.Lambda
{
    public class FormDelete : FormDataSelect
    {
        public FormDelete()
        {
            Text = "データの削除";
            ExecuteButton.Text = "削除";
            DataList.CheckBoxes = true;
        }

        protected override bool Execute()
        {
            var files = ChosenFiles;
            if (!CheckChosen(files)) return false;
            if (MessageMan != null && MessageMan.MessageShow("M20", files.Count.ToString()) != "LambdaOK") return false;
            foreach (string file in files) File.Delete(file);
            RefreshList();
            return true;
        }
    }
}
