namespace Enterprise.Common.Localizing
{
    public interface IResourceProvider
    {
        /// <summary>
        /// Returns the resource stored under the Id, or null when there is none.
        /// </summary>
        object GetResource(string id);
    }
}
