using Xunit;

namespace Hojin37.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void EnterpriseTaxKindsKeepTheirCodes()
        {
            Assert.Equal(3, (int)Hand.Fendevio.Hojin37.JigyozeiKubun.その他の法人);
        }
    }
}
