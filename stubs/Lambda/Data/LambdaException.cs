// Stand-in for the framework's exception type (Hand.Fendevio.Lambda.LambdaException).
using System;
using System.Text;

namespace Hand.Fendevio.Lambda
{
    public class LambdaException : Exception
    {
        public LambdaException(string message_) : base(message_) { }

        public LambdaException(string message_, Exception inner_) : base(message_, inner_) { }

        /// <summary>The message, type and stack of this exception and of each inner one.</summary>
        public string GetExceptionDetailString()
        {
            StringBuilder sb = new StringBuilder();
            for (Exception ex = this; ex != null; ex = ex.InnerException)
            {
                if (ex.Message.Length > 0) sb.AppendLine(ex.GetType().Name + ": " + ex.Message);
                if (ex.StackTrace != null) sb.AppendLine(ex.StackTrace);
            }
            return sb.ToString();
        }
    }
}
