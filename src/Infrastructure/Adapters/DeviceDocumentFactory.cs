/*
 * Sealed class implementing the editor's IDocumentFactoryV2, declaring no members.
 */
using EditorModule.Messages;

namespace DeviceSettings.Infrastructure.Adapters
{
    public sealed class DeviceDocumentFactory : IDocumentFactoryV2
    {
    }
}
