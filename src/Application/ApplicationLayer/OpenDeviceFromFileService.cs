/*
 * Sealed OpenDeviceFromFileService implements IOpenDeviceFromFileService and declares no members.
 */
namespace DeviceSettings.Application.ApplicationLayer
{
    public sealed class OpenDeviceFromFileService : IOpenDeviceFromFileService
    {
    }
}
