/*
 * Sealed DeviceRepository implements IRepositoryAgent over Device, adding no members.
 */
using AgentModel.Contract;
using DeviceSettings.Application.Domain.Device;

namespace DeviceSettings.DAL
{
    public sealed class DeviceRepository : IRepositoryAgent<Device>
    {
    }
}
