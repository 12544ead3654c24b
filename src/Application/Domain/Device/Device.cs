/*
 * Sealed domain class with no members; DeviceRepository's IRepositoryAgent type argument.
 */
namespace DeviceSettings.Application.Domain.Device
{
    public sealed class Device
    {
    }
}
