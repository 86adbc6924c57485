using SelveNo.Tools;
using Xunit;

namespace SelveNo.Tools.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ReadsSettingsFromConfig()
        {
            Assert.Equal("img/", Constants.IMGPATH);
            Assert.Equal("xmldata", Constants.XMLPath);
            Assert.Equal("www.shop.test", Constants.Current_DOMAIN);
            Assert.Equal("", Constants.TemplatesPath);
            Assert.Equal("", WebConfigHelper.GetConfig("NoSuchKey"));
            Assert.Equal("xmldata", Config.GetConfigurationValue("xmlPath"));
        }
    }
}
