// Stand-in for the Plugin.Permissions package (not served here): only the members ZalnoVan uses.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new PermissionsImplementation();
    }

    // The device's side: a test sets what is granted and what the user answers.
    public class PermissionsImplementation : IPermissions
    {
        // The device's current statuses; a permission missing here is Unknown (never asked).
        public static Dictionary<Permission, PermissionStatus> Statuses { get; } = new Dictionary<Permission, PermissionStatus>();

        // What the user answers to a request.
        public static PermissionStatus RequestAnswer { get; set; } = PermissionStatus.Granted;

        // Every permission asked for, in order.
        public static List<Permission> Requests { get; } = new List<Permission>();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            return Task.FromResult(StatusOf(permission));
        }

        // As on Android: a rationale is due once the user has denied the permission.
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            return Task.FromResult(StatusOf(permission) == PermissionStatus.Denied);
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var results = new Dictionary<Permission, PermissionStatus>();
            foreach (var permission in permissions)
            {
                Console.WriteLine("Permissions: request " + permission + " -> " + RequestAnswer);
                Requests.Add(permission);
                Statuses[permission] = RequestAnswer;
                results[permission] = RequestAnswer;
            }

            return Task.FromResult(results);
        }

        private static PermissionStatus StatusOf(Permission permission)
        {
            PermissionStatus status;
            return Statuses.TryGetValue(permission, out status) ? status : PermissionStatus.Unknown;
        }
    }
}
