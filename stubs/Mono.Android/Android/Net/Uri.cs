// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
using System;
using Android.OS;

namespace Android.Net
{
    public class Uri : IParcelable
    {
        private readonly string text;

        private Uri(string text)
        {
            this.text = text;
        }

        public static Uri Empty { get; } = new Uri(string.Empty);

        public static Uri Parse(string uriString)
        {
            if (uriString == null)
            {
                throw new ArgumentNullException(nameof(uriString));
            }
            return new Uri(uriString);
        }

        /// <summary>A file:// uri for the file's absolute path, each segment percent-encoded.</summary>
        public static Uri FromFile(Java.IO.File file)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }
            return new Uri("file://" + EncodePath(file.AbsolutePath));
        }

        internal static string EncodePath(string path)
        {
            var segments = path.Replace('\\', '/').Split('/');
            for (int i = 0; i < segments.Length; i++)
            {
                segments[i] = System.Uri.EscapeDataString(segments[i]);
            }
            return string.Join("/", segments);
        }

        public override string ToString()
        {
            return text;
        }
    }
}
