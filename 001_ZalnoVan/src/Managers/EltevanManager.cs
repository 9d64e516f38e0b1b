/*
 * Static façade over the IEltevan service. Each method passes the caller's delegates along and
 * returns at once; results arrive later through those delegates. Initialize registers the app with
 * the fixed key and sender id. Nothing here enforces that Initialize runs before the topic or
 * device calls.
 */
using System;
using Com.Eltevan.Xamarin.Models;
using Xamarin.Forms;
using Device = Com.Eltevan.Xamarin.Models.Device;

namespace ZalnoVan.Managers
{
    /// <summary>
    /// Every call resolves IEltevan through DependencyService. When no implementation is
    /// registered the call does nothing and neither callback runs.
    /// </summary>
    public static class EltevanManager
    {
        public const string AppKey = "YOUR_ELTEVAN_APP_KEY";
        public const string SenderId = "YOUR_SENDER_ID";

        /// <summary>
        /// Init gets false as its third argument. Permission and success results are ignored, and
        /// failures are only written to the console.
        /// </summary>
        public static void Initialize(bool requestLocation = false)
        {
            var instance = DependencyService.Get<Com.Eltevan.Xamarin.IEltevan>();
            instance?.Init(
                AppKey,
                SenderId,
                false,
                onPermissions: (object permissions, Device device) => { },
                onSuccess: (Device device) => { },
                onFail: (int errorCode, string errorMessage) =>
                {
                    Console.WriteLine("ErrorCode: " + errorCode + " Message: " + errorMessage);
                });
        }

        #region Topics
        public static void TopicsSubscribe(string[] topics, Action<int, string> onFail = null, Action<Topic[]> onSuccess = null)
        {
            var instance = DependencyService.Get<Com.Eltevan.Xamarin.IEltevan>();
            // This method takes onFail then onSuccess, but the service takes onSuccess first; keep
            // the swap when adding methods.
            instance?.TopicsSubscribe(topics, onSuccess, onFail);
        }

        public static void TopicsList(Action<int, string> onFail = null, Action<Topic[]> onSuccess = null)
        {
            var instance = DependencyService.Get<Com.Eltevan.Xamarin.IEltevan>();
            instance?.TopicsList(onSuccess, onFail);
        }
        #endregion

        #region Device
        /// <summary>
        /// Enable, disable and get each report the resulting Device to onSuccess, with the same
        /// swapped argument order.
        /// </summary>
        public static void DeviceEnable(Action<int, string> onFail = null, Action<Device> onSuccess = null)
        {
            var instance = DependencyService.Get<Com.Eltevan.Xamarin.IEltevan>();
            instance?.DeviceEnable(onSuccess, onFail);
        }

        public static void DeviceDisable(Action<int, string> onFail = null, Action<Device> onSuccess = null)
        {
            var instance = DependencyService.Get<Com.Eltevan.Xamarin.IEltevan>();
            instance?.DeviceDisable(onSuccess, onFail);
        }        

        public static void DeviceGet(Action<int, string> onFail = null, Action<Device> onSuccess = null)
        {
            var instance = DependencyService.Get<Com.Eltevan.Xamarin.IEltevan>();
            instance?.DeviceGet(onSuccess, onFail);
        }
        #endregion
    }
}
