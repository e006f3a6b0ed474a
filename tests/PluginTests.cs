using DORRERIX;
using DORRERIX.Common;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Plug-in lookup as far as Mono's registry goes (one view for both, key names lower-cased, so a
    /// registered Base64 model name is never matched there).
    /// </summary>
    public class PluginTests
    {
        [Fact]
        public void NoPluginForAModelTheToolDoesNotSupport()
        {
            Assert.Empty(PluginManager.Instance.LoadDLLPath("Torritix X100", PLUGIN_TYPE.PRINTER));
        }

        [Fact]
        public void NoPluginForASupportedModelWithNothingRegistered()
        {
            Assert.Empty(PluginManager.Instance.LoadDLLPath("TORRITIX S2815DN Series", PLUGIN_TYPE.PRINTER));
        }
    }
}
