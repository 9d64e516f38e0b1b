// Stand-in for Xamarin.Forms' Android activity: runs the app's lifecycle and, in place of the
// renderers, tells pages when they appear and disappear.
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        Application application;
        bool started;
        bool paused;

        protected void LoadApplication(Application application)
        {
            this.application = application;
            application.ModalPushed += (s, e) => e.Modal.SendAppearing();
            application.ModalPopped += (s, e) => e.Modal.SendDisappearing();
            Track(application.MainPage);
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
                navigation.Popped += (s, e) => { e.Page.SendDisappearing(); navigation.CurrentPage.SendAppearing(); };
                navigation.PoppedToRoot += (s, e) => navigation.CurrentPage.SendAppearing();
            }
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
