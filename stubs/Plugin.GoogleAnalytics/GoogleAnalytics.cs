// Stand-in for the Plugin.GoogleAnalytics package (not served here): only the members ZalnoVan uses.
using System;
using System.Collections.Generic;

namespace Plugin.GoogleAnalytics
{
    public class GoogleAnalytics
    {
        public static GoogleAnalytics Current { get; } = new GoogleAnalytics();

        private GoogleAnalytics()
        {
        }

        public Tracker Tracker { get; } = new Tracker();
    }

    public class Tracker
    {
        // Every event sent, as "category: action", in order.
        public static List<string> Events { get; } = new List<string>();

        internal Tracker()
        {
        }

        public void SendEvent(string category, string action)
        {
            Console.WriteLine("GoogleAnalytics: event " + category + ": " + action);
            Events.Add(category + ": " + action);
        }
    }
}
