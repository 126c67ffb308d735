/*
 * Adds a culture-name overload to any resource provider factory.
 */
using System.Globalization;

namespace Enterprise.Common.Localizing
{
    public static class ResourceProviderExtensions
    {
        public static IResourceProvider CreateResourceProvider(this IResourceProviderFactory factory, string cultureName)
        {
            // An unknown name throws CultureNotFoundException before the factory runs.
            return factory.CreateResourceProvider(CultureInfo.GetCultureInfo(cultureName));
        }
    }
}
