/*
 * Sealed DevicePresenter class with no members, base types or interfaces.
 */
namespace DeviceSettings.Infrastructure.Adapters.Presenters
{
    public sealed class DevicePresenter
    {
    }
}
