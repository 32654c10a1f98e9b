// Stand-in for the data-server library's base namespace (GenTool_CsDataServerBase): the data
// server, projects and domain creators, the project's message event and the collection class the
// two AUTOSAR domains share; and a stand-in for the file helper library's TempFile. Written from
// the converter's calls alone.
using System;
using System.Collections;
using System.Collections.Generic;

namespace GenTool_CsDataServerBase
{
    /// <summary>The kind of a message a domain raises.</summary>
    public enum MessageType
    {
        Info,
        Warning,
        Error,
    }

    /// <summary>A message a domain raises while it works.</summary>
    public interface IMessage
    {
        MessageType Type { get; }

        string Message { get; }
    }

    /// <summary>Handles a message raised in a project.</summary>
    public delegate void MessageEventHandler(object sender, IMessage msg);

    /// <summary>A domain: the project or one of its models.</summary>
    public interface IDomain
    {
        IDomain Parent { get; }
    }

    /// <summary>Creates a domain under a parent domain.</summary>
    public interface IDomainCreator
    {
        IDomain Parent { get; set; }

        IDomain Create();
    }

    /// <summary>The file a project is kept in.</summary>
    public interface IProjectData
    {
        string FilePath { get; set; }
    }

    /// <summary>Makes creators for the domains of one type.</summary>
    public interface IDomainManager
    {
        string ManagerType { get; }

        IDomainCreator CreateDomainCreator();
    }

    /// <summary>The domain managers a data server knows.</summary>
    public interface IDomainManagers
    {
        IDomainManager FindByManagerType(string managerType);
    }

    /// <summary>The manager of a data server.</summary>
    public interface IDataServerManager
    {
        IDomainManagers Managers { get; }
    }

    /// <summary>A project: the root domain, whose message event carries what its domains report.</summary>
    public interface IProject : IDomain
    {
        IDataServerManager Manager { get; }

        event MessageEventHandler MessageEvent;
    }

    /// <summary>The data server.</summary>
    public interface IDataServer
    {
        IDomainCreator CreateDomainCreator();
    }

    /// <summary>A collection of model objects.</summary>
    public interface IDsCollection : IEnumerable
    {
        int Count { get; }
    }

    /// <summary>A list of model objects or references.</summary>
    public class DsList<T> : List<T>, IDsCollection
    {
    }
}

namespace GenTool_CsDataServerBase.Impl
{
    /// <summary>Thrown when a domain cannot do what it was asked.</summary>
    public class DataServerException : Exception
    {
        public DataServerException(string message, Exception inner = null)
            : base(message, inner)
        {
        }
    }

    /// <summary>A message raised in a project.</summary>
    internal sealed class DsMessage : IMessage
    {
        public MessageType Type { get; set; }

        public string Message { get; set; }
    }

    /// <summary>Base of every domain: knows its parent and raises messages to its project.</summary>
    public abstract class Domain : IDomain
    {
        public IDomain Parent { get; set; }

        /// <summary>Raises a message to the project this domain belongs to.</summary>
        protected internal void Raise(MessageType type, string text)
        {
            IDomain domain = this;
            while (domain != null && !(domain is Project))
            {
                domain = domain.Parent;
            }

            (domain as Project)?.OnMessage(this, new DsMessage { Type = type, Message = text });
        }
    }

    /// <summary>A project: the root domain.</summary>
    public sealed class Project : Domain, IProject
    {
        public IDataServerManager Manager { get; set; }

        public string FilePath { get; set; }

        public event MessageEventHandler MessageEvent;

        internal void OnMessage(object sender, IMessage msg)
        {
            MessageEvent?.Invoke(sender, msg);
        }
    }

    /// <summary>Creates a domain through a factory and hangs it under its parent.</summary>
    internal sealed class DomainCreator : IDomainCreator, IProjectData
    {
        private readonly Func<DomainCreator, Domain> m_factory;

        public DomainCreator(Func<DomainCreator, Domain> factory)
        {
            m_factory = factory;
        }

        public IDomain Parent { get; set; }

        public string FilePath { get; set; }

        public IDomain Create()
        {
            Domain domain = m_factory(this);
            domain.Parent = Parent;
            return domain;
        }
    }

    /// <summary>A domain manager found by its type name.</summary>
    internal sealed class DomainManager : IDomainManager
    {
        public string ManagerType { get; set; }

        public Func<Domain> Factory { get; set; }

        public IDomainCreator CreateDomainCreator()
        {
            return new DomainCreator(creator => Factory());
        }
    }

    /// <summary>The data server: creates projects and knows the two AUTOSAR domain managers.</summary>
    public sealed class DataServerManager : IDataServerManager, IDomainManagers, IDataServer
    {
        private readonly List<DomainManager> m_managers = new List<DomainManager>
        {
            new DomainManager { ManagerType = "GenTool_CsDataServerDomAsr4", Factory = () => new GenTool_CsDataServerDomAsr4.Model.VDomain() },
            new DomainManager { ManagerType = "GenTool_CsDataServerDomAsr", Factory = () => new GenTool_CsDataServerDomAsr.Model.VDomain() },
        };

        public IDataServer DataServer
        {
            get { return this; }
        }

        public IDomainManagers Managers
        {
            get { return this; }
        }

        public IDomainManager FindByManagerType(string managerType)
        {
            return m_managers.Find(manager => manager.ManagerType == managerType);
        }

        public IDomainCreator CreateDomainCreator()
        {
            return new DomainCreator(creator => new Project { Manager = this, FilePath = creator.FilePath });
        }
    }
}

namespace Vector.VelroNo.Dev.Helper.FileHelper
{
    /// <summary>Stand-in for the file helper library: a new temporary file.</summary>
    public sealed class TempFile
    {
        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
    }
}
