// Stand-in for the Com.Eltevan.Xamarin push SDK (not served here): the callback bases ZalnoVan overrides.
using Com.Eltevan.Xamarin.Models;

namespace Com.Eltevan.Xamarin.Callbacks
{
    public abstract class DeviceCallback
    {
        public abstract void OnSuccess(Device device);

        public abstract void OnFail(int code, string message);
    }

    public abstract class TopicsCallback
    {
        public abstract void OnSuccess(Topic[] topics);

        public abstract void OnFail(int code, string message);
    }
}
