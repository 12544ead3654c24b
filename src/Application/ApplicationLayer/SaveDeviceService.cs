/*
 * Sealed SaveDeviceService implements ISaveDeviceService and declares no members.
 */
namespace DeviceSettings.Application.ApplicationLayer
{
    public sealed class SaveDeviceService : ISaveDeviceService
    {
    }
}
