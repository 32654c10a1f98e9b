// Stand-in for the data-server library's AUTOSAR 4 domain: signals, signal groups, data constraints,
// tolerances and time ranges, admin data / special data and the data types the converter reads.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;

namespace GenTool_CsDataServerDomAsr4.Iface
{
    public interface IISignal : IFibexElement
    {
        AsrInt Length { get; }

        bool LengthSpecified { get; }

        ISwDataDefProps NetworkRepresentationProps { get; }

        bool NetworkRepresentationPropsSpecified { get; }

        ISystemSignal_Ref SystemSignal { get; }

        bool SystemSignalSpecified { get; }
    }

    public interface IISignal_Ref : IARRef<IISignal>
    {
    }

    public interface IISignalGroup : IFibexElement
    {
        ARRefList<IISignal_Ref> ISignalList { get; }

        ISystemSignalGroup_Ref SystemSignalGroup { get; }

        bool SystemSignalGroupSpecified { get; }
    }

    public interface IISignalGroup_Ref : IARRef<IISignalGroup>
    {
    }

    public interface ISystemSignal : IPackageableElement
    {
        IAdminData AdminData { get; }

        bool AdminDataSpecified { get; }
    }

    public interface ISystemSignal_Ref : IARRef<ISystemSignal>
    {
    }

    public interface ISystemSignalGroup : IPackageableElement
    {
        ARRefList<ISystemSignal_Ref> SystemSignalList { get; }
    }

    public interface ISystemSignalGroup_Ref : IARRef<ISystemSignalGroup>
    {
    }

    public interface IAdminData : IARObject
    {
        DsList<ISdg> SdgList { get; }
    }

    public interface ISdg : IARObject
    {
        string Gid { get; }

        bool GidSpecified { get; }

        /// <summary>The SD entries of the group (in ARXML they stand directly under SDG).</summary>
        ISdgContents SdgContentsType { get; }

        bool SdgContentsTypeSpecified { get; }
    }

    public interface ISdgContents : IARObject
    {
        DsList<ISd> SdList { get; }
    }

    public interface ISd : IARObject
    {
        string Gid { get; }

        bool GidSpecified { get; }

        string Value { get; }
    }

    public interface IDataConstr : IPackageableElement
    {
        DsList<IDataConstrRule> DataConstrRuleList { get; }
    }

    public interface IDataConstr_Ref : IARRef<IDataConstr>
    {
    }

    public interface IDataConstrRule : IARObject
    {
        IPhysConstrs PhysConstrs { get; }

        bool PhysConstrsSpecified { get; }
    }

    public interface IPhysConstrs : IARObject
    {
        ILimit LowerLimit { get; }

        bool LowerLimitSpecified { get; }

        ILimit UpperLimit { get; }

        bool UpperLimitSpecified { get; }
    }

    public interface ILimit : IARObject
    {
        IntervalTypeEnum IntervalType { get; }

        bool IntervalTypeSpecified { get; }

        string Value { get; }
    }

    public enum IntervalTypeEnum
    {
        CLOSED,
        OPEN,
        INFINITE,
    }

    public interface ITimeRangeType : IARObject
    {
        double Value { get; }

        bool ValueSpecified { get; }

        ITimeRangeTypeTolerance Tolerance { get; }

        bool ToleranceSpecified { get; }
    }

    public interface ITimeRangeTypeTolerance : IARObject
    {
    }

    public interface IAbsoluteTolerance : ITimeRangeTypeTolerance
    {
        double Absolute { get; }

        bool AbsoluteSpecified { get; }
    }

    public interface IRelativeTolerance : ITimeRangeTypeTolerance
    {
        AsrInt Relative { get; }

        bool RelativeSpecified { get; }
    }

    public interface ISwDataDefProps : IARObject
    {
        DsList<ISwDataDefPropsConditional> SwDataDefPropsVariantList { get; }
    }

    public interface ISwDataDefPropsConditional : IARObject
    {
        ISwBaseType_Ref BaseType { get; }

        bool BaseTypeSpecified { get; }

        ICompuMethod_Ref CompuMethod { get; }

        bool CompuMethodSpecified { get; }

        IDataConstr_Ref DataConstr { get; }

        bool DataConstrSpecified { get; }
    }

    public interface ISwBaseType : IPackageableElement
    {
        string Category { get; }

        bool CategorySpecified { get; }

        /// <summary>The direct definition (BASE-TYPE-SIZE etc. stand directly under SW-BASE-TYPE), or null when none is given.</summary>
        IBaseTypeDefinition BaseTypeDefinition { get; }
    }

    public interface ISwBaseType_Ref : IARRef<ISwBaseType>
    {
    }

    public interface IBaseTypeDefinition : IARObject
    {
    }

    public interface IBaseTypeDirectDefinition : IBaseTypeDefinition
    {
        /// <summary>An IBaseTypeAbsSize or an IBaseTypeMaxSize.</summary>
        IARObject BaseTypeSizeDefintionType { get; }

        bool BaseTypeSizeDefintionTypeSpecified { get; }

        string BaseTypeEncoding { get; }

        bool BaseTypeEncodingSpecified { get; }
    }

    public interface IBaseTypeAbsSize : IARObject
    {
        AsrInt BaseTypeSize { get; }

        bool BaseTypeSizeSpecified { get; }
    }

    public interface IBaseTypeMaxSize : IARObject
    {
        AsrInt MaxBaseTypeSize { get; }

        bool MaxBaseTypeSizeSpecified { get; }
    }

    public interface ICompuMethod : IPackageableElement
    {
        ICompu CompuInternalToPhys { get; }

        bool CompuInternalToPhysSpecified { get; }
    }

    public interface ICompuMethod_Ref : IARRef<ICompuMethod>
    {
    }

    public interface ICompu : IARObject
    {
        /// <summary>The content (in ARXML e.g. COMPU-SCALES directly under the COMPU-... element).</summary>
        IARObject CompuContent { get; }

        bool CompuContentSpecified { get; }
    }

    public interface ICompuScales : IARObject
    {
        DsList<ICompuScale> CompuScaleList { get; }
    }

    public interface ICompuScale : IARObject
    {
        ILimit LowerLimit { get; }

        bool LowerLimitSpecified { get; }

        ILimit UpperLimit { get; }

        bool UpperLimitSpecified { get; }
    }

    public interface IAutosarDataType : IPackageableElement
    {
    }

    public interface IAutosarDataType_Ref : IARRef<IAutosarDataType>
    {
    }

    public interface IApplicationDataType : IAutosarDataType
    {
    }

    public interface IApplicationDataType_Ref : IARRef<IApplicationDataType>
    {
    }

    public interface IApplicationPrimitiveDataType : IApplicationDataType
    {
        string Category { get; }

        bool CategorySpecified { get; }

        ISwDataDefProps SwDataDefProps { get; }

        bool SwDataDefPropsSpecified { get; }
    }

    public interface IApplicationArrayDataType : IApplicationDataType
    {
        IApplicationArrayElement Element { get; }

        bool ElementSpecified { get; }
    }

    public interface IApplicationRecordDataType : IApplicationDataType
    {
        DsList<IApplicationRecordElement> ElementList { get; }
    }

    public interface IDataPrototype : IIdentifiable
    {
    }

    public interface IApplicationCompositeElementDataPrototype : IDataPrototype
    {
        IApplicationDataType_Ref Type { get; }

        bool TypeSpecified { get; }
    }

    public interface IApplicationArrayElement : IApplicationCompositeElementDataPrototype
    {
    }

    public interface IApplicationArrayElement_Ref : IARRef<IApplicationArrayElement>
    {
    }

    public interface IApplicationRecordElement : IApplicationCompositeElementDataPrototype
    {
    }

    public interface IApplicationRecordElement_Ref : IARRef<IApplicationRecordElement>
    {
    }

    public partial interface IARObjectVisitor
    {
        void VisitISignal(IISignal obj);

        void VisitISignalGroup(IISignalGroup obj);

        void VisitSystemSignal(ISystemSignal obj);

        void VisitSystemSignalGroup(ISystemSignalGroup obj);

        void VisitAdminData(IAdminData obj);

        void VisitSdg(ISdg obj);

        void VisitSdgContents(ISdgContents obj);

        void VisitSd(ISd obj);

        void VisitDataConstr(IDataConstr obj);

        void VisitDataConstrRule(IDataConstrRule obj);

        void VisitPhysConstrs(IPhysConstrs obj);

        void VisitLimit(ILimit obj);

        void VisitTimeRangeType(ITimeRangeType obj);

        void VisitAbsoluteTolerance(IAbsoluteTolerance obj);

        void VisitRelativeTolerance(IRelativeTolerance obj);

        void VisitSwDataDefProps(ISwDataDefProps obj);

        void VisitSwDataDefPropsConditional(ISwDataDefPropsConditional obj);

        void VisitSwBaseType(ISwBaseType obj);

        void VisitBaseTypeDirectDefinition(IBaseTypeDirectDefinition obj);

        void VisitBaseTypeAbsSize(IBaseTypeAbsSize obj);

        void VisitBaseTypeMaxSize(IBaseTypeMaxSize obj);

        void VisitCompuMethod(ICompuMethod obj);

        void VisitCompu(ICompu obj);

        void VisitCompuScales(ICompuScales obj);

        void VisitCompuScale(ICompuScale obj);

        void VisitApplicationPrimitiveDataType(IApplicationPrimitiveDataType obj);

        void VisitApplicationArrayDataType(IApplicationArrayDataType obj);

        void VisitApplicationRecordDataType(IApplicationRecordDataType obj);

        void VisitApplicationArrayElement(IApplicationArrayElement obj);

        void VisitApplicationRecordElement(IApplicationRecordElement obj);
    }
}

namespace GenTool_CsDataServerDomAsr4.Model
{
    using GenTool_CsDataServerDomAsr4.Iface;

    public partial class VARObjectVisitor
    {
        public virtual void VisitISignal(IISignal obj) { }

        public virtual void VisitISignalGroup(IISignalGroup obj) { }

        public virtual void VisitSystemSignal(ISystemSignal obj) { }

        public virtual void VisitSystemSignalGroup(ISystemSignalGroup obj) { }

        public virtual void VisitAdminData(IAdminData obj) { }

        public virtual void VisitSdg(ISdg obj) { }

        public virtual void VisitSdgContents(ISdgContents obj) { }

        public virtual void VisitSd(ISd obj) { }

        public virtual void VisitDataConstr(IDataConstr obj) { }

        public virtual void VisitDataConstrRule(IDataConstrRule obj) { }

        public virtual void VisitPhysConstrs(IPhysConstrs obj) { }

        public virtual void VisitLimit(ILimit obj) { }

        public virtual void VisitTimeRangeType(ITimeRangeType obj) { }

        public virtual void VisitAbsoluteTolerance(IAbsoluteTolerance obj) { }

        public virtual void VisitRelativeTolerance(IRelativeTolerance obj) { }

        public virtual void VisitSwDataDefProps(ISwDataDefProps obj) { }

        public virtual void VisitSwDataDefPropsConditional(ISwDataDefPropsConditional obj) { }

        public virtual void VisitSwBaseType(ISwBaseType obj) { }

        public virtual void VisitBaseTypeDirectDefinition(IBaseTypeDirectDefinition obj) { }

        public virtual void VisitBaseTypeAbsSize(IBaseTypeAbsSize obj) { }

        public virtual void VisitBaseTypeMaxSize(IBaseTypeMaxSize obj) { }

        public virtual void VisitCompuMethod(ICompuMethod obj) { }

        public virtual void VisitCompu(ICompu obj) { }

        public virtual void VisitCompuScales(ICompuScales obj) { }

        public virtual void VisitCompuScale(ICompuScale obj) { }

        public virtual void VisitApplicationPrimitiveDataType(IApplicationPrimitiveDataType obj) { }

        public virtual void VisitApplicationArrayDataType(IApplicationArrayDataType obj) { }

        public virtual void VisitApplicationRecordDataType(IApplicationRecordDataType obj) { }

        public virtual void VisitApplicationArrayElement(IApplicationArrayElement obj) { }

        public virtual void VisitApplicationRecordElement(IApplicationRecordElement obj) { }
    }

    // ---- Signals and signal groups ----

    public class VISignal : VFibexElement, IISignal
    {
        public AsrInt Length { get; } = new AsrInt();

        public bool LengthSpecified { get; set; }

        public ISwDataDefProps NetworkRepresentationProps { get; set; }

        public bool NetworkRepresentationPropsSpecified { get; set; }

        public ISystemSignal_Ref SystemSignal { get; set; }

        public bool SystemSignalSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignal(this); }
    }

    public class VISignal_Ref : VARRef<IISignal>, IISignal_Ref
    {
    }

    public class VISignalGroup : VFibexElement, IISignalGroup
    {
        public ARRefList<IISignal_Ref> ISignalList { get; } = new ARRefList<IISignal_Ref>();

        public ISystemSignalGroup_Ref SystemSignalGroup { get; set; }

        public bool SystemSignalGroupSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalGroup(this); }
    }

    public class VISignalGroup_Ref : VARRef<IISignalGroup>, IISignalGroup_Ref
    {
    }

    public class VSystemSignal : VPackageableElement, ISystemSignal
    {
        public IAdminData AdminData { get; set; }

        public bool AdminDataSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSystemSignal(this); }
    }

    public class VSystemSignal_Ref : VARRef<ISystemSignal>, ISystemSignal_Ref
    {
    }

    public class VSystemSignalGroup : VPackageableElement, ISystemSignalGroup
    {
        public ARRefList<ISystemSignal_Ref> SystemSignalList { get; } = new ARRefList<ISystemSignal_Ref>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSystemSignalGroup(this); }
    }

    public class VSystemSignalGroup_Ref : VARRef<ISystemSignalGroup>, ISystemSignalGroup_Ref
    {
    }

    // ---- Admin data and special data ----

    public class VAdminData : VARObject, IAdminData
    {
        public DsList<ISdg> SdgList { get; } = new DsList<ISdg>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitAdminData(this); }
    }

    public class VSdg : VARObject, ISdg
    {
        private readonly VSdgContents m_contents;

        public VSdg()
        {
            m_contents = new VSdgContents { Parent = this };
        }

        [XmlAttribute("GID")]
        public string Gid { get; set; }

        public bool GidSpecified { get; set; }

        /// <summary>The SD entries, which ARXML puts directly under SDG; they are the group's contents.</summary>
        [XmlElement("SD")]
        public DsList<ISd> SdList
        {
            get { return m_contents.SdList; }
        }

        ISdgContents ISdg.SdgContentsType
        {
            get { return m_contents; }
        }

        bool ISdg.SdgContentsTypeSpecified
        {
            get { return m_contents.SdList.Count > 0; }
        }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSdg(this); }
    }

    public class VSdgContents : VARObject, ISdgContents
    {
        public DsList<ISd> SdList { get; } = new DsList<ISd>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSdgContents(this); }
    }

    public class VSd : VARObject, ISd
    {
        [XmlAttribute("GID")]
        public string Gid { get; set; }

        public bool GidSpecified { get; set; }

        [XmlText]
        public string Value { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSd(this); }
    }

    // ---- Data constraints ----

    public class VDataConstr : VPackageableElement, IDataConstr
    {
        public DsList<IDataConstrRule> DataConstrRuleList { get; } = new DsList<IDataConstrRule>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitDataConstr(this); }
    }

    public class VDataConstr_Ref : VARRef<IDataConstr>, IDataConstr_Ref
    {
    }

    public class VDataConstrRule : VARObject, IDataConstrRule
    {
        public IPhysConstrs PhysConstrs { get; set; }

        public bool PhysConstrsSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitDataConstrRule(this); }
    }

    public class VPhysConstrs : VARObject, IPhysConstrs
    {
        public ILimit LowerLimit { get; set; }

        public bool LowerLimitSpecified { get; set; }

        public ILimit UpperLimit { get; set; }

        public bool UpperLimitSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitPhysConstrs(this); }
    }

    public class VLimit : VARObject, ILimit
    {
        [XmlAttribute("INTERVAL-TYPE")]
        public IntervalTypeEnum IntervalType { get; set; }

        public bool IntervalTypeSpecified { get; set; }

        [XmlText]
        public string Value { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLimit(this); }
    }

    // ---- Time ranges and tolerances ----

    public class VTimeRangeType : VARObject, ITimeRangeType
    {
        public double Value { get; set; }

        public bool ValueSpecified { get; set; }

        public ITimeRangeTypeTolerance Tolerance { get; set; }

        public bool ToleranceSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitTimeRangeType(this); }
    }

    public abstract class VTimeRangeTypeTolerance : VARObject, ITimeRangeTypeTolerance
    {
    }

    public class VAbsoluteTolerance : VTimeRangeTypeTolerance, IAbsoluteTolerance
    {
        public double Absolute { get; set; }

        public bool AbsoluteSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitAbsoluteTolerance(this); }
    }

    public class VRelativeTolerance : VTimeRangeTypeTolerance, IRelativeTolerance
    {
        public AsrInt Relative { get; } = new AsrInt();

        public bool RelativeSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitRelativeTolerance(this); }
    }

    // ---- Data definition properties, base types and computation methods ----

    public class VSwDataDefProps : VARObject, ISwDataDefProps
    {
        public DsList<ISwDataDefPropsConditional> SwDataDefPropsVariantList { get; } = new DsList<ISwDataDefPropsConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSwDataDefProps(this); }
    }

    public class VSwDataDefPropsConditional : VARObject, ISwDataDefPropsConditional
    {
        public ISwBaseType_Ref BaseType { get; set; }

        public bool BaseTypeSpecified { get; set; }

        public ICompuMethod_Ref CompuMethod { get; set; }

        public bool CompuMethodSpecified { get; set; }

        public IDataConstr_Ref DataConstr { get; set; }

        public bool DataConstrSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSwDataDefPropsConditional(this); }
    }

    public class VSwBaseType : VPackageableElement, ISwBaseType
    {
        private readonly VBaseTypeDirectDefinition m_definition;

        public VSwBaseType()
        {
            m_definition = new VBaseTypeDirectDefinition { Parent = this };
        }

        public string Category { get; set; }

        public bool CategorySpecified { get; set; }

        // The members of the direct definition stand directly under SW-BASE-TYPE in ARXML.
        public AsrInt BaseTypeSize
        {
            get { return m_definition.AbsSize.BaseTypeSize; }
        }

        public AsrInt MaxBaseTypeSize
        {
            get { return m_definition.MaxSize.MaxBaseTypeSize; }
        }

        public string BaseTypeEncoding
        {
            get { return m_definition.BaseTypeEncoding; }
            set { m_definition.BaseTypeEncoding = value; m_definition.BaseTypeEncodingSpecified = true; }
        }

        IBaseTypeDefinition ISwBaseType.BaseTypeDefinition
        {
            get { return (m_definition.BaseTypeEncodingSpecified || m_definition.BaseTypeSizeDefintionTypeSpecified) ? m_definition : null; }
        }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSwBaseType(this); }
    }

    public class VSwBaseType_Ref : VARRef<ISwBaseType>, ISwBaseType_Ref
    {
    }

    public abstract class VBaseTypeDefinition : VARObject, IBaseTypeDefinition
    {
    }

    public class VBaseTypeDirectDefinition : VBaseTypeDefinition, IBaseTypeDirectDefinition
    {
        public VBaseTypeDirectDefinition()
        {
            AbsSize = new VBaseTypeAbsSize { Parent = this };
            MaxSize = new VBaseTypeMaxSize { Parent = this };
        }

        internal VBaseTypeAbsSize AbsSize { get; }

        internal VBaseTypeMaxSize MaxSize { get; }

        /// <summary>The size given: the absolute size (BASE-TYPE-SIZE) or else the maximum size (MAX-BASE-TYPE-SIZE).</summary>
        public IARObject BaseTypeSizeDefintionType
        {
            get { return AbsSize.BaseTypeSizeSpecified ? AbsSize : MaxSize.MaxBaseTypeSizeSpecified ? (IARObject)MaxSize : null; }
        }

        public bool BaseTypeSizeDefintionTypeSpecified
        {
            get { return BaseTypeSizeDefintionType != null; }
        }

        public string BaseTypeEncoding { get; set; }

        public bool BaseTypeEncodingSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitBaseTypeDirectDefinition(this); }
    }

    public class VBaseTypeAbsSize : VARObject, IBaseTypeAbsSize
    {
        public AsrInt BaseTypeSize { get; } = new AsrInt();

        public bool BaseTypeSizeSpecified
        {
            get { return BaseTypeSize.IsSet; }
        }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitBaseTypeAbsSize(this); }
    }

    public class VBaseTypeMaxSize : VARObject, IBaseTypeMaxSize
    {
        public AsrInt MaxBaseTypeSize { get; } = new AsrInt();

        public bool MaxBaseTypeSizeSpecified
        {
            get { return MaxBaseTypeSize.IsSet; }
        }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitBaseTypeMaxSize(this); }
    }

    public class VCompuMethod : VPackageableElement, ICompuMethod
    {
        public ICompu CompuInternalToPhys { get; set; }

        public bool CompuInternalToPhysSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCompuMethod(this); }
    }

    public class VCompuMethod_Ref : VARRef<ICompuMethod>, ICompuMethod_Ref
    {
    }

    public class VCompu : VARObject, ICompu
    {
        /// <summary>The scales, which ARXML puts directly under the COMPU-... element; they are its content.</summary>
        public ICompuScales CompuScales { get; set; }

        IARObject ICompu.CompuContent
        {
            get { return CompuScales; }
        }

        bool ICompu.CompuContentSpecified
        {
            get { return CompuScales != null; }
        }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCompu(this); }
    }

    public class VCompuScales : VARObject, ICompuScales
    {
        [XmlElement("COMPU-SCALE")]
        public DsList<ICompuScale> CompuScaleList { get; } = new DsList<ICompuScale>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCompuScales(this); }
    }

    public class VCompuScale : VARObject, ICompuScale
    {
        public ILimit LowerLimit { get; set; }

        public bool LowerLimitSpecified { get; set; }

        public ILimit UpperLimit { get; set; }

        public bool UpperLimitSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCompuScale(this); }
    }

    // ---- Data types and data prototypes ----

    public abstract class VAutosarDataType : VPackageableElement, IAutosarDataType
    {
    }

    public class VAutosarDataType_Ref : VARRef<IAutosarDataType>, IAutosarDataType_Ref
    {
    }

    public abstract class VApplicationDataType : VAutosarDataType, IApplicationDataType
    {
    }

    public class VApplicationDataType_Ref : VARRef<IApplicationDataType>, IApplicationDataType_Ref
    {
    }

    public class VApplicationPrimitiveDataType : VApplicationDataType, IApplicationPrimitiveDataType
    {
        public string Category { get; set; }

        public bool CategorySpecified { get; set; }

        public ISwDataDefProps SwDataDefProps { get; set; }

        public bool SwDataDefPropsSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitApplicationPrimitiveDataType(this); }
    }

    public class VApplicationArrayDataType : VApplicationDataType, IApplicationArrayDataType
    {
        public IApplicationArrayElement Element { get; set; }

        public bool ElementSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitApplicationArrayDataType(this); }
    }

    public class VApplicationRecordDataType : VApplicationDataType, IApplicationRecordDataType
    {
        public DsList<IApplicationRecordElement> ElementList { get; } = new DsList<IApplicationRecordElement>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitApplicationRecordDataType(this); }
    }

    public abstract class VDataPrototype : VIdentifiable, IDataPrototype
    {
    }

    public abstract class VApplicationCompositeElementDataPrototype : VDataPrototype, IApplicationCompositeElementDataPrototype
    {
        [XmlElement("TYPE-TREF")]
        public IApplicationDataType_Ref Type { get; set; }

        public bool TypeSpecified { get; set; }
    }

    public class VApplicationArrayElement : VApplicationCompositeElementDataPrototype, IApplicationArrayElement
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitApplicationArrayElement(this); }
    }

    public class VApplicationArrayElement_Ref : VARRef<IApplicationArrayElement>, IApplicationArrayElement_Ref
    {
    }

    public class VApplicationRecordElement : VApplicationCompositeElementDataPrototype, IApplicationRecordElement
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitApplicationRecordElement(this); }
    }

    public class VApplicationRecordElement_Ref : VARRef<IApplicationRecordElement>, IApplicationRecordElement_Ref
    {
    }
}
