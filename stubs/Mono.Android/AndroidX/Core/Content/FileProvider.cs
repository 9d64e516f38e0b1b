// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
using System;
using System.IO;
using Android.Content;

namespace AndroidX.Core.Content
{
    public class FileProvider
    {
        // The root name a provider configured with <external-files-path> would publish.
        private const string ExternalFilesRoot = "external_files";

        /// <summary>
        /// content://{authority}/external_files/{path}, for a file under the app's external files
        /// folder; like a provider with no root containing the file, throws otherwise.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            if (string.IsNullOrEmpty(authority))
            {
                throw new ArgumentException("A provider authority is required.", nameof(authority));
            }
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }
            var root = context.GetExternalFilesDir(null).AbsolutePath;
            var relative = Path.GetRelativePath(root, file.AbsolutePath);
            if (relative == "." || relative == ".." || relative.StartsWith(".." + Path.DirectorySeparatorChar) || Path.IsPathRooted(relative))
            {
                throw new ArgumentException("Failed to find configured root that contains " + file.AbsolutePath);
            }
            return Android.Net.Uri.Parse("content://" + authority + "/" + ExternalFilesRoot + "/" + Android.Net.Uri.EncodePath(relative));
        }
    }
}
