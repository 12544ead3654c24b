// Stand-in for the editor's FunctionalCollections library, which no registry serves.
namespace FunctionalCollections
{
    public sealed class FList<T>
    {
    }
}
