/*
 * Declares the ISaveDeviceService interface, which has no members.
 */
namespace DeviceSettings.Application
{
    public interface ISaveDeviceService
    {
    }
}
