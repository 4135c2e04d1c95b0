// Stand-in for the e-filing master library (Hand.Fendevio.Athena.DenshiMaster2.MasterFileLibrary): the master data can't be had, so it knows no office or city.
namespace Hand.Fendevio.Athena.DenshiMaster2
{
    public class MasterFileLibrary
    {
        public string GetJimusyoName(string code_) { return ""; }

        public string GetCityName(string code_) { return ""; }

        public string GetSyukeiyouCityName(string code_) { return ""; }

        public bool IsExistCityCode(string code_) { return false; }

        public MasterDB.TM_ADDR_NRow GetTM_ADDR_NRow(string code_) { return null; }
    }
}
