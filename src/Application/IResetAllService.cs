/*
 * Declares IResetAllService, an interface with no members at all.
 */
namespace DeviceSettings.Application
{
    public interface IResetAllService
    {
    }
}
