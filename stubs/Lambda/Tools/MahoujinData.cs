// Stand-in for the framework's MahoujinData: one saved return, read from its file.
using System.IO;

namespace Hand.Fendevio.Lambda
{
    public class MahoujinData
    {
        /// <summary>Reads the return saved at path_ (throws when the file is not a saved return).</summary>
        public MahoujinData(string path_)
        {
            FilePath = path_;
            Data = new DataManager();
            Data.Load(path_);
        }

        public string FilePath { get; }
        public string FileName { get { return Path.GetFileName(FilePath); } }
        public DataManager Data { get; }
    }
}
