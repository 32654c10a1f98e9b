// Stand-in for the data-server library's AUTOSAR 3 domain (GenTool_CsDataServerDomAsr): the base
// model classes, references, and the domain that saves the model as ARXML.
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerBase.Impl;

namespace GenTool_CsDataServerDomAsr
{
    /// <summary>Thrown when a short name is set that a sibling under the same owner already has.</summary>
    public class DuplicateShortNameException : Exception
    {
        public DuplicateShortNameException(string message)
            : base(message)
        {
        }
    }

    /// <summary>The schema a file is written in.</summary>
    public enum AsrVersion
    {
        /// <summary>AUTOSAR 3.2.1 (http://autosar.org/3.2.1).</summary>
        R16_AR,
    }
}

namespace GenTool_CsDataServerDomAsr.Iface
{
    /// <summary>An object that can own another.</summary>
    public interface IEvalIdentifiable : IARObject
    {
    }

    public interface IARObject
    {
        IEvalIdentifiable Parent { get; }
    }

    /// <summary>A reference: its path follows from the target.</summary>
    public interface IARRef
    {
        string Value { get; }

        IARObject Target { get; }
    }

    /// <summary>A reference to an element of type T.</summary>
    public interface IARRef<T> : IARRef
    {
        T Object { get; set; }
    }

    public interface IIdentifiable : IARObject
    {
        string ShortName { get; set; }

        bool DescSpecified { get; set; }

        IMlData2 Desc { get; }

        string AsrPath { get; }
    }

    public interface IMlData2 : IARObject
    {
        DsList<IL2> L2List { get; }

        IL2 AddNewL2();
    }

    public interface IL2 : IARObject
    {
        LEnum L { get; set; }

        bool LSpecified { get; set; }

        string Value { get; set; }
    }

    public enum LEnum
    {
        EN,
        DE,
        FR,
        ES,
    }

    public interface IARElement : IIdentifiable
    {
    }

    public interface IPackageableElement : IARElement
    {
    }

    public interface IFibexElement : IPackageableElement
    {
    }

    public partial interface IARPackage : IIdentifiable
    {
        DsList<IARPackage> SubPackageList { get; }

        DsList<IARElement> ElementList { get; }

        IARPackage AddNewSubPackage();

        void RemoveElement(IARObject element);
    }

    public interface IAUTOSAR : IARObject
    {
        DsList<IARPackage> TopLevelPackageList { get; }

        IARPackage AddNewTopLevelPackage();
    }

    /// <summary>A file the domain is saved to.</summary>
    public interface IAsrFileReference
    {
        string Path { get; }

        AsrVersion AsrVersion { get; set; }
    }

    /// <summary>The AUTOSAR 3 domain.</summary>
    public interface IDomain : GenTool_CsDataServerBase.IDomain
    {
        IARObject Model { get; }

        IAsrFileReference DefaultFile { get; set; }

        IAsrFileReference New(string path);

        void Save();
    }
}

namespace GenTool_CsDataServerDomAsr.Model
{
    using GenTool_CsDataServerDomAsr.Iface;

    public abstract class VARObject : IEvalIdentifiable
    {
        public IEvalIdentifiable Parent { get; set; }

        /// <summary>Hangs a new item under this owner in a list and returns it.</summary>
        protected TNew Add<TItem, TNew>(DsList<TItem> list, TNew item)
            where TNew : TItem
        {
            if (item is VARObject child)
            {
                child.Parent = this;
            }

            list.Add(item);
            return item;
        }

        /// <summary>Makes a new child of this owner.</summary>
        protected T New<T>()
            where T : VARObject, new()
        {
            return new T { Parent = this };
        }

        /// <summary>The child held while a member is specified: the current one or a new one.</summary>
        protected T Make<T>(bool specified, object current)
            where T : VARObject, new()
        {
            return specified ? (current as T ?? New<T>()) : null;
        }
    }

    /// <summary>A reference of the AUTOSAR 3 model.</summary>
    public class VARRef<T> : IARRef<T>
        where T : class
    {
        public T Object { get; set; }

        public IARObject Target
        {
            get { return Object as IARObject; }
        }

        public string Value
        {
            get { return (Object as IIdentifiable)?.AsrPath; }
        }
    }

    public abstract class VIdentifiable : VARObject, IIdentifiable
    {
        private string m_shortName;

        public string ShortName
        {
            get
            {
                return m_shortName;
            }

            set
            {
                if (Parent != null && XmlNames.Children(Parent, typeof(IARRef)).Any(child => child != this && child is IIdentifiable sibling && sibling.ShortName == value))
                {
                    throw new DuplicateShortNameException(string.Format("{0} contains already a child named {1}", ((Parent as IIdentifiable)?.AsrPath) ?? "/", value));
                }

                m_shortName = value;
            }
        }

        public bool DescSpecified
        {
            get { return Desc != null; }
            set { Desc = Make<VMlData2>(value, Desc); }
        }

        public IMlData2 Desc { get; private set; }

        public string AsrPath
        {
            get
            {
                var path = new StringBuilder();
                for (IARObject item = this; item != null; item = item.Parent)
                {
                    if (item is IIdentifiable identifiable)
                    {
                        path.Insert(0, "/" + identifiable.ShortName);
                    }
                }

                return path.ToString();
            }
        }
    }

    public class VMlData2 : VARObject, IMlData2
    {
        [XmlElement("L-2")]
        public DsList<IL2> L2List { get; } = new DsList<IL2>();

        public IL2 AddNewL2() => Add(L2List, new VL2());
    }

    public class VL2 : VARObject, IL2
    {
        [XmlAttribute("L")]
        public LEnum L { get; set; }

        public bool LSpecified { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    public abstract class VARElement : VIdentifiable, IARElement
    {
    }

    public abstract class VPackageableElement : VARElement, IPackageableElement
    {
    }

    public abstract class VFibexElement : VPackageableElement, IFibexElement
    {
    }

    public partial class VARPackage : VIdentifiable, IARPackage
    {
        public DsList<IARElement> ElementList { get; } = new DsList<IARElement>();

        public DsList<IARPackage> SubPackageList { get; } = new DsList<IARPackage>();

        public IARPackage AddNewSubPackage() => Add(SubPackageList, new VARPackage());

        public void RemoveElement(IARObject element)
        {
            ElementList.Remove(element as IARElement);
        }
    }

    public class VAUTOSAR : VARObject, IAUTOSAR
    {
        public DsList<IARPackage> TopLevelPackageList { get; } = new DsList<IARPackage>();

        public IARPackage AddNewTopLevelPackage() => Add(TopLevelPackageList, new VARPackage());
    }

    /// <summary>A file the domain is saved to.</summary>
    internal sealed class VAsrFileReference : IAsrFileReference
    {
        public string Path { get; set; }

        public AsrVersion AsrVersion { get; set; }
    }

    /// <summary>The AUTOSAR 3 domain: holds the model and saves it as ARXML.</summary>
    public sealed class VDomain : Domain, IDomain
    {
        public IARObject Model { get; } = new VAUTOSAR();

        public IAsrFileReference DefaultFile { get; set; }

        public IAsrFileReference New(string path)
        {
            return new VAsrFileReference { Path = path };
        }

        public void Save()
        {
            if (DefaultFile == null)
            {
                throw new DataServerException("The domain has no file to save to");
            }

            ArxmlWriter.Write((VAUTOSAR)Model, DefaultFile);
        }
    }
}
