// Stand-in for the maker's encrypted-data manager (Hand.Fendevio.FendevioCipher.CipherDataManager): holds the designer's settings only.
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    public class CipherDataManager
    {
        public string DataFile { get; set; }
        public string FilePath { get; set; }
        public string FileVersion { get; set; }
        public bool IsInUse { get; set; }
        public bool IsKanriTool { get; set; }
        public bool IsReadOnly { get; set; }
        public bool Modified { get; set; }
        public ProductType Procuct { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
    }
}
