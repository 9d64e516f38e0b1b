// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
namespace Android.Provider
{
    public class ContactsContract
    {
        public class Intents
        {
            public class Insert
            {
                public const string Action = "android.intent.action.INSERT";
                public const string Name = "name";
                public const string Phone = "phone";
                public const string Company = "company";
                public const string JobTitle = "job_title";
                public const string Email = "email";
                public const string Postal = "postal";
            }
        }

        public class RawContacts
        {
            public const string ContentType = "vnd.android.cursor.dir/raw_contact";
        }
    }
}
