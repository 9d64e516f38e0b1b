/*
 * Implements the shared IResourceManager by reading the app's generated resources in the current
 * UI culture; a missing key returns null.
 */
using System.Text;

namespace ZalnoVan.Managers
{
    public class ResourceManager : Common.Managers.IResourceManager
    {
        public string GetString(string key)
        {
            return Resources.AppResources.ResourceManager.GetString(key);
        }
            
    }
}
