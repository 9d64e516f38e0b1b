/*
 * Shows one contact and acts on it. SaveContactToPhone hands the contact's fields to the platform
 * IContact service, and Delete removes the contact through ContentService. The outcome of a
 * deletion is published through the shared App.AreDeletedContacts and App.DeletedContact values.
 */
using System;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DependencyServices;
using ZalnoVan.Services;
using ZalnoVan.ViewModels.Base;
using Xamarin.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace ZalnoVan.ViewModels
{
    public class ContactDetailViewModel : ViewModelBase
    {
        ContactEntity _Person { get; set; }

        public ContactEntity Person
        {
            get { return _Person; }
            set
            {
                _Person = value;
                OnPropertyChanged("Person");
            }
        }

        /// <summary>
        /// Clears the shared deletion flag whenever a detail view model is created, so the flag
        /// reflects only a deletion made from this view.
        /// </summary>
        public ContactDetailViewModel(ContactEntity PersonToShow)
        {
            Person = PersonToShow;
            App.AreDeletedContacts = false;
        }

        public void SaveContactToPhone()
        {
            // The platform implementation is resolved through DependencyService on each call. The
            // fields are passed positionally, so their order must match IContact.
            DependencyService.Get<IContact>().SaveContactToPhone(Person.Name,
                                                                 Person.Phone,
                                                                 Person.Company, 
                                                                 Person.Title, 
                                                                 Person.Email,
                                                                 Person.Address,
                                                                 Person.City,
                                                                 Person.State,
                                                                 Person.Country,
                                                                 Person.ZipCode);
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or catch its errors. The shared flag and
        /// the deleted contact are set only when the deletion reports success.
        /// </summary>
        public async void Delete()
        {
            var success = await ContentService.GetInstance().DeleteContact(Person);
            if (success)
            {
                App.AreDeletedContacts = true;
                App.DeletedContact = Person;
            }
        }
    }
}
