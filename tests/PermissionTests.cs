/*
 * Pins the numeric order of PermissionType and the default of the Permission model's DoNotAskAgain
 * flag.
 */
using System.Linq;
using Component.Permission.Abstractions.Enums;
using Xamarin.Essentials;
using Xunit;

namespace Component.Permission.Abstractions.Tests
{
    public class PermissionTests
    {
        [Fact]
        public void PermissionTypeKeepsItsStoredNumbers()
        {
            // Casting 0 through 7 and joining the enum names fails if any member is renamed,
            // reordered or renumbered.
            Assert.Equal("Camera Contacts Location Microphone Storage PhoneState Activity Bluetooth",
                string.Join(" ", Enumerable.Range(0, 8).Select(n => (PermissionType)n)));
        }

        [Fact]
        public void DoNotAskAgainIsFalseUnlessPassed()
        {
            Assert.False(new Models.Permission(PermissionType.Camera, PermissionStatus.Denied).DoNotAskAgain);
            var permission = new Models.Permission(PermissionType.Storage, PermissionStatus.Denied, true);
            // Comparing one tuple checks that the constructor stored all three arguments in their
            // places.
            Assert.Equal((PermissionType.Storage, PermissionStatus.Denied, true),
                (permission.Type, permission.Status, permission.DoNotAskAgain));
        }
    }
}
