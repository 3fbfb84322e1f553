/*
 * Simulates permission prompts on the console. Main reads permission numbers from the arguments
 * and, for each one, shows the stored status before asking and the answer after. The manager's
 * dictionary is the only state, so a type reads as Unknown until it has been requested once.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Component.Permission.Abstractions;
using Component.Permission.Abstractions.Enums;
using Xamarin.Essentials;

namespace Component.Permission.Example
{
    /// <summary>
    /// Stands in for the phone's permission prompt: the console user answers in its place.
    /// </summary>
    public class ConsolePermissionManager : IPermissionManager
    {
        readonly Dictionary<PermissionType, PermissionStatus> statuses = new();

        public Task<PermissionStatus> GetPermissionStatusAsync(PermissionType permissionType, CancellationToken cancellationToken)
        {
            return Task.FromResult(statuses.GetValueOrDefault(permissionType, PermissionStatus.Unknown));
        }

        public Task<Abstractions.Models.Permission> RequestPermissionAsync(PermissionType permissionType, CancellationToken cancellationToken)
        {
            Console.Write($"Allow {permissionType}? ");
            var answer = Console.ReadLine();
            // Only the exact reply "y" grants. Any other text, or null at end of input, denies and
            // replaces any earlier answer for that type.
            var status = statuses[permissionType] = answer == "y" ? PermissionStatus.Granted : PermissionStatus.Denied;
            // DoNotAskAgain is set only for the reply "never", which is also stored as Denied.
            return Task.FromResult(new Abstractions.Models.Permission(permissionType, status, answer == "never"));
        }
    }

    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var manager = new ConsolePermissionManager();
            foreach (var arg in args)
            {
                // The cast does not check range, so an argument of 9 prints as 9 rather than as a
                // name. Non-numeric text makes int.Parse throw.
                var type = (PermissionType)int.Parse(arg);
                var before = await manager.GetPermissionStatusAsync(type, default);
                var permission = await manager.RequestPermissionAsync(type, default);
                Console.WriteLine($"{arg} {type} {before} -> {permission.Status} DoNotAskAgain={permission.DoNotAskAgain}");
            }
        }
    }
}
