using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
            // A launch is a new process: no popup and no message subscriber of the last one.
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                PopupNavigation.Instance.PopAsync();
            typeof(MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            AndroidDevice.Launch(Root);
            return WaitForCalendar();
        }

        /// <summary>
        /// Runs the main menu's calendar load to its end: the contents service skips a load asked
        /// while it runs.
        /// </summary>
        public static App WaitForCalendar()
        {
            var app = (App)Application.Current;
            var calendar = (ViewModels.CalendarPageViewModel)((NavigationPage)((TabbedPage)app.MainPage).Children[0]).RootPage.BindingContext;
            MainLooper.RunUntil(() => !calendar.IsLoading);
            return app;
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

        /// <summary>
        /// The result of an async call of the app, running the main thread until it comes.
        /// </summary>
        public static T Wait<T>(System.Threading.Tasks.Task<T> task)
        {
            MainLooper.RunUntil(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>
        /// The page on top of the navigation stack that page is in.
        /// </summary>
        public static Page Top(Page page)
        {
            return page.Navigation.NavigationStack.Last();
        }

        /// <summary>
        /// Taps the view (or clicks the button) whose Tapped or Clicked handler is the page's
        /// method of that name, as a finger on the screen would.
        /// </summary>
        public static void Tap(Page page, string handler)
        {
            foreach (var element in Tree(page).Concat(Tree(NavigationPage.GetTitleView(page))))
            {
                if (element is Button button && Handles(button, typeof(Button), "Clicked", handler))
                {
                    ((IButtonController)button).SendClicked();
                    Settle();
                    return;
                }
                foreach (var tap in (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>() ?? Enumerable.Empty<TapGestureRecognizer>())
                {
                    if (Handles(tap, typeof(TapGestureRecognizer), "Tapped", handler))
                    {
                        tap.SendTapped((View)element);
                        Settle();
                        return;
                    }
                }
            }
            throw new InvalidOperationException("Nothing on " + page + " runs " + handler);
        }

        static bool Handles(object source, Type type, string eventName, string handler)
        {
            var handlers = (Delegate)type.GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(source);
            return handlers != null && handlers.GetInvocationList().Any(d => d.Method.Name == handler);
        }

        static IEnumerable<Element> Tree(Element element)
        {
            if (element == null)
                yield break;
            yield return element;
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var descendant in Tree(child))
                    yield return descendant;
        }
    }
}
