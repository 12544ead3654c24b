/*
 * Sealed class implementing IChangeConfigurationOrchestratorFactory, with no members of its own.
 */
namespace DeviceSettings.Application.ApplicationLayer.ChangeConfigurationSaga
{
    public sealed class ChangeConfigurationOrchestratorFactory : IChangeConfigurationOrchestratorFactory
    {
    }
}
