/*
 * Writes text to a file and hands it to other apps through the Android share sheet, and builds
 * file paths under the app's personal folder. ShareFile first saves the content as UTF-8 in the
 * app's external files directory, then builds a CSV send intent that references that file. On
 * Android R and later the file is referenced by a FileProvider content URI; on earlier versions it
 * is referenced by a file URI.
 */
using System;
using Android.App;
using Android.OS;
using Android.Content;
using System.IO;
using Java.IO;
using ZalnoVan.DependencyServices;
using AndroidX.Core.Content;
using Android.Net;
using System.Text;
using System.Threading.Tasks;

namespace ZalnoVan.Droid.DependencyServices
{
    public class LocalFile : ILocalFile
    {
        /// <summary>
        /// Joins the personal special folder with the name, so "data.csv" becomes that folder's
        /// path followed by data.csv.
        /// </summary>
        public string GetLocalFilePath(string filename)
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            return System.IO.Path.Combine(path, filename);
        }

        [Obsolete]
        public Task ShareFile(string Title, string Message, string FileName, string Content) 
        {
            Android.Net.Uri ruta = Android.Net.Uri.Empty;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
            {
                var builder = new StrictMode.VmPolicy.Builder();
                StrictMode.SetVmPolicy(builder.Build());
                var externalPath = Application.Context.GetExternalFilesDir(null).AbsolutePath;
                var filePath = System.IO.Path.Combine(externalPath, FileName);
                System.IO.File.WriteAllText(filePath, Content, Encoding.UTF8);
                var archivo = new Java.IO.File(filePath);
                // The authority is the package name plus ".provider" and must match a FileProvider
                // configured for the app, or GetUriForFile throws.
                var uri = FileProvider.GetUriForFile(Application.Context, $"{Application.Context.PackageName}.provider", archivo);
                ruta = Android.Net.Uri.Parse(filePath);
                archivo.SetReadable(true, false);

                var intent = new Intent(Intent.ActionSend);
                intent.SetType("text/csv");
                // GrantReadUriPermission lets the receiving app open the content URI passed in
                // ExtraStream.
                intent.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.NewDocument | ActivityFlags.NewTask);
                
                intent.PutExtra(Intent.ExtraSubject, Message ?? string.Empty);
                intent.PutExtra(Intent.ExtraStream, uri);

                var chooserIntent = Intent.CreateChooser(intent, Title ?? string.Empty);
                // SetFlags replaces the chooser's flags. NewTask is required because the activity
                // is started from the application context rather than an activity.
                chooserIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask); 
                Application.Context.StartActivity(chooserIntent);
            } else {
                // An empty builder gives a VM policy with no checks enabled, so the file URI sent
                // below is not flagged.
                var builder = new StrictMode.VmPolicy.Builder();
                StrictMode.SetVmPolicy(builder.Build());
                var externalPath = Application.Context.GetExternalFilesDir(null).AbsolutePath;
                var filePath = System.IO.Path.Combine(externalPath, FileName);
                System.IO.File.WriteAllText(filePath, Content, Encoding.UTF8);
                var archivo = new Java.IO.File(filePath);

                ruta = Android.Net.Uri.FromFile(archivo);
                archivo.SetReadable(true, false);


                var intent = new Intent(Intent.ActionSend);
                intent.SetType("text/csv");
                intent.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.NewDocument | ActivityFlags.NewTask);

                intent.PutExtra(Intent.ExtraSubject, Message ?? string.Empty);
                intent.PutExtra(Intent.ExtraStream, ruta);

                var chooserIntent = Intent.CreateChooser(intent, Title ?? string.Empty);
                chooserIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                Application.Context.StartActivity(chooserIntent);
            }

            // Returns a completed task as soon as the chooser is launched, without waiting for the
            // user to pick an app.
            return Task.FromResult(true);

        }
    }
}
