/*
 * Declares the IRollbackDeviceChangesOrchestratorFactory interface, which has no members.
 */
namespace DeviceSettings.Application.ApplicationLayer.RollbackDeviceChangesSaga
{
    public interface IRollbackDeviceChangesOrchestratorFactory
    {
    }
}
