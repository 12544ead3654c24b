/*
 * Sealed class implementing the editor's IMessageConsumer, declaring no members.
 */
using EditorModule.MessageSystem;

namespace DeviceSettings.Infrastructure.Adapters
{
    public sealed class MessageAdapter : IMessageConsumer
    {
    }
}
