/*
 * Declares a service that returns a string for a given key.
 */
namespace ZalnoVan.Common.Managers
{
    public interface IResourceManager
    {
        string GetString(string key);
    }
}
