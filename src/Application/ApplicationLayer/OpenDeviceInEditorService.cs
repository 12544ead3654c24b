/*
 * Sealed class implementing IOpenDeviceInEditorService; it declares no members.
 */
namespace DeviceSettings.Application.ApplicationLayer
{
    public sealed class OpenDeviceInEditorService : IOpenDeviceInEditorService
    {
    }
}
