/*
 * Writes exceptions and analytics events as single console lines. The event overloads add the
 * category, then the action, then the label, separated by spaces: Contacts, ContactsCall and "x"
 * give "Event: Contacts ContactsCall x".
 */
using System;
using ZalnoVan.Common.Loggers.Enums;

namespace ZalnoVan.Common.Loggers
{
    /// <summary>
    /// Analytics and error log: each capture is written to the console.
    /// </summary>
    public static class LoggerManager
    {
        public static void CaptureException(Exception exception)
        {
            // Concatenation uses the exception's ToString, so its type, message and stack trace
            // are all printed.
            Console.WriteLine("Exception: " + exception);
        }

        public static void CaptureEvent(EventCategory category)
        {
            Console.WriteLine("Event: " + category);
        }

        public static void CaptureEvent(EventCategory category, EventAction action)
        {
            Console.WriteLine("Event: " + category + " " + action);
        }

        public static void CaptureEvent(EventCategory category, EventAction action, string label)
        {
            Console.WriteLine("Event: " + category + " " + action + " " + label);
        }
    }
}
