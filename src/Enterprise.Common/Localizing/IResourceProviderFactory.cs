/*
 * Declares how to obtain a resource provider bound to one culture.
 */
using System.Globalization;

namespace Enterprise.Common.Localizing
{
    public interface IResourceProviderFactory
    {
        IResourceProvider CreateResourceProvider(CultureInfo culture);
    }
}
