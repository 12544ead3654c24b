/*
 * Interface with no members, the type argument of LanguageServerGatewayAdapter's IAgent.
 */
namespace DeviceSettings.Application.Messages
{
    public interface ILanguageServerGatewayAdapterMessage
    {
    }
}
