/*
 * Sealed class implementing both IAgent and IReplyAgent, with no members.
 */
using AgentModel.Contract;

namespace DeviceSettings.Infrastructure.Adapters
{
    public sealed class DeviceEditorPresenterManager : IAgent, IReplyAgent
    {
    }
}
