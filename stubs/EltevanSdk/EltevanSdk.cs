// Stand-in for the Java side of the Eltevan push SDK (com.eltevan.android, what
// 005_ComEltevanAndroid binds) and its push server: the Java methods ZalnoVan's Android part calls,
// answered at once from state kept in memory. They run in the Android stand-in's Java VM
// (Java.Interop.Jvm), reached by JNI class, name and descriptor as the binding passes them, and
// answer through the binding's callbacks. Not made from any SDK source.
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

public static class EltevanSdk
{
    /// <summary>The code of the failure answered to a device or topics call made before init.</summary>
    public const int NotInitialized = -1;

    private const string Sdk = "com/eltevan/android/Eltevan";
    private const string Context = "Landroid/content/Context;";
    private const string Error = "Lcom/eltevan/android/commons/models/Error;";
    private const string OnFail = "onFail.(" + Error + ")V";

    private static JavaInstance device;
    private static List<JavaInstance> topics;
    private static JavaInstance failure;

    /// <summary>Id of the device the push server registered at init; null before.</summary>
    public static string DeviceId => (string)device?.Fields["deviceId"];

    /// <summary>Whether the push server sends to the device (set by init, deviceEnable, deviceDisable).</summary>
    public static bool DeviceEnabled => device != null && (bool)device.Fields["enabled"];

    /// <summary>
    /// Host entry point: loads the SDK's Java classes into the JVM. The push server starts with no
    /// device and three topics (news, events, offers), none subscribed.
    /// </summary>
    public static void Install()
    {
        device = null;
        failure = null;
        topics = new List<JavaInstance> { Topic("news", "News"), Topic("events", "Events"), Topic("offers", "Offers") };

        Jvm.Register(Sdk, "init.(" + Context + "Ljava/lang/String;Ljava/lang/String;Lcom/eltevan/android/callbacks/InitCallBack;)V", (self, args) =>
        {
            var callback = (JavaInstance)args[3];
            if (Failed(callback, "onErrorInitialized.(" + Error + ")V", false))
            {
                return null;
            }
            if (device == null)
            {
                device = new JavaInstance("com/eltevan/android/models/Device");
                device.Fields["deviceId"] = System.Guid.NewGuid().ToString();
                device.Fields["enabled"] = true;
            }
            Jvm.Call(callback, "onEltevanInitialized.([Lcom/eltevan/android/models/Permission;Lcom/eltevan/android/models/Device;)V", new object[0], device);
            return null;
        });
        DeviceMethod("deviceEnable", () => device.Fields["enabled"] = true);
        DeviceMethod("deviceDisable", () => device.Fields["enabled"] = false);
        DeviceMethod("deviceGet", () => { });
        TopicsMethod("topicsList", "", args => { });
        TopicsMethod("topicsSubscribe", "[Ljava/lang/String;", args =>
        {
            var codes = (object[])args[1];
            topics.Where(topic => codes.Contains(topic.Fields["code"])).ToList().ForEach(topic => topic.Fields["subscribed"] = true);
        });

        Getter("com/eltevan/android/models/Device", "getDeviceId.()Ljava/lang/String;", "deviceId");
        Getter("com/eltevan/android/models/Topic", "getCode.()Ljava/lang/String;", "code");
        Getter("com/eltevan/android/models/Topic", "getName.()Ljava/lang/String;", "name");
        Getter("com/eltevan/android/models/Topic", "isSubscribed.()Z", "subscribed");
        Getter("com/eltevan/android/commons/models/Error", "getCode.()I", "code");
        Getter("com/eltevan/android/commons/models/Error", "getMessage.()Ljava/lang/String;", "message");
    }

    /// <summary>The next SDK call (any of them) answers with this failure instead.</summary>
    public static void FailNext(int code, string message)
    {
        failure = NewError(code, message);
    }

    // deviceX(Context, DeviceCallback): change the device, then answer with it.
    private static void DeviceMethod(string name, System.Action change)
    {
        Jvm.Register(Sdk, name + ".(" + Context + "Lcom/eltevan/android/callbacks/DeviceCallback;)V", (self, args) =>
        {
            var callback = (JavaInstance)args[1];
            if (!Failed(callback, OnFail, true))
            {
                change();
                Jvm.Call(callback, "onSuccess.(Lcom/eltevan/android/models/Device;)V", device);
            }
            return null;
        });
    }

    // topicsX(Context, [codes,] TopicsCallback): change the topics, then answer with all of them.
    private static void TopicsMethod(string name, string codesParameter, System.Action<object[]> change)
    {
        Jvm.Register(Sdk, name + ".(" + Context + codesParameter + "Lcom/eltevan/android/callbacks/TopicsCallback;)V", (self, args) =>
        {
            var callback = (JavaInstance)args[args.Length - 1];
            if (!Failed(callback, OnFail, true))
            {
                change(args);
                Jvm.Call(callback, "onSuccess.([Lcom/eltevan/android/models/Topic;)V", new object[] { topics.ToArray<object>() });
            }
            return null;
        });
    }

    // Answers the pending failure or, when the call needs the device and init has not made it, "not initialized".
    private static bool Failed(JavaInstance callback, string failMember, bool needsDevice)
    {
        var error = failure;
        failure = null;
        if (error == null && needsDevice && device == null)
        {
            error = NewError(NotInitialized, "Eltevan is not initialized");
        }
        if (error != null)
        {
            Jvm.Call(callback, failMember, error);
        }
        return error != null;
    }

    private static void Getter(string jniClass, string member, string field)
    {
        Jvm.Register(jniClass, member, (self, args) => self.Fields[field]);
    }

    private static JavaInstance Topic(string code, string name)
    {
        var topic = new JavaInstance("com/eltevan/android/models/Topic");
        topic.Fields["code"] = code;
        topic.Fields["name"] = name;
        topic.Fields["subscribed"] = false;
        return topic;
    }

    private static JavaInstance NewError(int code, string message)
    {
        var error = new JavaInstance("com/eltevan/android/commons/models/Error");
        error.Fields["code"] = code;
        error.Fields["message"] = message;
        return error;
    }
}
