using System.Globalization;
using System.Resources;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Reads resources of one culture from a ResourceManager.
    /// </summary>
    public sealed class ResourceProvider : IResourceProvider
    {
        private readonly ResourceManager _resourceManager;
        private readonly CultureInfo _culture;

        public ResourceProvider(ResourceManager resourceManager, CultureInfo culture)
        {
            _resourceManager = resourceManager;
            _culture = culture;
        }

        /// <summary>
        /// The shared run-time provider; the application sets it at start-up.
        /// </summary>
        public static IResourceProvider Default
        {
            get;
            set;
        }

        public object GetResource(string id)
        {
            return _resourceManager.GetObject(id, _culture);
        }
    }
}
