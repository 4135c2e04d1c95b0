// Stand-in for the framework's open window: picks the saved return to open.
namespace Hand.Fendevio.Lambda
{
    public class FormOpen : FormDataSelect
    {
        public FormOpen()
        {
            Text = "データを開く";
            ExecuteButton.Text = "開く";
        }

        /// <summary>The chosen return, or null.</summary>
        public string FilePath { get; private set; }

        protected override bool Execute()
        {
            FilePath = DataList.SelectedFile;
            if (FilePath != null) return true;
            MessageMan?.MessageShow("M24");
            return false;
        }
    }
}
