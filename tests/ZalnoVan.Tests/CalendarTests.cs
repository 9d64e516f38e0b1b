using System;
using System.Linq;
using Xunit;
using ZalnoVan.ViewModels;
using ZalnoVan.Views;

namespace ZalnoVan.Tests
{
    public class CalendarTests
    {
        [Fact]
        public void CalendarShowsTheFairsOfTheServiceByMonth()
        {
            using (var service = new Service())
            {
                service.Fairs(("t1", "Tourism", 1), ("b2", "Books", 400));
                var app = Device.Start();
                var page = Device.Tab<CalendarPage>(app);
                var context = (CalendarPageViewModel)page.BindingContext;
                Console.WriteLine(AndroidDevice.Screen(app));
                Assert.Equal(1 + 13 - DateTime.Today.Month + 12, context.ItemsList.Count);
            }
        }
    }
}
