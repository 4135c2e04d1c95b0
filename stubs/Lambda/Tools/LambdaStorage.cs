// Stand-in for the framework's LambdaStorage: names the framework's own file format as the one a DataManager reads.
namespace Hand.Fendevio.Lambda
{
    public class LambdaStorage
    {
    }
}
