/*
 * Declares the service that saves a person's details as a phone contact.
 */
namespace ZalnoVan.DependencyServices
{
    public interface IContact
    {
        void SaveContactToPhone(string name, string phone, string company, string title, string email, string address, string city, string state, string country, string zipCode);
    }
}
