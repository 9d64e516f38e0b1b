/*
 * Declares an Entry subclass with only an empty constructor and no added members.
 */
using Xamarin.Forms;

namespace ZalnoVan.Controls
{
	public class CustomEntry : Entry
    {
        public CustomEntry()
        {
        }
	}
}
