// Stand-in for the Android device (the host, not rebuilt): it launches MainActivity as Android
// does, runs the main thread, and prints what is on screen.
using System;
using System.Collections;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZalnoVan.Droid;

public static class AndroidDevice
{
    public const string PackageName = "com.zalnovan.app";

    /// <summary>
    /// Starts the app in a device whose storage is the folder deviceRoot, and runs its main
    /// thread until the pages' loads settle.
    /// </summary>
    public static MainActivity Launch(string deviceRoot)
    {
        Android.App.Application.Boot(deviceRoot, PackageName);
        EltevanSdk.Install();
        var activity = new MainActivity();
        activity.PerformCreate(null);
        activity.PerformStart();
        activity.PerformResume();
        MainLooper.RunUntilIdle();
        return activity;
    }

    public static string Screen(Application app)
    {
        var text = new StringBuilder();
        var page = app.MainPage;
        if (page is TabbedPage tabs)
        {
            text.AppendLine("Tabs: " + string.Join(" | ", tabs.Children.Select(t => t == tabs.CurrentPage ? "[" + t.Title + "]" : t.Title)));
            page = tabs.CurrentPage;
        }
        if (page is NavigationPage navigation)
            page = navigation.CurrentPage;
        text.AppendLine("Page: " + page.Title);
        Describe(page, text, "  ");
        return text.ToString();
    }

    static void Describe(Element element, StringBuilder text, string indent)
    {
        switch (element)
        {
            case Label label when !string.IsNullOrEmpty(label.Text) && label.IsVisible:
                text.AppendLine(indent + label.Text);
                break;
            case Button button when !string.IsNullOrEmpty(button.Text) && button.IsVisible:
                text.AppendLine(indent + "[" + button.Text + "]");
                break;
            case ListView list when list.IsVisible:
                text.AppendLine(indent + "list: " + Count(list.ItemsSource) + " items");
                return;
            case ItemsView items when items.IsVisible:
                text.AppendLine(indent + "carousel: " + Count(items.ItemsSource) + " pages");
                if (items is CarouselView carousel && carousel.ItemTemplate != null && Count(items.ItemsSource) > carousel.Position)
                {
                    var shown = (View)carousel.ItemTemplate.CreateContent();
                    shown.BindingContext = items.ItemsSource.Cast<object>().ElementAt(carousel.Position);
                    Describe(shown, text, indent + "  ");
                }
                return;
        }
        if (element is VisualElement visual && !visual.IsVisible)
            return;
        foreach (var child in ((IElementController)element).LogicalChildren)
            Describe(child, text, indent);
    }

    static int Count(IEnumerable items)
    {
        return items?.Cast<object>().Count() ?? 0;
    }
}
