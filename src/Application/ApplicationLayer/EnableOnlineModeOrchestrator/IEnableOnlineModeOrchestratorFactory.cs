/*
 * Declares the IEnableOnlineModeOrchestratorFactory interface, which has no members.
 */
namespace DeviceSettings.Application.ApplicationLayer.EnableOnlineModeOrchestrator
{
    public interface IEnableOnlineModeOrchestratorFactory
    {
    }
}
