/*
 * Sealed class implementing IRollbackDeviceChangesOrchestratorFactory, with no members of its own.
 */
namespace DeviceSettings.Application.ApplicationLayer.RollbackDeviceChangesSaga
{
    public sealed class RollbackDeviceChangesOrchestratorFactory : IRollbackDeviceChangesOrchestratorFactory
    {
    }
}
