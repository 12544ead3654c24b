/*
 * Declares the IBuildDeviceOrchestratorFactory interface, which has no members.
 */
namespace DeviceSettings.Application.ApplicationLayer.BuildDeviceSaga
{
    public interface IBuildDeviceOrchestratorFactory
    {
    }
}
