// Stand-in for the TargetParser library, which no registry serves.
namespace TargetParser
{
    public interface ITargetParser
    {
    }

    public sealed class Parser : ITargetParser
    {
    }
}
