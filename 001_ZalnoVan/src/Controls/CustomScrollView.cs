/*
 * Declares a ScrollView subclass with only an empty constructor and no added members.
 */
using Xamarin.Forms;

namespace ZalnoVan.Controls
{
	public class CustomScrollView : ScrollView
    {
        public CustomScrollView()
        {
        }
	}
}
