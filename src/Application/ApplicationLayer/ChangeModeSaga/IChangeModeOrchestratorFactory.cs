/*
 * Declares the IChangeModeOrchestratorFactory interface, which has no members.
 */
namespace DeviceSettings.Application.ApplicationLayer.ChangeModeSaga
{
    public interface IChangeModeOrchestratorFactory
    {
    }
}
