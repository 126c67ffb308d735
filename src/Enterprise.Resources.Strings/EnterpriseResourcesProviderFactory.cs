using System.Globalization;
using System.Resources;
using Enterprise.Common.Localizing;

namespace Enterprise.Resources.Strings
{
    /// <summary>
    /// Makes providers over this assembly's string table (Strings.resx and its cultures).
    /// </summary>
    public sealed class EnterpriseResourcesProviderFactory : IResourceProviderFactory
    {
        private static readonly ResourceManager Strings =
            new ResourceManager("Enterprise.Resources.Strings.Strings", typeof(EnterpriseResourcesProviderFactory).Assembly);

        public IResourceProvider CreateResourceProvider(CultureInfo culture)
        {
            return new ResourceProvider(Strings, culture);
        }
    }
}
