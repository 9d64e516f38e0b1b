// Stand-in for the Xamarin.Essentials package (the served one only throws away from a device): only the members ZalnoVan uses.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public static class Connectivity
    {
        // The device's network state; a test may set it.
        public static NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    }

    public struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        public double Width { get; }

        public double Height { get; }

        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        // A portrait phone, 1080x1920 px at density 3; a test may set another display.
        public static DisplayInfo MainDisplayInfo { get; set; } = new DisplayInfo(1080, 1920, 3);
    }

    public static class Launcher
    {
        // Every uri opened, in order.
        public static List<string> Opened { get; } = new List<string>();

        public static Task OpenAsync(string uri)
        {
            Console.WriteLine("Launcher: open " + uri);
            Opened.Add(uri);
            return Task.CompletedTask;
        }
    }

    public static class Browser
    {
        // Every uri opened, in order.
        public static List<string> Opened { get; } = new List<string>();

        public static Task OpenAsync(string uri)
        {
            Console.WriteLine("Browser: open " + uri);
            Opened.Add(uri);
            return Task.CompletedTask;
        }
    }
}
