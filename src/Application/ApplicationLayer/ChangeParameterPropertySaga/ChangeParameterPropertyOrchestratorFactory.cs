/*
 * Sealed class implementing IChangeParameterPropertyOrchestratorFactory, with no members of its
 * own.
 */
namespace DeviceSettings.Application.ApplicationLayer.ChangeParameterPropertySaga
{
    public sealed class ChangeParameterPropertyOrchestratorFactory : IChangeParameterPropertyOrchestratorFactory
    {
    }
}
