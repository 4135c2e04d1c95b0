// Stand-in for the maker's FendevioCipher.CipherDataManager: the state of an enciphered data file (none is written here).
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    public class CipherDataManager
    {
        public object DataFile { get; set; }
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
