// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members ZalnoVan uses.
using System.Threading.Tasks;
using FFImageLoading.Cache;

namespace FFImageLoading.Cache
{
    public enum CacheType
    {
        Memory,
        Disk,
        All
    }
}

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        private ImageService()
        {
        }

        // There is no cache in the stand-in, so there is nothing to clear.
        public Task InvalidateCacheAsync(CacheType cacheType)
        {
            return Task.CompletedTask;
        }
    }
}
