// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
namespace Android.OS
{
    public class Bundle
    {
    }
}
