/*
 * Sealed Avalonia UserControl subclass that adds nothing to UserControl.
 */
using Avalonia.Controls;

namespace DeviceSettings.Infrastructure.Details.Views
{
    public sealed class DeviceView : UserControl
    {
    }
}
