/*
 * Sealed class implementing IFileSystemService; it declares no members.
 */
using DeviceSettings.Application;

namespace DeviceSettings.Infrastructure.Details
{
    public sealed class FileSystemService : IFileSystemService
    {
    }
}
