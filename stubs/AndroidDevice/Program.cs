// Stand-in for the Android device (the host): the console entry that starts the app.
using System;
using System.IO;

var deviceRoot = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "zalnovan-device");
AndroidDevice.Launch(deviceRoot);
Console.WriteLine();
Console.Write(AndroidDevice.Screen(Xamarin.Forms.Application.Current));
