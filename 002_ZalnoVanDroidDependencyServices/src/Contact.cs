using System.Linq;
using Android.App;
using Android.Content;
using Android.Provider;
using ZalnoVan.DependencyServices;

namespace ZalnoVan.Droid.DependencyServices
{
    public class Contact : IContact
    {
        public void SaveContactToPhone(string name, string phone, string company, string title, string email, string address, string city, string state, string country, string zipCode)
        {
            // Opens the contacts app's "new contact" screen filled in; the user confirms the save there.
            var intent = new Intent(ContactsContract.Intents.Insert.Action);
            intent.SetType(ContactsContract.RawContacts.ContentType);

            intent.PutExtra(ContactsContract.Intents.Insert.Name, name);
            intent.PutExtra(ContactsContract.Intents.Insert.Phone, phone);
            intent.PutExtra(ContactsContract.Intents.Insert.Company, company);
            intent.PutExtra(ContactsContract.Intents.Insert.JobTitle, title);
            intent.PutExtra(ContactsContract.Intents.Insert.Email, email);

            // A single postal string; empty parts are left out.
            var postalParts = new[] { address, zipCode, city, state, country }
                .Where(part => !string.IsNullOrWhiteSpace(part))
                .Select(part => part.Trim());
            intent.PutExtra(ContactsContract.Intents.Insert.Postal, string.Join(", ", postalParts));

            // Started from the application context, so a new task is required.
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }
    }
}
