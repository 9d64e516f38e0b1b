// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) and the push SDK binding (005_ComEltevanAndroid) use, no more.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        private readonly string deviceRoot;
        private readonly string packageName;

        // The application context, created by Application.Boot.
        internal Context(string deviceRoot, string packageName)
        {
            this.deviceRoot = deviceRoot;
            this.packageName = packageName;
        }

        // For contexts that delegate to the application context (Activity).
        protected Context()
        {
        }

        // For bound Android components (services, activities) that wrap a Java instance.
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual string PackageName => packageName;

        /// <summary>
        /// {deviceRoot}/sdcard/Android/data/{package}/files, or its subfolder <paramref name="type"/>;
        /// created on demand.
        /// </summary>
        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var path = Path.Combine(deviceRoot, "sdcard", "Android", "data", packageName, "files");
            if (!string.IsNullOrEmpty(type))
            {
                path = Path.Combine(path, type);
            }
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual void StartActivity(Intent intent)
        {
            if (intent == null)
            {
                throw new ArgumentNullException(nameof(intent));
            }
            // As on Android: outside an activity, a new task must be asked for.
            if (!(this is Android.App.Activity) && (intent.Flags & ActivityFlags.NewTask) == 0)
            {
                throw new InvalidOperationException(
                    "Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
            }
            Android.App.Application.RecordStartedActivity(intent);
        }
    }
}
