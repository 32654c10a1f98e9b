// Stand-in for the data-server library's AUTOSAR 4 domain (GenTool_CsDataServerDomAsr4): the
// integer value class the two domains share, the base model classes, references, the visitor
// and the domain that loads an ARXML file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using GenTool_CsDataServerBase;

namespace GenTool_CsDataServerDomAsr4.Iface
{
    /// <summary>
    /// An integer value of the models; never null as a member, and written only when it was set.
    /// </summary>
    public class AsrInt
    {
        private static readonly Regex s_integer = new Regex("^([+-]?)(?:0[xX]([0-9a-fA-F]+)|0[bB]([01]+)|0([0-7]+)|(0|[1-9][0-9]*))$");

        /// <summary>The radix of each form of the pattern, from its second group on.</summary>
        private static readonly int[] s_radixes = { 16, 2, 8, 10 };

        private long m_value;

        /// <summary>Gets whether the value was set as a signed value.</summary>
        public bool Signed { get; private set; }

        /// <summary>Gets whether a value was set.</summary>
        public bool IsSet { get; private set; }

        public long SignedValue
        {
            get { return m_value; }
            set { m_value = value; Signed = true; IsSet = true; }
        }

        public ulong UnsignedValue
        {
            get { return unchecked((ulong)m_value); }
            set { m_value = unchecked((long)value); Signed = false; IsSet = true; }
        }

        /// <summary>
        /// Sets the value from its ARXML text, with an optional sign: decimal, hex (0x), binary (0b) or
        /// octal (a leading 0). A leading minus makes it signed.
        /// </summary>
        public static bool TryParse(string text, AsrInt target)
        {
            Match match = s_integer.Match(text.Trim());
            if (!match.Success)
            {
                return false;
            }

            int form = Enumerable.Range(0, s_radixes.Length).First(i => match.Groups[i + 2].Success);
            ulong value;
            try
            {
                value = Convert.ToUInt64(match.Groups[form + 2].Value, s_radixes[form]);
            }
            catch (OverflowException)
            {
                return false;
            }

            if (match.Groups[1].Value != "-")
            {
                target.UnsignedValue = value;
            }
            else if (value <= (ulong)long.MaxValue + 1)
            {
                target.SignedValue = unchecked(-(long)value);
            }
            else
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            return Signed ? SignedValue.ToString(System.Globalization.CultureInfo.InvariantCulture) : UnsignedValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>An object that can be the parent of another.</summary>
    public interface IEvalReferrable : IARObject
    {
    }

    public interface IARObject
    {
        IEvalReferrable Parent { get; }

        void Accept(IARObjectVisitor visitor);
    }

    /// <summary>A reference: the path text and the element found at that path, or null.</summary>
    public interface IARRef
    {
        string Value { get; }

        IARObject Object { get; }
    }

    /// <summary>A reference to an element of type T.</summary>
    public interface IARRef<T> : IARRef
    {
        new T Object { get; }
    }

    /// <summary>A list of references.</summary>
    public interface IARRefList : IDsCollection
    {
        IARRef this[int index] { get; }
    }

    /// <summary>A list of references to elements of one type.</summary>
    public class ARRefList<T> : DsList<T>, IARRefList
        where T : IARRef
    {
        IARRef IARRefList.this[int index]
        {
            get { return this[index]; }
        }
    }

    public interface IIdentifiable : IARObject
    {
        string ShortName { get; }

        bool DescSpecified { get; }

        IMultiLanguageOverviewParagraph Desc { get; }

        string AsrPath { get; }
    }

    public interface IMultiLanguageOverviewParagraph : IARObject
    {
        DsList<ILOverviewParagraph> L2List { get; }
    }

    public interface ILOverviewParagraph : IARObject
    {
        LEnum L { get; }

        string Value { get; }
    }

    public enum LEnum
    {
        EN,
        DE,
        FR,
        ES,
        FOR_ALL,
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

    public interface IARPackage : IIdentifiable
    {
        DsList<IARPackage> ArPackageList { get; }

        DsList<IPackageableElement> ElementList { get; }
    }

    public interface IAUTOSAR : IARObject
    {
        DsList<IARPackage> ArPackageList { get; }
    }

    /// <summary>The AUTOSAR 4 domain.</summary>
    public interface IDomain : GenTool_CsDataServerBase.IDomain
    {
        IARObject Model { get; }

        void Load(string path, bool resolveReferences);
    }

    /// <summary>Visits the AUTOSAR 4 model: one method per class.</summary>
    public partial interface IARObjectVisitor
    {
        void VisitAUTOSAR(IAUTOSAR obj);

        void VisitARPackage(IARPackage obj);

        void VisitMultiLanguageOverviewParagraph(IMultiLanguageOverviewParagraph obj);

        void VisitLOverviewParagraph(ILOverviewParagraph obj);
    }
}

namespace GenTool_CsDataServerDomAsr4.Model
{
    using GenTool_CsDataServerDomAsr4.Iface;

    /// <summary>Visits nothing: the base of the converter's visitors.</summary>
    public partial class VARObjectVisitor : IARObjectVisitor
    {
        public virtual void VisitAUTOSAR(IAUTOSAR obj)
        {
        }

        public virtual void VisitARPackage(IARPackage obj)
        {
        }

        public virtual void VisitMultiLanguageOverviewParagraph(IMultiLanguageOverviewParagraph obj)
        {
        }

        public virtual void VisitLOverviewParagraph(ILOverviewParagraph obj)
        {
        }
    }

    public abstract class VARObject : IEvalReferrable
    {
        public IEvalReferrable Parent { get; set; }

        public abstract void Accept(IARObjectVisitor visitor);
    }

    /// <summary>A reference of the AUTOSAR 4 model.</summary>
    public abstract class VARRef : IARRef
    {
        public string Value { get; set; }

        public abstract IARObject Target { get; set; }

        IARObject IARRef.Object
        {
            get { return Target; }
        }
    }

    public class VARRef<T> : VARRef, IARRef<T>
        where T : class, IARObject
    {
        public T Object { get; set; }

        public override IARObject Target
        {
            get { return Object; }
            set { Object = value as T; }
        }
    }

    public abstract class VIdentifiable : VARObject, IIdentifiable
    {
        public string ShortName { get; set; }

        public bool DescSpecified { get; set; }

        public IMultiLanguageOverviewParagraph Desc { get; set; }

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

    public class VMultiLanguageOverviewParagraph : VARObject, IMultiLanguageOverviewParagraph
    {
        [XmlElement("L-2")]
        public DsList<ILOverviewParagraph> L2List { get; } = new DsList<ILOverviewParagraph>();

        public override void Accept(IARObjectVisitor visitor)
        {
            visitor.VisitMultiLanguageOverviewParagraph(this);
        }
    }

    public class VLOverviewParagraph : VARObject, ILOverviewParagraph
    {
        [XmlAttribute("L")]
        public LEnum L { get; set; }

        [XmlText]
        public string Value { get; set; }

        public override void Accept(IARObjectVisitor visitor)
        {
            visitor.VisitLOverviewParagraph(this);
        }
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

    public class VARPackage : VIdentifiable, IARPackage
    {
        public DsList<IARPackage> ArPackageList { get; } = new DsList<IARPackage>();

        public DsList<IPackageableElement> ElementList { get; } = new DsList<IPackageableElement>();

        public override void Accept(IARObjectVisitor visitor)
        {
            visitor.VisitARPackage(this);
        }
    }

    public class VAUTOSAR : VARObject, IAUTOSAR
    {
        public DsList<IARPackage> ArPackageList { get; } = new DsList<IARPackage>();

        public override void Accept(IARObjectVisitor visitor)
        {
            visitor.VisitAUTOSAR(this);
        }
    }

    /// <summary>The AUTOSAR 4 domain: loads an ARXML file into the model.</summary>
    public sealed class VDomain : GenTool_CsDataServerBase.Impl.Domain, IDomain
    {
        /// <summary>The loaded model; an empty root until a file is loaded.</summary>
        public IARObject Model { get; private set; } = new VAUTOSAR();

        public void Load(string path, bool resolveReferences)
        {
            Model = new ArxmlReader(this).Read(path);
        }
    }
}
