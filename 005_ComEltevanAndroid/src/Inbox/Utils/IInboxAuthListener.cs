/*
 * Gives managed code a view of a Java listener that exposes its authentication configuration as a
 * JSONObject; calls go through the invoker type named in the registration.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Eltevan.Android.Inbox.Utils
{
    [global::Android.Runtime.Register("com/eltevan/android/inbox/Utils/InboxAuthListener", "", "Com.Eltevan.Android.Inbox.Utils.IInboxAuthListenerInvoker")]
    public interface IInboxAuthListener : IJavaObject, IDisposable, IJavaPeerable
    {
        Org.Json.JSONObject AuthConfig {
            [Register("getAuthConfig", "()Lorg/json/JSONObject;", "GetGetAuthConfigHandler:Com.Eltevan.Android.Inbox.Utils.IInboxAuthListenerInvoker, sdk.AndroidBinding")]
            get;
        }
    }
}
