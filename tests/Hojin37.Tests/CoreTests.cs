using System;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hojin37.Tests
{
    public class CoreTests
    {
        [Fact]
        public void RecalculatingANewReturnRaisesNothing()
        {
            DataManager d = new DataManager();
            CalculateMain.AllExecute(d, new EventArgs());
            Assert.Equal(1, d["X_SHINKOKUKBNkubunCD"].I);
        }
    }
}
