/*
 * Sealed class implementing IVerifyDeviceOrchestratorFactory; it declares no members.
 */
namespace DeviceSettings.Application.ApplicationLayer.VerifyDeviceSaga
{
    public sealed class VerifyDeviceOrchestratorFactory : IVerifyDeviceOrchestratorFactory
    {
    }
}
