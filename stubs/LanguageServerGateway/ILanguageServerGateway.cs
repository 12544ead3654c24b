// Stand-in for the editor's LanguageServerGateway library, which no registry serves.
namespace LanguageServerGateway.Contract
{
    public interface ILanguageServerGateway
    {
    }
}
