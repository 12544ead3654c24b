/*
 * Declares the IFileSystemService interface; FileSystemService implements it, no members.
 */
namespace DeviceSettings.Application
{
    public interface IFileSystemService
    {
    }
}
