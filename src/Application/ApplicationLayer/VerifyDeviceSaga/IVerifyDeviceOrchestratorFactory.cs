/*
 * Declares IVerifyDeviceOrchestratorFactory, an interface with no members at all.
 */
namespace DeviceSettings.Application.ApplicationLayer.VerifyDeviceSaga
{
    public interface IVerifyDeviceOrchestratorFactory
    {
    }
}
