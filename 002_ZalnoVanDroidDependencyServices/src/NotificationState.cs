using Android.App;
using Android.Content;
using Android.Provider;
using AndroidX.Core.App;
using ZalnoVan.DependencyServices;

namespace ZalnoVan.Droid.DependencyServices
{
    public class NotificationState : INotificationState
    {
        public bool IsNotificationEnabled()
        {
            return NotificationManagerCompat.From(Application.Context).AreNotificationsEnabled();
        }

        public void OpenNotificationSettings()
        {
            // Opens this app's page in the system notification settings.
            var intent = new Intent(Settings.ActionAppNotificationSettings);
            intent.PutExtra(Settings.ExtraAppPackage, Application.Context.PackageName);
            // Started from the application context, so a new task is required.
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }
    }
}
