/*
 * Sealed class implementing IAddNewDeviceService; it declares no members.
 */
namespace DeviceSettings.Application.ApplicationLayer
{
    public sealed class AddNewDeviceService : IAddNewDeviceService
    {
    }
}
