/*
 * Sealed ChangeModeOrchestratorFactory implements IChangeModeOrchestratorFactory and declares no
 * members.
 */
namespace DeviceSettings.Application.ApplicationLayer.ChangeModeSaga
{
    public sealed class ChangeModeOrchestratorFactory : IChangeModeOrchestratorFactory
    {
    }
}
