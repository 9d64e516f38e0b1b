/*
 * Adapters that turn plain delegates into the callback subclasses of the Com.Eltevan.Xamarin
 * library, one for device results and one for topic results. Each forwards OnFail and OnSuccess to
 * the delegate given at construction. A delegate left out is null, so that outcome is silently
 * dropped. The shorter constructors all chain to the two-argument one, which takes onFail first.
 */
using System;

namespace ZalnoVan.Managers
{
    public class EltevanDeviceCallback : Com.Eltevan.Xamarin.Callbacks.DeviceCallback
    {
        /// <summary>
        /// Either delegate may be null; the overrides use ?.Invoke.
        /// </summary>
        private readonly Action<Com.Eltevan.Xamarin.Models.Device> onSuccess;
        private readonly Action<int, string> onFail;

        public EltevanDeviceCallback() : this(null, null) { }

        public EltevanDeviceCallback(Action<int, string> onFail) : this(onFail, null) { }

        /// <summary>
        /// Overloads are told apart by delegate type, so a lambda taking a Device selects this one.
        /// </summary>
        public EltevanDeviceCallback(Action<Com.Eltevan.Xamarin.Models.Device> onSuccess) : this(null, onSuccess) { }

        public EltevanDeviceCallback(Action<int, string> onFail, Action<Com.Eltevan.Xamarin.Models.Device> onSuccess)
        {
            this.onFail = onFail;
            this.onSuccess = onSuccess;
        }

        public override void OnFail(int code, string message)
        {
            onFail?.Invoke(code, message);
        }

        public override void OnSuccess(Com.Eltevan.Xamarin.Models.Device device)
        {
            onSuccess?.Invoke(device);
        }
    }

    public class EltevanTopicsCallback : Com.Eltevan.Xamarin.Callbacks.TopicsCallback
    {
        /// <summary>
        /// Same shape as the device callback, with an array of topics passed on success.
        /// </summary>
        private readonly Action<Com.Eltevan.Xamarin.Models.Topic[]> onSuccess;
        private readonly Action<int, string> onFail;

        public EltevanTopicsCallback() : this(null, null) { }

        public EltevanTopicsCallback(Action<int, string> onFail) : this(onFail, null) { }

        public EltevanTopicsCallback(Action<Com.Eltevan.Xamarin.Models.Topic[]> onSuccess) : this(null, onSuccess) { }

        public EltevanTopicsCallback(Action<int, string> onFail, Action<Com.Eltevan.Xamarin.Models.Topic[]> onSuccess)
        {
            this.onFail = onFail;
            this.onSuccess = onSuccess;
        }

        public override void OnFail(int code, string message)
        {
            onFail?.Invoke(code, message);
        }

        public override void OnSuccess(Com.Eltevan.Xamarin.Models.Topic[] topics)
        {
            onSuccess?.Invoke(topics);
        }
    }
}
