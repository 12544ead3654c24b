/*
 * Sealed adapter implementing IAgent typed on ILanguageServerGatewayAdapterMessage, with no
 * members of its own.
 */
using AgentModel.Contract;
using DeviceSettings.Application.Messages;

namespace DeviceSettings.Infrastructure.Adapters
{
    public sealed class LanguageServerGatewayAdapter : IAgent<ILanguageServerGatewayAdapterMessage>
    {
    }
}
