/*
 * Contract for checking and requesting permissions by PermissionType, with cancellation; checking
 * yields only a status, while requesting yields a full Permission model.
 */
using System.Threading;
using System.Threading.Tasks;
using Component.Permission.Abstractions.Enums;
using Component.Permission.Abstractions.Models;
using Xamarin.Essentials;

namespace Component.Permission.Abstractions
{
    public interface IPermissionManager
    {
        Task<PermissionStatus> GetPermissionStatusAsync(PermissionType permissionType, CancellationToken cancellationToken);
        /// <summary>
        /// The name is qualified because a bare Permission here resolves to the
        /// Component.Permission namespace.
        /// </summary>
        Task<Models.Permission> RequestPermissionAsync(PermissionType permissionType, CancellationToken cancellationToken);

    }
}
