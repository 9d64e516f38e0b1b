// Stand-in for the Android part of the Com.Eltevan.Xamarin package: IEltevan over the Android
// binding of the SDK (Com.Eltevan.Android), with the application context; each call's answer
// comes through a binding callback and reaches the caller's delegates, success first.
using System;
using System.Linq;
using Com.Eltevan.Xamarin.Models;
using Binding = Com.Eltevan.Android;

namespace Com.Eltevan.Xamarin.Android
{
    public class EltevanImplementation : IEltevan
    {
        /// <summary>
        /// requestLocation has no slot in the binding's Init(context, appKey, senderId, callback)
        /// and is not passed on.
        /// </summary>
        public void Init(string appKey, string senderId, bool requestLocation, Action<object, Device> onPermissions, Action<Device> onSuccess, Action<int, string> onFail)
        {
            Binding.Eltevan.Init(Context, appKey, senderId, new InitCallback(onPermissions, onSuccess, onFail));
        }

        public void TopicsSubscribe(string[] topics, Action<Topic[]> onSuccess, Action<int, string> onFail)
        {
            Binding.Eltevan.TopicsSubscribe(Context, topics, new TopicsCallback(onSuccess, onFail));
        }

        public void TopicsList(Action<Topic[]> onSuccess, Action<int, string> onFail)
        {
            Binding.Eltevan.TopicsList(Context, new TopicsCallback(onSuccess, onFail));
        }

        public void DeviceEnable(Action<Device> onSuccess, Action<int, string> onFail)
        {
            Binding.Eltevan.DeviceEnable(Context, new DeviceCallback(onSuccess, onFail));
        }

        public void DeviceDisable(Action<Device> onSuccess, Action<int, string> onFail)
        {
            Binding.Eltevan.DeviceDisable(Context, new DeviceCallback(onSuccess, onFail));
        }

        public void DeviceGet(Action<Device> onSuccess, Action<int, string> onFail)
        {
            Binding.Eltevan.DeviceGet(Context, new DeviceCallback(onSuccess, onFail));
        }

        private static global::Android.Content.Context Context => global::Android.App.Application.Context;

        private static Device ToDevice(Binding.Models.Device device)
        {
            return device == null ? null : new Device { deviceId = device.DeviceId };
        }

        private sealed class InitCallback : Binding.Callbacks.InitCallBack
        {
            private readonly Action<object, Device> onPermissions;
            private readonly Action<Device> onSuccess;
            private readonly Action<int, string> onFail;

            public InitCallback(Action<object, Device> onPermissions, Action<Device> onSuccess, Action<int, string> onFail) : base(Context)
            {
                this.onPermissions = onPermissions;
                this.onSuccess = onSuccess;
                this.onFail = onFail;
            }

            public override void OnEltevanInitialized(Binding.Models.Permission[] permissions, Binding.Models.Device device)
            {
                var initialized = ToDevice(device);
                onPermissions?.Invoke(permissions, initialized);
                onSuccess?.Invoke(initialized);
            }

            public override void OnErrorInitialized(Binding.Commons.Models.Error error)
            {
                onFail?.Invoke(error.Code, error.Message);
            }
        }

        private sealed class DeviceCallback : Binding.Callbacks.DeviceCallback
        {
            private readonly Action<Device> onSuccess;
            private readonly Action<int, string> onFail;

            public DeviceCallback(Action<Device> onSuccess, Action<int, string> onFail)
            {
                this.onSuccess = onSuccess;
                this.onFail = onFail;
            }

            public override void OnSuccess(Binding.Models.Device device)
            {
                onSuccess?.Invoke(ToDevice(device));
            }

            public override void OnFail(Binding.Commons.Models.Error error)
            {
                onFail?.Invoke(error.Code, error.Message);
            }
        }

        private sealed class TopicsCallback : Binding.Callbacks.TopicsCallback
        {
            private readonly Action<Topic[]> onSuccess;
            private readonly Action<int, string> onFail;

            public TopicsCallback(Action<Topic[]> onSuccess, Action<int, string> onFail)
            {
                this.onSuccess = onSuccess;
                this.onFail = onFail;
            }

            public override void OnSuccess(Binding.Models.Topic[] topics)
            {
                onSuccess?.Invoke(topics?.Select(topic => new Topic { code = topic.Code, name = topic.Name, subscribed = topic.IsSubscribed }).ToArray());
            }

            public override void OnFail(Binding.Commons.Models.Error error)
            {
                onFail?.Invoke(error.Code, error.Message);
            }
        }
    }
}
