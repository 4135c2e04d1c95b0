// Stand-in for the framework's DataStatusType: the status of a saved return (field X_STATUS holds its name).
namespace Hand.Fendevio.Lambda
{
    public enum DataStatusType
    {
        /// <summary>作成中</summary>
        INPUT,
        /// <summary>完成</summary>
        COMPLETE,
        /// <summary>申告済（受付済）</summary>
        ACCEPT,
    }
}
