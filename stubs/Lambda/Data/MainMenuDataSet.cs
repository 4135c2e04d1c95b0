// Stand-in for the framework's forms-menu data set (Hand.Fendevio.Lambda.MainMenuDataSet): the table MainMenu, with the columns the schema gives it.
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
        {
            DataSetName = "MainMenuDataSet";
            Tables.Add(Schema.CreateDataSet().Tables["MainMenu"].Clone());
        }
    }
}
