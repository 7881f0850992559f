/*
 * Expects IsDevelopmentBuild to be true under test, and expects IntToN to write an int in a given
 * base with lowercase digits, where 35 becomes "z".
 */
using Xunit;

namespace Faye.Tests
{
    public class UtilTests
    {
        [Fact]
        public void IsDevelopmentBuildInDebug()
        {
            Assert.True(Util.IsDevelopmentBuild);
        }

        [Fact]
        public void IntToNGivesBase16()
        {
            Assert.Equal("ff", Util.IntToN(255, 16));
        }

        [Fact]
        public void IntToNZeroNegativeAndOtherBases()
        {
            Assert.Equal("0", Util.IntToN(0, 16));
            // A result of eight f digits means a negative int is written as its unsigned 32-bit
            // pattern, not with a minus sign.
            Assert.Equal("ffffffff", Util.IntToN(-1, 16));
            Assert.Equal("101", Util.IntToN(5, 2));
            Assert.Equal("z", Util.IntToN(35, 36));
            Assert.Equal("10", Util.IntToN(36, 36));
        }
    }
}
