/*
 * Registers every service, repository, agent and orchestrator factory of this plugin with Ninject,
 * all in singleton scope. Most bindings map an interface to one implementation. The domain
 * handlers and the event store are built by Agents factory methods, which pull the error and log
 * agents from the kernel. Those two agents are not bound here, so a kernel using this module needs
 * them bound before these bindings are first resolved. The composition root does this.
 */
using AgentModel;
using AgentModel.Contract;
using AgentModel.Implementations;
using DeviceSettings.Application;
using DeviceSettings.Application.ApplicationLayer;
using DeviceSettings.Application.ApplicationLayer.BuildDeviceSaga;
using DeviceSettings.Application.ApplicationLayer.ChangeConfigurationSaga;
using DeviceSettings.Application.ApplicationLayer.ChangeModeSaga;
using DeviceSettings.Application.ApplicationLayer.ChangeParameterPropertySaga;
using DeviceSettings.Application.ApplicationLayer.InitializeEditorSaga;
using DeviceSettings.Application.ApplicationLayer.RollbackDeviceChangesSaga;
using DeviceSettings.Application.ApplicationLayer.VerifyDeviceSaga;
using DeviceSettings.Application.Domain.Device;
using DeviceSettings.Application.Domain.Parameter;
using DeviceSettings.Application.Messages;
using DeviceSettings.Application.Messages.Serializer;
using DeviceSettings.Infrastructure.Adapters;
using DeviceSettings.Infrastructure.Details;
using DeviceSettings.DAL;
using Ninject;
using Ninject.Modules;
using System;
using DeviceSettings.Application.ApplicationLayer.EnableOnlineModeOrchestrator;
using TargetParser;

namespace DeviceSettings
{
    public sealed class InjectModule : NinjectModule
    {
        public override void Load()
        {

            // The attribute's full type name serves as the metadata key on the presenter manager
            // binding below.
            var injectAgentName = typeof(InjectAgentAttribute).FullName;

            // MessageAdapter is bound to itself so the composition root can resolve the concrete
            // class directly. Singleton scope means the host and the graph share one instance.
            Bind<MessageAdapter>().ToSelf().InSingletonScope();

            Bind<IAddNewDeviceService>().To<AddNewDeviceService>().InSingletonScope();

            Bind<IOpenDeviceInEditorService>().To<OpenDeviceInEditorService>().InSingletonScope();

            // The delegate runs once, on first resolution, and the resulting domain handlers are
            // reused afterwards.
            Bind<IDomainHandlers>().ToMethod(c => Agents.StartDomainHandlers(c.Kernel.Get<IAgent<Exception>>(), c.Kernel.Get<IAgent<LogMessage>>())).InSingletonScope();
            Bind<IRepositoryAgent<Device>>().To<DeviceRepository>().InSingletonScope();
            // Both interfaces resolve to the same Serializer instance, because one singleton
            // binding covers them.
            Bind<IReplyAgent<ISerializerMessage>, IAgent<ISerializerMessage>>().To<Serializer>().InSingletonScope();
            // One singleton serves as IAgent, as IReplyAgent and as the concrete class. It is
            // tagged Domain under the attribute-name metadata key so that consumers filtering on
            // that metadata can find it.
            Bind<IAgent, IReplyAgent, DeviceEditorPresenterManager>().To<DeviceEditorPresenterManager>().InSingletonScope().WithMetadata(injectAgentName, InjectingAgentType.Domain);
            
            Bind<DeviceDocumentFactory>().ToSelf().InSingletonScope();

            Bind<IRepositoryAgent<BaseParameter>>().To<ParameterRepository>().InSingletonScope();

            Bind<ITargetParser>().To<Parser>().InSingletonScope();

            Bind<IResetAllService>().To<ResetAllService>().InSingletonScope();

            // As with the domain handlers, the event store is started once, with the kernel's
            // error and log agents.
            Bind<IEventStore>().ToMethod(c => Agents.StartEventStore(c.Kernel.Get<IAgent<Exception>>(), c.Kernel.Get<IAgent<LogMessage>>(), 1)).InSingletonScope();

            Bind<IFileSystemService>().To<FileSystemService>().InSingletonScope();

            Bind<IBuildDeviceOrchestratorFactory>().To<BuildDeviceOrchestratorFactory>().InSingletonScope();

            Bind<IOpenDeviceFromFileService>().To<OpenDeviceFromFileService>().InSingletonScope();

            Bind<ISaveDeviceService>().To<SaveDeviceService>().InSingletonScope();

            Bind<IRollbackDeviceChangesOrchestratorFactory>().To<RollbackDeviceChangesOrchestratorFactory>().InSingletonScope();

            Bind<IInitializeEditorOrchestratorFactory>().To<InitializeEditorOrchestratorFactory>().InSingletonScope();

            Bind<IChangeParameterPropertyOrchestratorFactory>().To<ChangeParameterPropertyOrchestratorFactory>().InSingletonScope();

            Bind<IChangeParameterExpandingService>().To<ChangeParameterExpandingService>().InSingletonScope();

            // This adapter's messages go through a gateway that the composition root binds as a
            // constant.
            Bind<IAgent<ILanguageServerGatewayAdapterMessage>>().To<LanguageServerGatewayAdapter>().InSingletonScope();

            Bind<IChangeConfigurationOrchestratorFactory>().To<ChangeConfigurationOrchestratorFactory>().InSingletonScope();

            Bind<IChangeModeOrchestratorFactory>().To<ChangeModeOrchestratorFactory>().InSingletonScope();

            Bind<IVerifyDeviceOrchestratorFactory>().To<VerifyDeviceOrchestratorFactory>().InSingletonScope();

            Bind<IEnableOnlineModeOrchestratorFactory>().To<EnableOnlineModeOrchestratorFactory>().InSingletonScope();
        }
    }
}
