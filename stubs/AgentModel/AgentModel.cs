// Stand-in for the editor's AgentModel library, which no registry serves: only the types the plug-in names.
using System;
using AgentModel.Contract;

namespace AgentModel.Contract
{
    public interface IAgent
    {
    }

    public interface IAgent<T>
    {
    }

    public interface IReplyAgent
    {
    }

    public interface IReplyAgent<T>
    {
    }

    public interface IRepositoryAgent<T>
    {
    }

    public interface IDomainHandlers
    {
    }

    public interface IEventStore
    {
    }

    public sealed class LogMessage
    {
    }
}

namespace AgentModel
{
    public sealed class InjectAgentAttribute : Attribute
    {
    }

    public enum InjectingAgentType
    {
        Domain
    }
}

namespace AgentModel.Implementations
{
    public static class Agents
    {
        public static IDomainHandlers StartDomainHandlers(IAgent<Exception> errorHandler, IAgent<LogMessage> logAgent)
        {
            return new DomainHandlers();
        }

        public static IEventStore StartEventStore(IAgent<Exception> errorHandler, IAgent<LogMessage> logAgent, int argument)
        {
            return new EventStore();
        }

        private sealed class DomainHandlers : IDomainHandlers
        {
        }

        private sealed class EventStore : IEventStore
        {
        }
    }
}
