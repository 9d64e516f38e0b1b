// Stand-in for the Xam.Plugins.Messaging package (not served here): only the members ZalnoVan uses.
using System;
using System.Collections.Generic;

namespace Plugin.Messaging
{
    public interface IMessaging
    {
        IPhoneCallTask PhoneDialer { get; }

        IEmailTask EmailMessenger { get; }
    }

    public interface IPhoneCallTask
    {
        bool CanMakePhoneCall { get; }

        void MakePhoneCall(string number, string name = null);
    }

    public interface IEmailTask
    {
        bool CanSendEmail { get; }

        void SendEmail(string to, string subject = null, string message = null);
    }

    public static class CrossMessaging
    {
        public static IMessaging Current { get; } = new MessagingImplementation();
    }

    public class MessagingImplementation : IMessaging
    {
        public IPhoneCallTask PhoneDialer { get; } = new PhoneCallTask();

        public IEmailTask EmailMessenger { get; } = new EmailTask();
    }

    // The device's dialer: a test may turn calling off through CrossMessaging.Current.PhoneDialer.
    public class PhoneCallTask : IPhoneCallTask
    {
        // Every number dialled, in order.
        public static List<string> Calls { get; } = new List<string>();

        public bool CanMakePhoneCall { get; set; } = true;

        public void MakePhoneCall(string number, string name = null)
        {
            Console.WriteLine("PhoneDialer: call " + number + (name == null ? "" : " (" + name + ")"));
            Calls.Add(number);
        }
    }

    // The device's mail app: a test may turn e-mail off through CrossMessaging.Current.EmailMessenger.
    public class EmailTask : IEmailTask
    {
        // Every recipient written to, in order.
        public static List<string> Emails { get; } = new List<string>();

        public bool CanSendEmail { get; set; } = true;

        public void SendEmail(string to, string subject = null, string message = null)
        {
            Console.WriteLine("EmailMessenger: e-mail to " + to + " subject: " + subject + " message: " + message);
            Emails.Add(to);
        }
    }
}
