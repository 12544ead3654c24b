/*
 * Declares IInitializeEditorOrchestratorFactory, an interface with no members at all.
 */
namespace DeviceSettings.Application.ApplicationLayer.InitializeEditorSaga
{
    public interface IInitializeEditorOrchestratorFactory
    {
    }
}
