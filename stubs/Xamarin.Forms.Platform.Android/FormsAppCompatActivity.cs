// Stand-in for Xamarin.Forms' Android activity: runs the app's lifecycle and, in place of the
// renderers, tells pages when they appear and disappear.
using System;
using System.Collections.Generic;
using Android.App;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        Application application;
        bool started;
        bool paused;

        /// <summary>Every alert the app's pages displayed, in order; each is answered with cancel.</summary>
        public static List<AlertArguments> Alerts { get; } = new List<AlertArguments>();

        protected void LoadApplication(Application application)
        {
            this.application = application;
            application.ModalPushed += (s, e) =>
            {
                application.MainPage.SendDisappearing();
                e.Modal.SendAppearing();
            };
            application.ModalPopped += (s, e) =>
            {
                e.Modal.SendDisappearing();
                AfterTransition(application.MainPage);
            };
            Track(application.MainPage);
            // As renderers do, a page on screen is platform-enabled, so its alerts are sent; this
            // activity prints and answers those of its own app's pages, like the alert dialog.
            application.PageAppearing += (s, page) => page.IsPlatformEnabled = true;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                Element root = page;
                while (root.Parent != null)
                    root = root.Parent;
                if (root != application)
                    return;
                Console.WriteLine("Alert: " + alert.Title + ": " + alert.Message + " [" + alert.Cancel + "]");
                Alerts.Add(alert);
                alert.SetResult(false);
            });
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (!started)
            {
                started = true;
                application.SendStart();
                application.MainPage.SendAppearing();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (paused)
            {
                paused = false;
                application.SendResume();
            }
        }

        protected override void OnPause()
        {
            paused = true;
            application.SendSleep();
            base.OnPause();
        }

        static void Track(Page page)
        {
            if (page is TabbedPage tabs)
            {
                var current = tabs.CurrentPage;
                tabs.CurrentPageChanged += (s, e) =>
                {
                    current?.SendDisappearing();
                    current = tabs.CurrentPage;
                    current?.SendAppearing();
                };
                foreach (var child in tabs.Children)
                    Track(child);
            }
            else if (page is NavigationPage navigation)
            {
                navigation.Pushed += (s, e) => Shown(navigation);
                navigation.Popped += (s, e) => { e.Page.SendDisappearing(); AfterTransition(navigation.CurrentPage); };
                navigation.PoppedToRoot += (s, e) => navigation.CurrentPage.SendAppearing();
            }
        }

        /// <summary>
        /// The page a closing page uncovers appears once the closing animation has run.
        /// </summary>
        static void AfterTransition(Page page)
        {
            Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
            {
                page.SendAppearing();
                return false;
            });
        }

        static void Shown(NavigationPage navigation)
        {
            var stack = navigation.Navigation.NavigationStack;
            if (stack.Count > 1)
                stack[stack.Count - 2].SendDisappearing();
            navigation.CurrentPage.SendAppearing();
        }
    }
}
