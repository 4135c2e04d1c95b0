// Stand-in for the framework's carry-forward window (Hand.Fendevio.Lambda.FormKurikoshi): picks the saved return to convert.
namespace Hand.Fendevio.Lambda
{
    public class FormKurikoshi : FormOpen
    {
        public FormKurikoshi()
        {
            ExecuteButton.Text = "実行";
        }
    }
}
