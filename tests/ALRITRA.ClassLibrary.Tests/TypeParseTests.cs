using Xunit;

namespace ALRITRA.ClassLibrary.Tests
{
    public class TypeParseTests
    {
        [Fact]
        public void ConvertsWithDefaults()
        {
            Assert.Equal(12, "12".ToInt(0));
            Assert.Equal(7, "abc".ToInt(7));
            Assert.Equal(12.35, "12.346".ToDouble(2, 0d));
        }
    }
}
