// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
namespace Android.OS
{
    public class StrictMode
    {
        // Accepted and ignored: this host enforces no VM policy.
        public static void SetVmPolicy(VmPolicy policy)
        {
        }

        public class VmPolicy
        {
            private VmPolicy()
            {
            }

            public class Builder
            {
                public VmPolicy Build()
                {
                    return new VmPolicy();
                }
            }
        }
    }
}
