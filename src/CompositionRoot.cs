/*
 * Builds this plugin's object graph and hands its entry points to the host. The constructor first
 * appends assembly-load diagnostics to a temp log file. It then creates a Ninject kernel from
 * InjectModule and registers the four host-supplied services as constants. It installs a view
 * locator that maps presenter type names to view type names, and resolves the message adapter and
 * document factory singletons. Last, it adds grid theme styles to the running Avalonia
 * application. The two V2 overrides each yield the single instance resolved in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AgentModel.Contract;
using Avalonia.Controls.Templates;
using Avalonia.Markup.Xaml.Styling;
using DeviceSettings.Application.Messages;
using DeviceSettings.Infrastructure.Adapters;
using EditorModule.MessageSystem;
using EditorModule.Messages;
using EditorModule.Messages.Commands;
using FunctionalCollections;
using LanguageServerGateway.Contract;
using Ninject;

namespace DeviceSettings
{
    /// <summary>
    /// Constructor side effects are a log file append and a global style change, so creating a
    /// second instance repeats both.
    /// </summary>
    public sealed class CompositionRoot : PluginCompositionRoot
    {
        private readonly MessageAdapter _messageAdapter;
        private readonly DeviceDocumentFactory _documentFactory;

        public CompositionRoot(IAgent<Exception> errorHandler, IAgent<LogMessage> logAgent, IEventHandler eventHandler, ILanguageServerGateway gateway)
        {
            // Diagnostics: log where key types and related assemblies were loaded from
            DumpAssemblyLoadContextDiagnostics();

            // The host services are bound before any Get call, so every type in the graph that
            // asks for these interfaces receives the host's own instance.
            var kernel = new StandardKernel(new InjectModule());
            kernel.Bind<IAgent<LogMessage>>().ToConstant(logAgent).InSingletonScope();
            kernel.Bind<IAgent<Exception>>().ToConstant(errorHandler).InSingletonScope();
            kernel.Bind<IEventHandler>().ToConstant(eventHandler).InSingletonScope();
            kernel.Bind<ILanguageServerGateway>().ToConstant(gateway).InSingletonScope();
            // The view locator rewrites the namespace first and then the suffix. For example,
            // DeviceSettings.Infrastructure.Adapters.Presenters.DeviceEditorPresenter becomes
            // DeviceSettings.Infrastructure.Details.Views.DeviceEditorView. Names outside that
            // namespace map to null.
            ViewLocator = new CachedViewLocator(s =>
                s.Contains("DeviceSettings.Infrastructure.Adapters.Presenters")
                    ? s.Replace("DeviceSettings.Infrastructure.Adapters.Presenters", "DeviceSettings.Infrastructure.Details.Views").Replace("Presenter", "View")
                    : null
            );
            // Both are singletons in the kernel, so these fields hold the same objects that other
            // kernel-built types receive.
            _messageAdapter = kernel.Get<MessageAdapter>();
            _documentFactory = kernel.Get<DeviceDocumentFactory>();
            IncludeAdditionalNugetLibraryStyles();
        }

        /// <summary>
        /// This is an iterator, so each enumeration yields the one adapter created in the
        /// constructor.
        /// </summary>
        public override IEnumerable<IMessageConsumer>? GetMessageConsumersV2()
        {
            yield return _messageAdapter;
        }

        public override IEnumerable<IDocumentFactoryV2>? GetDocumentFactoryV2()
        {
            yield return _documentFactory;
        }

        public override IDataTemplate ViewLocator { get; }

        private static void IncludeAdditionalNugetLibraryStyles()
        {
            // Nothing is added when no Avalonia application is running. Each include takes an
            // absolute avares URI with no base URI.
            Avalonia.Application.Current?.Styles.AddRange([
                new StyleInclude((Uri?)null) { Source = new Uri("avares://Avalonia.Controls.DataGrid/Themes/Fluent.xaml") },
                new StyleInclude((Uri?)null) { Source = new Uri("avares://Avalonia.Controls.TreeDataGrid/Themes/Fluent.axaml") }
            ]);
        }

        private static void DumpAssemblyLoadContextDiagnostics()
        {
            try
            {
                // The file sits in the temp directory and grows across runs, because each call
                // appends.
                var logPath = Path.Combine(Path.GetTempPath(), "devicesettings-alc-diagnostics.log");
                var lines = new List<string>();
                lines.Add($"=== {DateTime.Now} ===");

                // Type from EditorModule.Messages
                var commandType = typeof(OpenComponentFromFileCommand);
                var commandAsm = commandType.Assembly;
                lines.Add($"OpenComponentFromFileCommand assembly: {commandAsm.GetName().Name} | {commandAsm.Location}");

                // Type from FunctionalCollections
                var flType = typeof(FList<string>);
                var flAsm = flType.Assembly;
                lines.Add($"FList<string> assembly: {flAsm.GetName().Name} | {flAsm.Location}");

                // PropertyInfo.PropertyType
                var prop = commandType.GetProperty("FileNames");
                if (prop != null)
                {
                    lines.Add($"FileNames.PropertyType: {prop.PropertyType.Assembly.GetName().Name} | {prop.PropertyType.Assembly.Location}");
                    // This is false if the property's type was loaded from a different assembly
                    // copy than the one this plugin referenced, even when the names match.
                    lines.Add($"FileNames.PropertyType == typeof(FList<string>): {prop.PropertyType == flType}");
                }

                // All loaded assemblies
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    var name = asm.GetName().Name;
                    // Only assemblies whose names contain one of these substrings are listed. A
                    // null name matches nothing because of the == true checks.
                    if (name?.Contains("Functional") == true || name?.Contains("EditorModule") == true || name?.Contains("AgentModel") == true || name?.Contains("DeviceSettings") == true || name?.Contains("UniformResourceName") == true)
                    {
                        lines.Add($"loaded: {name} | {asm.GetName().Version} | {asm.Location}");
                    }
                }

                // The trailing blank line separates one run's block from the next.
                File.AppendAllText(logPath, string.Join(Environment.NewLine, lines) + Environment.NewLine + Environment.NewLine);
            }
            catch
            {
                // Best-effort diagnostics only
            }
        }
    }
}
