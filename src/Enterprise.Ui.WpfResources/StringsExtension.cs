/*
 * Supplies the Enterprise resources factory for designer lookups; at run time the base class uses
 * the default provider.
 */
using Enterprise.Resources.Strings;

namespace Enterprise.Ui.WpfResources
{
    public sealed class StringsExtension : StringsExtensionBase
    {
        protected override Common.Localizing.IResourceProviderFactory GetDesignTimeResourceProviderFactory()
        {
            return new EnterpriseResourcesProviderFactory();
        }
    }
}
