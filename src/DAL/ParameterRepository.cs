/*
 * Sealed ParameterRepository implements IRepositoryAgent over BaseParameter, adding no members.
 */
using AgentModel.Contract;
using DeviceSettings.Application.Domain.Parameter;

namespace DeviceSettings.DAL
{
    public sealed class ParameterRepository : IRepositoryAgent<BaseParameter>
    {
    }
}
