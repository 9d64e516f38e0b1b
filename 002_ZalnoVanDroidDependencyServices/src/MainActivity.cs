/*
 * The order of startup steps matters: Forms.Init has to run before any Forms service is used, and
 * the platform services have to be registered before the App is created.
 */
using Android.App;
using Android.OS;
using Com.Eltevan.Xamarin;
using Com.Eltevan.Xamarin.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZalnoVan.DependencyServices;
using ZalnoVan.Droid.DependencyServices;

namespace ZalnoVan.Droid
{
    /// <summary>
    /// The activity Android starts: it sets up Xamarin.Forms, registers the Android services and
    /// loads the app.
    /// </summary>
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Forms.Init(this, savedInstanceState);

            // The App constructor resolves ILocalFile and ILocalize right away, so these
            // registrations must come before LoadApplication.
            DependencyService.Register<ILocalFile, LocalFile>();
            DependencyService.Register<ILocalize, Localize>();
            DependencyService.Register<IContact, Contact>();
            DependencyService.Register<INotificationState, NotificationState>();
            DependencyService.Register<IEltevan, EltevanImplementation>();

            // App's constructor opens the database and applies the language, so it needs the
            // services above.
            LoadApplication(new App());
        }
    }
}
