/*
 * Declares the IAddNewDeviceService interface, which has no members.
 */
namespace DeviceSettings.Application
{
    public interface IAddNewDeviceService
    {
    }
}
