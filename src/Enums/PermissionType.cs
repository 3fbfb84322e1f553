/*
 * Permission kinds; explicit values keep each member's number unchanged if members are reordered.
 */
namespace Component.Permission.Abstractions.Enums
{
    public enum PermissionType
    {
        Camera = 0,
        Contacts = 1,
        Location = 2,
        Microphone = 3,
        Storage = 4,
        PhoneState = 5,
        Activity = 6,
        Bluetooth = 7
    }
}
