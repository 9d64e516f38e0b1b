/*
 * Shows one contact's details and handles the save, call, email and delete taps. Every handler
 * first logs a Contacts event tagged with the contact's BarCode, then acts. Save and delete go
 * through the view model built from the same contact. Call and email open the device's dialer or
 * mail app through the messaging plugin.
 */
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.DAL.Entities;
using ZalnoVan.ViewModels;
using Plugin.Messaging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalnoVan.Views
{
    public partial class ContactDetail : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and also set as BindingContext, so the XAML bindings and
        /// these handlers share one view model instance.
        /// </summary>
        ContactDetailViewModel Context;
        /// <summary>
        /// Kept beside the view model so the handlers can read BarCode, Phone and Email directly.
        /// </summary>
        ContactEntity Person;
        public ContactDetail(ContactEntity Person)
        {
            InitializeComponent();
            Context = new ContactDetailViewModel(Person);
            BindingContext = Context;
            this.Person = Person;
        }

        void HandleSaveClicked(object sender, EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.Contacts, EventAction.ContactsClickSaveContact, Person.BarCode);
            Context.SaveContactToPhone();
        }

        private void HandleCallClicked(object sender, EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.Contacts, EventAction.ContactsCall, Person.BarCode);
            var phoneDialer = CrossMessaging.Current.PhoneDialer;
            // When the device cannot dial or the contact has no phone, nothing happens, though the
            // tap has already been logged.
            if (phoneDialer.CanMakePhoneCall && !string.IsNullOrEmpty(Person.Phone))
            {
                phoneDialer.MakePhoneCall(Person.Phone);
            }
        }

        private void HandleEmailClicked(object Sender, EventArgs a)
        {
            LoggerManager.CaptureEvent(EventCategory.Contacts, EventAction.ContactsEmail, Person.BarCode);
            var emailMessenger = CrossMessaging.Current.EmailMessenger;
            if (emailMessenger.CanSendEmail && !string.IsNullOrEmpty(Person.Email))
            {
                // Send simple e-mail to single receiver without attachments, bcc, cc etc.
                emailMessenger.SendEmail(Person.Email);
            }
        }

        private void HandleDeleteClicked(object sender, EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.Contacts, EventAction.ContactsClickDeleteContact, Person.BarCode);
            Context.Delete();
            // Runs only after Delete returns, and PopAsync is not awaited, so the handler returns
            // before navigation finishes.
            Navigation.PopAsync();
        }
    }
}
