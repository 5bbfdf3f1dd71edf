/*
 * Checks that LimitsImpl clips to its bounds and describes a value, and that a band holds its
 * lower edge but not its upper.
 */
using Keysight.LORROVIK.mmWave;
using Xunit;

namespace Tests
{
    public class LimitsAndBandsTests
    {
        [Fact]
        public void LimitsClipAndDescribe()
        {
            var limits = new LimitsImpl<int>(-30, 10, "Level");
            Assert.Equal((-30, 0, 10), (limits.Clip(-40), limits.Clip(0), limits.Clip(20)));
            // The in-range text keeps two spaces where "not" would stand.
            Assert.Equal("Value 0 is  within limits -30 - 10", limits.GetReadableString(0));
            Assert.Equal("Value 20 is not within limits -30 - 10", limits.GetReadableString(20));
        }

        [Fact]
        public void BandIncludesFminAndExcludesFmax()
        {
            var band = new BandDefinition(1e9, 2e9, 0);
            Assert.True(band.IsInBand(1e9));
            Assert.False(band.IsInBand(2e9));
        }
    }
}
