/*
 * Sealed class implementing IChangeParameterExpandingService; it declares no members.
 */
namespace DeviceSettings.Application.ApplicationLayer
{
    public sealed class ChangeParameterExpandingService : IChangeParameterExpandingService
    {
    }
}
