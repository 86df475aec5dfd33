/*
 * Checks that GetCulture returns one shared instance whose decimal separator equals the text BK.GA
 * gives for that id.
 */
using A;
using Xunit;

namespace ZalriDor.DJStreamer.Tests
{
    public class AppCultureTests
    {
        [Fact]
        public void GetCulture_BuildsFromStringStoreOnceAndSharesIt()
        {
            Assert.Same(AppCulture.GetCulture(), AppCulture.GetCulture());
            Assert.Equal(BK.GA(0x2489), AppCulture.GetCulture().NumberFormat.NumberDecimalSeparator);
        }
    }
}
