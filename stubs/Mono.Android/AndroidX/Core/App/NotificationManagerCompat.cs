// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
using System;
using Android.Content;

namespace AndroidX.Core.App
{
    public class NotificationManagerCompat
    {
        private NotificationManagerCompat()
        {
        }

        /// <summary>Whether the user allows this app's notifications; device state the host or a test may set.</summary>
        public static bool NotificationsEnabled { get; set; } = true;

        public static NotificationManagerCompat From(Context context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            return new NotificationManagerCompat();
        }

        public bool AreNotificationsEnabled()
        {
            return NotificationsEnabled;
        }
    }
}
