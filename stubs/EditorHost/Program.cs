// Stand-in for the editor that loads the plug-in: it starts a headless Avalonia application,
// constructs CompositionRoot with four host agents and prints what the editor gets from it.
using System;
using System.IO;
using AgentModel.Contract;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Markup.Xaml.Styling;
using DeviceSettings;
using DeviceSettings.Infrastructure.Adapters.Presenters;
using EditorModule.MessageSystem;
using LanguageServerGateway.Contract;

namespace EditorHost
{
    public static class Program
    {
        public static void Main()
        {
            AppBuilder.Configure<Application>().UseHeadless(new AvaloniaHeadlessPlatformOptions()).SetupWithoutStarting();
            var root = new CompositionRoot(new HostErrorHandler(), new HostLogAgent(), new HostEventHandler(), new HostGateway());

            foreach (var consumer in root.GetMessageConsumersV2() ?? [])
            {
                Console.WriteLine($"message consumer: {consumer.GetType().FullName}");
            }

            foreach (var factory in root.GetDocumentFactoryV2() ?? [])
            {
                Console.WriteLine($"document factory: {factory.GetType().FullName}");
            }

            Console.WriteLine($"view for a DevicePresenter: {Describe(root.ViewLocator.Build(new DevicePresenter()))}");
            Console.WriteLine($"view for an object: {Describe(root.ViewLocator.Build(new object()))}");
            foreach (var style in Application.Current!.Styles)
            {
                Console.WriteLine($"style: {(style as StyleInclude)?.Source?.ToString() ?? style.GetType().FullName}");
            }

            var log = File.ReadAllText(Path.Combine(Path.GetTempPath(), "devicesettings-alc-diagnostics.log"));
            var blocks = log.Split(Environment.NewLine + Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            Console.WriteLine($"diagnostics:{Environment.NewLine}{blocks[^1]}");
        }

        private static string Describe(Control? view)
        {
            return view?.GetType().FullName ?? "none";
        }
    }

    internal sealed class HostErrorHandler : IAgent<Exception>
    {
    }

    internal sealed class HostLogAgent : IAgent<LogMessage>
    {
    }

    internal sealed class HostEventHandler : IEventHandler
    {
    }

    internal sealed class HostGateway : ILanguageServerGateway
    {
    }
}
