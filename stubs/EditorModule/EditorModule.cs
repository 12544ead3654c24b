// Stand-in for the editor's EditorModule library, which no registry serves: only the types and members the plug-in names.
using System.Collections.Generic;
using Avalonia.Controls.Templates;
using EditorModule.MessageSystem;
using FunctionalCollections;

namespace EditorModule.MessageSystem
{
    public interface IMessageConsumer
    {
    }

    public interface IEventHandler
    {
    }
}

namespace EditorModule.Messages
{
    public interface IDocumentFactoryV2
    {
    }

    /// <summary>The class a plug-in derives from; the editor constructs it and asks for these three.</summary>
    public abstract class PluginCompositionRoot
    {
        public abstract IEnumerable<IMessageConsumer>? GetMessageConsumersV2();

        public abstract IEnumerable<IDocumentFactoryV2>? GetDocumentFactoryV2();

        public abstract IDataTemplate ViewLocator { get; }
    }
}

namespace EditorModule.Messages.Commands
{
    public sealed class OpenComponentFromFileCommand
    {
        public FList<string>? FileNames { get; set; }
    }
}
