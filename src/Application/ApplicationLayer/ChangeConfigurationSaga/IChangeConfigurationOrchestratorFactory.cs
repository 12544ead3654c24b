/*
 * Declares IChangeConfigurationOrchestratorFactory, an interface with no members at all.
 */
namespace DeviceSettings.Application.ApplicationLayer.ChangeConfigurationSaga
{
    public interface IChangeConfigurationOrchestratorFactory
    {
    }
}
