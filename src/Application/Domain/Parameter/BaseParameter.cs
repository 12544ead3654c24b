/*
 * Abstract class with no members; ParameterRepository's IRepositoryAgent type argument.
 */
namespace DeviceSettings.Application.Domain.Parameter
{
    public abstract class BaseParameter
    {
    }
}
