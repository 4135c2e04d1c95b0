// Stand-in for the framework's return-wide settings (Hand.Fendevio.Lambda.LambdaMainProperty).
using System;

namespace Hand.Fendevio.Lambda
{
    public static class LambdaMainProperty
    {
        /// <summary>Field holding the corporation's name.</summary>
        public static string NameField = "X_NOZEISHANM";

        public static ShinkokuKubunCD ShinkokuKubun(int no_)
        {
            return (ShinkokuKubunCD)no_;
        }

        public static int ShinkokuKubunNo(ShinkokuKubunCD kubun_)
        {
            return (int)kubun_;
        }
    }
}
