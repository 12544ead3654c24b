/*
 * Sealed EnableOnlineModeOrchestratorFactory implements IEnableOnlineModeOrchestratorFactory and
 * declares no members.
 */
namespace DeviceSettings.Application.ApplicationLayer.EnableOnlineModeOrchestrator
{
    public sealed class EnableOnlineModeOrchestratorFactory : IEnableOnlineModeOrchestratorFactory
    {
    }
}
