// Stand-in for the framework's DataManager (part used by the depreciation import): another program's data opened in a second manager.
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        /// <summary>The tables the data is read into.</summary>
        public DataSet DataSet
        {
            get { return T; }
            set { SetTables(value); }
        }

        /// <summary>Reads the data file at path_.</summary>
        public void Open(string path_, bool isReadOnly_)
        {
            Load(path_);
            IsReadOnly = isReadOnly_;
        }

        /// <summary>Forgets the data read.</summary>
        public void Clear()
        {
            NewData();
        }
    }
}
