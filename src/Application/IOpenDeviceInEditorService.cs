/*
 * Declares the IOpenDeviceInEditorService interface, which has no members.
 */
namespace DeviceSettings.Application
{
    public interface IOpenDeviceInEditorService
    {
    }
}
