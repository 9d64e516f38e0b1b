// Stand-in for the Com.Eltevan.Xamarin push SDK (not served here): the models ZalnoVan uses.
namespace Com.Eltevan.Xamarin.Models
{
    public class Device
    {
        public string deviceId { get; set; }
    }

    public class Topic
    {
        public string code { get; set; }

        public string name { get; set; }

        public bool subscribed { get; set; }
    }
}
