/*
 * Declares IChangeParameterExpandingService, an interface with no members at all.
 */
namespace DeviceSettings.Application
{
    public interface IChangeParameterExpandingService
    {
    }
}
