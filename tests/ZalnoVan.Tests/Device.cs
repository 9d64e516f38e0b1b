using System;
using System.IO;
using System.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalnoVan.Tests
{
    /// <summary>
    /// One device for the whole run, as the app's database opens once per process; each Start is a
    /// fresh launch of MainActivity on it.
    /// </summary>
    static class Device
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "zalnovan-tests-" + Environment.ProcessId);

        public static App Start()
        {
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                PopupNavigation.Instance.PopAsync();
            AndroidDevice.Launch(Root);
            return (App)Application.Current;
        }

        public static void Settle()
        {
            MainLooper.RunUntilIdle();
        }

        public static T Tab<T>(App app) where T : Page
        {
            var tabs = (TabbedPage)app.MainPage;
            var tab = tabs.Children.Cast<NavigationPage>().First(n => n.RootPage is T);
            tabs.CurrentPage = tab;
            Settle();
            return (T)tab.RootPage;
        }
    }
}
