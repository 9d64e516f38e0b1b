// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;

namespace Android.App
{
    public class Application
    {
        private static Context context;

        /// <summary>The application context; the host creates it with <see cref="Boot"/>.</summary>
        public static Context Context
        {
            get
            {
                if (context == null)
                {
                    throw new InvalidOperationException("Android not booted");
                }
                return context;
            }
        }

        /// <summary>Every intent passed to StartActivity since the last Boot, in order.</summary>
        public static List<Intent> StartedActivities { get; } = new List<Intent>();

        /// <summary>
        /// Host entry point: boots the device stand-in. The device's storage lives under
        /// <paramref name="deviceRoot"/> on this machine; the app runs as <paramref name="packageName"/>.
        /// Booting again starts from a fresh list of started activities.
        /// </summary>
        public static void Boot(string deviceRoot, string packageName)
        {
            if (string.IsNullOrEmpty(deviceRoot))
            {
                throw new ArgumentException("A device folder is required.", nameof(deviceRoot));
            }
            if (string.IsNullOrEmpty(packageName))
            {
                throw new ArgumentException("A package name is required.", nameof(packageName));
            }
            var root = Path.GetFullPath(deviceRoot);
            // The app's private folder; .NET finds its personal folder as $HOME/Documents.
            var home = Path.Combine(root, "data", "data", packageName);
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            StartedActivities.Clear();
            context = new Context(root, packageName);
        }

        internal static void RecordStartedActivity(Intent intent)
        {
            StartedActivities.Add(intent);
            Console.WriteLine("Android: start activity " + intent.Describe());
        }
    }
}
