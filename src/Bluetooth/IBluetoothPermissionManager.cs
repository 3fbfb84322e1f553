/*
 * Contract for Bluetooth permission checks and requests; each asynchronously returns a status
 * paired with a Type.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Component.Permission.Abstractions.Bluetooth
{
    public interface IBluetoothPermissionManager
    {
        Task<Tuple<PermissionStatus, Type>> CheckPermissionStatus();
        Task<Tuple<PermissionStatus, Type>> RequestPermission();
    }
}
