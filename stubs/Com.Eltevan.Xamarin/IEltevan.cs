// Stand-in for the Com.Eltevan.Xamarin push SDK (not served here): the contract ZalnoVan uses, no implementation.
using System;
using Com.Eltevan.Xamarin.Models;

namespace Com.Eltevan.Xamarin
{
    public interface IEltevan
    {
        void Init(string appKey, string senderId, bool requestLocation, Action<object, Device> onPermissions, Action<Device> onSuccess, Action<int, string> onFail);

        void TopicsSubscribe(string[] topics, Action<Topic[]> onSuccess, Action<int, string> onFail);

        void TopicsList(Action<Topic[]> onSuccess, Action<int, string> onFail);

        void DeviceEnable(Action<Device> onSuccess, Action<int, string> onFail);

        void DeviceDisable(Action<Device> onSuccess, Action<int, string> onFail);

        void DeviceGet(Action<Device> onSuccess, Action<int, string> onFail);
    }
}
