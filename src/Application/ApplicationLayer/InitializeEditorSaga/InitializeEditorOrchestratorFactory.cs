/*
 * Sealed class implementing IInitializeEditorOrchestratorFactory, with no members of its own.
 */
namespace DeviceSettings.Application.ApplicationLayer.InitializeEditorSaga
{
    public sealed class InitializeEditorOrchestratorFactory : IInitializeEditorOrchestratorFactory
    {
    }
}
