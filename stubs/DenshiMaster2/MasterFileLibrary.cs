// Stand-in for the maker's e-filing master library (MasterFileLibrary): looks codes up in the small Master.xml shipped here.
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    /// <summary>電子申告マスターファイル（Master.xml）の参照</summary>
    public class MasterFileLibrary
    {
        private static MasterDB master;

        private static MasterDB Master
        {
            get
            {
                if (master == null)
                {
                    MasterDB db = new MasterDB();
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Master.xml"))
                        db.ReadXml(stream, XmlReadMode.IgnoreSchema);
                    master = db;
                }
                return master;
            }
        }

        /// <summary>マスターファイルのバージョン</summary>
        public static string GetMasterFileVersion()
        {
            DataTable version = Master.Tables["TM_VERSION"];
            return version.Rows.Count == 0 ? "" : version.Rows[0]["VERSION"].ToString();
        }

        /// <summary>団体コードの市区町村行（無ければ null）</summary>
        public MasterDB.TM_ADDR_NRow GetTM_ADDR_NRow(string cityCode_)
        {
            DataRow[] rows = Master.TM_ADDR_N.Select("ADDR_CD = '" + (cityCode_ ?? "").Replace("'", "''") + "'");
            return rows.Length == 0 ? null : (MasterDB.TM_ADDR_NRow)rows[0];
        }

        /// <summary>団体コードが codePrefix_ で始まる市区町村行（コード順）</summary>
        public MasterDB.TM_ADDR_NRow[] GetTM_ADDR_NRows(string codePrefix_)
        {
            return Master.TM_ADDR_N.Select("ADDR_CD LIKE '" + (codePrefix_ ?? "").Replace("'", "''") + "%'", "ADDR_CD").Cast<MasterDB.TM_ADDR_NRow>().ToArray();
        }

        public bool IsExistCityCode(string cityCode_)
        {
            return GetTM_ADDR_NRow(cityCode_) != null;
        }

        /// <summary>市区町村名（無ければ空文字）</summary>
        public string GetCityName(string cityCode_)
        {
            MasterDB.TM_ADDR_NRow row = GetTM_ADDR_NRow(cityCode_);
            return row == null ? "" : row.ADDR_NM;
        }

        /// <summary>集計用の市区町村名（無ければ空文字）</summary>
        public string GetSyukeiyouCityName(string cityCode_)
        {
            MasterDB.TM_ADDR_NRow row = GetTM_ADDR_NRow(cityCode_);
            return row == null ? "" : row.SYUKEI_NM;
        }

        /// <summary>事務所名（無ければ空文字）</summary>
        public string GetJimusyoName(string jimusyoCode_)
        {
            DataRow[] rows = Master.Tables["TM_JIMUSYO"].Select("JIMUSYO_CD = '" + (jimusyoCode_ ?? "").Replace("'", "''") + "'");
            return rows.Length == 0 ? "" : rows[0]["JIMUSYO_NM"].ToString();
        }
    }
}
