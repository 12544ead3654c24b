/*
 * Interface with no members, the message type Serializer's two agent interfaces use.
 */
namespace DeviceSettings.Application.Messages.Serializer
{
    public interface ISerializerMessage
    {
    }
}
