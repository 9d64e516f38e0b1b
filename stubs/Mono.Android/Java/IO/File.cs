// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) uses, no more.
using System;
using System.IO;

namespace Java.IO
{
    public class File
    {
        private readonly string path;

        public File(string path)
        {
            this.path = path ?? throw new ArgumentNullException(nameof(path));
        }

        public string AbsolutePath => Path.GetFullPath(path);

        /// <summary>
        /// Grants or removes read permission on this machine's file; false if the file does not
        /// exist or the permission cannot be changed.
        /// </summary>
        public bool SetReadable(bool readable, bool ownerOnly)
        {
            var fullPath = AbsolutePath;
            if (!System.IO.File.Exists(fullPath) && !Directory.Exists(fullPath))
            {
                return false;
            }
            if (OperatingSystem.IsWindows())
            {
                return true;
            }
            try
            {
                var bits = ownerOnly ? UnixFileMode.UserRead : UnixFileMode.UserRead | UnixFileMode.GroupRead | UnixFileMode.OtherRead;
                var mode = System.IO.File.GetUnixFileMode(fullPath);
                System.IO.File.SetUnixFileMode(fullPath, readable ? mode | bits : mode & ~bits);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
