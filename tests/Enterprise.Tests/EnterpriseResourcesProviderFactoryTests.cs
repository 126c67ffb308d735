/*
 * Checks that providers from one factory return per-culture text for the same Id and null for an
 * unknown Id.
 */
using Enterprise.Common.Localizing;
using Enterprise.Resources.Strings;
using Xunit;

namespace Enterprise.Tests
{
    public class EnterpriseResourcesProviderFactoryTests
    {
        [Fact]
        public void ProviderServesTheTextOfItsCulture()
        {
            var factory = new EnterpriseResourcesProviderFactory();

            Assert.Equal("Отмена", factory.CreateResourceProvider("ru-RU").GetResource("Cancel"));
            Assert.Equal("Cancel", factory.CreateResourceProvider("en-US").GetResource("Cancel"));
            // ResourceManager.GetObject yields null, not an exception, for a missing Id.
            Assert.Null(factory.CreateResourceProvider("ru-RU").GetResource("NoSuchId"));
        }
    }
}
