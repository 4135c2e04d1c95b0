// Stand-in for the framework's estimated-return window (Hand.Fendevio.Lambda.FormYotei): pick the final return the estimated return is made from.
namespace Hand.Fendevio.Lambda
{
    public class FormYotei : FormKurikoshi
    {
    }
}
