/*
 * Sealed ResetAllService implements IResetAllService and adds no members.
 */
namespace DeviceSettings.Application.ApplicationLayer
{
    public sealed class ResetAllService : IResetAllService
    {
    }
}
