/*
 * Sealed class serving as both IReplyAgent and IAgent for ISerializerMessage, declaring no
 * members.
 */
using AgentModel.Contract;
using DeviceSettings.Application.Messages.Serializer;

namespace DeviceSettings.Infrastructure.Details
{
    public sealed class Serializer : IReplyAgent<ISerializerMessage>, IAgent<ISerializerMessage>
    {
    }
}
