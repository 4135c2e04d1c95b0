// Stand-in for the maker's MyNumberAPI.LinkDataManager: the sign-in state of the my-number link service, which is not reached here.
namespace Hand.Fendevio.MyNumberAPI
{
    public class LinkDataManager
    {
        public string CustomerID { get; set; }
        public string CustomerIDLambda { get; set; }
        public string DataID { get; set; }
        public string Hash { get; set; }
        public string IsAccessAuthority { get; set; }
        public string IsEditAuthority { get; set; }
        public bool IsGroupAuthority { get; set; }
        public bool IsLogin { get; set; }
        public bool IsMenuSignIn { get; set; }
        public bool IsUseProxyServer { get; set; }
        public string PaID { get; set; }
        public string Password { get; set; }
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public string UserID { get; set; }
        public string VerifyKey { get; set; }
    }
}
