// Stand-in for the print job class of the maker's print renderer (Print.dll): one print job is an ordered list of draw classes.
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    public class PrintClass
    {
        protected List<DrawClass> drawClasses = new List<DrawClass>();

        public PrintClass(string id, DataManager dm)
        {
            ID = id;
            DataManager = dm;
            DocumentName = id;
        }

        public PrintClass(string id, DataSet ds)
        {
            ID = id;
            DocumentName = id;
        }

        public string ID { get; set; }
        public DataManager DataManager { get; }
        public string DocumentName { get; set; }
        public List<DrawClass> DrawClasses => drawClasses;

        /// <summary>Chooses the row to print (its VIEWIDX, -1 for all); classes that build their pages from a choice override it.</summary>
        public virtual void SetSelectedItems(int item) { }

        /// <summary>Chooses the rows to print, one flag a row; classes that build their pages from a choice override it.</summary>
        public virtual void SetSelectedItems(bool[] items) { }
    }
}
