/*
 * Exercises CompositionRoot and the parts it wires, using xUnit with Avalonia's headless platform
 * set up by BuildAvaloniaApp, which the assembly attribute names. Start builds a root from four
 * HostAgent instances, one per host argument, and the Avalonia tests check what it hands out:
 * message consumers, document factories, the view locator, the styles it appends to
 * Application.Current, and a block it appends to a diagnostics log in the temp folder. The style
 * and log tests compare against counts taken just before Start, so what earlier calls left behind
 * does not change their outcome. The last test resolves every InjectModule binding through a
 * Ninject kernel with no Avalonia setup.
 */
using System;
using System.IO;
using System.Linq;
using AgentModel;
using AgentModel.Contract;
using Avalonia;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Markup.Xaml.Styling;
using DeviceSettings.Application.Messages.Serializer;
using DeviceSettings.Infrastructure.Adapters;
using DeviceSettings.Infrastructure.Adapters.Presenters;
using DeviceSettings.Infrastructure.Details.Views;
using EditorModule.MessageSystem;
using LanguageServerGateway.Contract;
using Ninject;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(DeviceSettings.Tests.CompositionRootTests))]

namespace DeviceSettings.Tests
{
    public sealed class CompositionRootTests
    {
        /// <summary>
        /// Avalonia.Headless.XUnit calls this static builder on the class named by
        /// AvaloniaTestApplication to set up the headless application that every AvaloniaFact test
        /// runs in.
        /// </summary>
        public static AppBuilder BuildAvaloniaApp()
        {
            return AppBuilder.Configure<Avalonia.Application>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
        }

        [AvaloniaFact]
        public void StartGivesOneAdapterOneFactoryAndAddsBothGridThemes()
        {
            var styles = Avalonia.Application.Current!.Styles;
            // Counted before Start so that Skip(before) below sees only the styles this Start
            // adds. Exactly two entries must match in order, DataGrid first and then TreeDataGrid,
            // and any added style that is not a StyleInclude makes the cast throw.
            var before = styles.Count;
            var root = Start();

            // Assert.Single fails on an empty or longer sequence and throws on null, so exactly
            // one consumer and one factory are required.
            Assert.IsType<MessageAdapter>(Assert.Single(root.GetMessageConsumersV2()!));
            Assert.IsType<DeviceDocumentFactory>(Assert.Single(root.GetDocumentFactoryV2()!));
            Assert.Equal(
                ["avares://Avalonia.Controls.DataGrid/Themes/Fluent.xaml", "avares://Avalonia.Controls.TreeDataGrid/Themes/Fluent.axaml"],
                styles.Skip(before).Select(s => ((StyleInclude)s).Source?.ToString()));
        }

        [AvaloniaFact]
        public void StartAppendsADiagnosticsBlockThatFindsOneFListType()
        {
            // The log file keeps growing across runs. With, say, 3 blocks before, Start must leave
            // 4, and the newest must hold the FList check line. A missing file counts as 0 blocks.
            var count = ReadLogBlocks().Length;
            Start();

            var blocks = ReadLogBlocks();
            Assert.Equal(count + 1, blocks.Length);
            Assert.Contains("FileNames.PropertyType == typeof(FList<string>): True", blocks[^1]);
        }

        [AvaloniaFact]
        public void ViewLocatorBuildsADeviceViewForADevicePresenterAndNothingElse()
        {
            var locator = Start().ViewLocator;

            // Match and Build agree: DevicePresenter maps to a DeviceView and a plain object to
            // nothing, while null returns null before any type lookup.
            Assert.True(locator.Match(new DevicePresenter()));
            Assert.IsType<DeviceView>(locator.Build(new DevicePresenter()));
            Assert.False(locator.Match(new object()));
            Assert.Null(locator.Build(new object()));
            Assert.Null(locator.Build(null));
        }

        [AvaloniaFact]
        public void ViewLocatorMapsEachTypeOnceAndBuildsANewViewEachTime()
        {
            // The mapping ignores its argument and counts its calls, so here every type maps to
            // DeviceView.
            var calls = 0;
            var locator = new CachedViewLocator(name =>
            {
                calls++;
                return typeof(DeviceView).FullName;
            });

            // Match and both Builds all ask about DevicePresenter, yet the mapping runs once
            // because FindViewType caches the view type per data type. Build still creates a new
            // control with Activator.CreateInstance on each call, hence NotSame.
            Assert.True(locator.Match(new DevicePresenter()));
            Assert.NotSame(locator.Build(new DevicePresenter()), locator.Build(new DevicePresenter()));
            Assert.Equal(1, calls);
        }

        [Fact]
        public void EveryBindingResolvesAndSharedBindingsGiveOneInstance()
        {
            // Runs without Avalonia. The exception and log agents are supplied as constants from
            // outside the module, and then each binding's service must resolve to an instance of
            // that service.
            var module = new InjectModule();
            var kernel = new StandardKernel(module);
            kernel.Bind<IAgent<Exception>>().ToConstant(new HostAgent());
            kernel.Bind<IAgent<LogMessage>>().ToConstant(new HostAgent());

            foreach (var binding in module.Bindings)
            {
                Assert.IsAssignableFrom(binding.Service, kernel.Get(binding.Service));
            }

            // One instance must answer for both serializer interfaces.
            Assert.Same(kernel.Get<IReplyAgent<ISerializerMessage>>(), kernel.Get<IAgent<ISerializerMessage>>());
            var key = typeof(InjectAgentAttribute).FullName;
            // Selects only bindings whose metadata carries the InjectAgentAttribute full name as a
            // key with the value Domain. Has is checked first, so Get is never asked for a key the
            // binding lacks.
            Func<Ninject.Planning.Bindings.IBindingMetadata, bool> domain = m => m.Has(key) && m.Get<InjectingAgentType>(key) == InjectingAgentType.Domain;
            // The Domain-tagged manager must be the same object whether it is resolved as its
            // class, as IAgent or as IReplyAgent.
            var manager = kernel.Get<DeviceEditorPresenterManager>(domain);
            Assert.Same(manager, kernel.Get<IAgent>(domain));
            Assert.Same(manager, kernel.Get<IReplyAgent>(domain));
        }

        /// <summary>
        /// Each argument gets its own HostAgent, which fits all four host parameter types.
        /// </summary>
        private static CompositionRoot Start()
        {
            return new CompositionRoot(new HostAgent(), new HostAgent(), new HostAgent(), new HostAgent());
        }

        private static string[] ReadLogBlocks()
        {
            // Blocks are separated by a blank line. Text a, two newlines, b, two newlines splits
            // into the two blocks a and b because empty pieces are dropped, and a missing file
            // gives an empty array.
            var path = Path.Combine(Path.GetTempPath(), "devicesettings-alc-diagnostics.log");
            var log = File.Exists(path) ? File.ReadAllText(path) : "";
            return log.Split(Environment.NewLine + Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// One type implementing all four host-side interfaces, so the same class serves every
        /// constructor argument and both constant bindings.
        /// </summary>
        private sealed class HostAgent : IAgent<Exception>, IAgent<LogMessage>, IEventHandler, ILanguageServerGateway
        {
        }
    }
}
