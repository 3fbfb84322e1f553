/*
 * Read-only result of a permission request, holding type, status and a DoNotAskAgain flag, all
 * fixed by the constructor.
 */
using Component.Permission.Abstractions.Enums;
using Xamarin.Essentials;

namespace Component.Permission.Abstractions.Models
{
    public class Permission
    {
        public bool DoNotAskAgain { get; }
        public PermissionStatus Status { get; }
        public PermissionType Type { get; }
        /// <summary>
        /// Callers passing only type and status get DoNotAskAgain false.
        /// </summary>
        public Permission(PermissionType type, PermissionStatus status, bool doNotAskAgain = false)
        {
            Type = type;
            Status = status;
            DoNotAskAgain = doNotAskAgain;
        }
    }
}
