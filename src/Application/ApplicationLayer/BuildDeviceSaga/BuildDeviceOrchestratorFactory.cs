/*
 * Sealed BuildDeviceOrchestratorFactory implements IBuildDeviceOrchestratorFactory and adds no
 * members.
 */
namespace DeviceSettings.Application.ApplicationLayer.BuildDeviceSaga
{
    public sealed class BuildDeviceOrchestratorFactory : IBuildDeviceOrchestratorFactory
    {
    }
}
