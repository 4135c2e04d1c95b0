// Stand-in for the e-filing master's tables (Hand.Fendevio.Athena.DenshiMaster2.MasterDB): the address row only.
namespace Hand.Fendevio.Athena.DenshiMaster2
{
    public class MasterDB
    {
        public class TM_ADDR_NRow
        {
            public string SUM_ADDR_CD1 { get; set; } = "";
            public string ADDR_CD { get; set; } = "";
            public string ADDR_KBN { get; set; } = "";
        }
    }
}
