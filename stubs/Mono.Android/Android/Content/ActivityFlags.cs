// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x00000001,
        NewDocument = 0x00080000,
        ClearTop = 0x04000000,
        NewTask = 0x10000000,
    }
}
