// Stand-in for the framework's cancel exception (Hand.Fendevio.Lambda.LambdaCancelException): the user stopped a job.
namespace Hand.Fendevio.Lambda
{
    public class LambdaCancelException : LambdaException
    {
        public LambdaCancelException(string message_) : base(message_) { }
    }
}
