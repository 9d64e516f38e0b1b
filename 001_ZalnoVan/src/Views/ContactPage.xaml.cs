/*
 * Shows a fixed contact page whose call and email taps log a General-category event and then open
 * the device's dialer or mail app through the messaging plugin. Both taps use a number or address
 * written into the code rather than data from a contact.
 */
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using Plugin.Messaging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalnoVan.Views
{
    public partial class ContactPage : ContentPage
    {
        public ContactPage()
        {
            InitializeComponent();
        }

        private void CallTapped(object sender, EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.General, EventAction.ContactsCenterCall);
            var phoneDialer = CrossMessaging.Current.PhoneDialer;
            // When the device reports that it cannot dial, the tap is only logged and nothing
            // opens.
            if (phoneDialer.CanMakePhoneCall)
            {
                phoneDialer.MakePhoneCall("900 000 000");
            }
        }
        private void EmailTapped(object Sender, EventArgs a)
        {
            LoggerManager.CaptureEvent(EventCategory.General, EventAction.ContactsCenterEmail);
            var emailMessenger = CrossMessaging.Current.EmailMessenger;
            if (emailMessenger.CanSendEmail)
            {
                // Send simple e-mail to single receiver without attachments, bcc, cc etc.
                emailMessenger.SendEmail("helpline@fair.example");
            }
        }
    }
}
