/*
 * Declares IChangeParameterPropertyOrchestratorFactory, an interface with no members at all.
 */
namespace DeviceSettings.Application.ApplicationLayer.ChangeParameterPropertySaga
{
    public interface IChangeParameterPropertyOrchestratorFactory
    {
    }
}
