using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ReadsSettingsFromConfig()
        {
            Assert.Equal("/data/img/", Constants.IMGPATH);
            Assert.Equal("", WebConfigHelper.GetConfig("NoSuchKey"));
            Assert.Equal("/data/xml", Config.GetConfigurationValue("xmlPath"));
        }
    }
}
