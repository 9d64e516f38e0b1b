// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) and the push SDK binding (005_ComEltevanAndroid) use, no more.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    /// <summary>
    /// An activity is its own Context; package and storage come from the application context.
    /// The host (device stand-in) drives the lifecycle through the Perform* entry points, as
    /// Android would.
    /// </summary>
    public class Activity : Context
    {
        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override string PackageName => Application.Context.PackageName;

        public override Java.IO.File GetExternalFilesDir(string type)
        {
            return Application.Context.GetExternalFilesDir(type);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        public void PerformStart()
        {
            OnStart();
        }

        public void PerformResume()
        {
            OnResume();
        }

        public void PerformPause()
        {
            OnPause();
        }

        public void PerformStop()
        {
            OnStop();
        }
    }
}
