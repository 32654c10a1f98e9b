// Stand-in for the data-server library's AUTOSAR 4 system: the system with its mappings, gateways and end-to-end protection.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;

namespace GenTool_CsDataServerDomAsr4.Iface
{
    // System

    public interface ISystem : IPackageableElement
    {
        string EcuExtractVersion { get; }
        bool EcuExtractVersionSpecified { get; }
        string SystemVersion { get; }
        bool SystemVersionSpecified { get; }
        DsList<IFibexElementRefConditional> FibexElementList { get; }
        DsList<ISystemMapping> MappingList { get; }
    }

    public interface IFibexElementRefConditional : IARObject
    {
        IFibexElement_Ref FibexElement { get; }
        bool FibexElementSpecified { get; }
    }

    public interface IFibexElement_Ref : IARRef<IFibexElement> { }

    public interface ISystemMapping : IIdentifiable
    {
        DsList<IDataMapping> DataMappingList { get; }
    }

    // Data mappings

    public interface IDataMapping : IARObject
    {
    }

    public interface ISenderReceiverToSignalMapping : IDataMapping
    {
        IVariableDataPrototypeInSystemInstanceRef DataElement { get; }
        bool DataElementSpecified { get; }
        ISystemSignal_Ref SystemSignal { get; }
        bool SystemSignalSpecified { get; }
    }

    public interface ISenderReceiverToSignalGroupMapping : IDataMapping
    {
        ISenderRecCompositeTypeMapping TypeMapping { get; }
        bool TypeMappingSpecified { get; }
    }

    public interface ISenderRecCompositeTypeMapping : IARObject
    {
    }

    public interface ISenderRecArrayTypeMapping : ISenderRecCompositeTypeMapping
    {
        DsList<ISenderRecArrayElementMapping> ArrayElementMappingList { get; }
    }

    public interface ISenderRecRecordTypeMapping : ISenderRecCompositeTypeMapping
    {
        DsList<ISenderRecRecordElementMapping> RecordElementMappingList { get; }
    }

    public interface ISenderRecArrayElementMapping : IARObject
    {
        ISenderRecCompositeTypeMapping ComplexTypeMapping { get; }
        bool ComplexTypeMappingSpecified { get; }
        IIndexedArrayElement IndexedArrayElement { get; }
        bool IndexedArrayElementSpecified { get; }
        ISystemSignal_Ref SystemSignal { get; }
        bool SystemSignalSpecified { get; }
    }

    public interface ISenderRecRecordElementMapping : IARObject
    {
        IApplicationRecordElement_Ref ApplicationRecordElement { get; }
        bool ApplicationRecordElementSpecified { get; }
        ISenderRecCompositeTypeMapping ComplexTypeMapping { get; }
        bool ComplexTypeMappingSpecified { get; }
        ISystemSignal_Ref SystemSignal { get; }
        bool SystemSignalSpecified { get; }
    }

    public interface IIndexedArrayElement : IARObject
    {
        IApplicationArrayElement_Ref ApplicationArrayElement { get; }
        bool ApplicationArrayElementSpecified { get; }
    }

    // Ports, com specs and data elements named by a sender-receiver mapping

    public interface IVariableDataPrototypeInSystemInstanceRef : IARObject
    {
        IPortPrototype_Ref ContextPort { get; }
        bool ContextPortSpecified { get; }
        IVariableDataPrototype_Ref TargetDataPrototype { get; }
        bool TargetDataPrototypeSpecified { get; }
    }

    public interface IVariableDataPrototype : IDataPrototype
    {
        IAutosarDataType_Ref Type { get; }
        bool TypeSpecified { get; }
    }

    public interface IVariableDataPrototype_Ref : IARRef<IVariableDataPrototype> { }

    public interface IPortPrototype : IIdentifiable
    {
    }

    public interface IPortPrototype_Ref : IARRef<IPortPrototype> { }

    public interface IPPortPrototype : IPortPrototype
    {
        DsList<IPPortComSpec> ProvidedComSpecList { get; }
    }

    public interface IRPortPrototype : IPortPrototype
    {
        DsList<IRPortComSpec> RequiredComSpecList { get; }
    }

    public interface IPPortComSpec : IARObject
    {
    }

    public interface IRPortComSpec : IARObject
    {
    }

    /// <summary>A software component type; it holds the ports a data mapping names.</summary>
    public interface IApplicationSwComponentType : IPackageableElement
    {
    }

    /// <summary>A port interface; it holds the data elements a data mapping names.</summary>
    public interface ISenderReceiverInterface : IPackageableElement
    {
    }

    public interface INonqueuedSenderComSpec : ISenderComSpec
    {
    }

    public interface INonqueuedReceiverComSpec : IReceiverComSpec
    {
    }

    public interface IQueuedSenderComSpec : ISenderComSpec
    {
    }

    public interface IQueuedReceiverComSpec : IReceiverComSpec
    {
    }

    public interface ISenderComSpec : IPPortComSpec
    {
        IVariableDataPrototype_Ref DataElement { get; }
        bool DataElementSpecified { get; }
        ISwDataDefProps NetworkRepresentation { get; }
        bool NetworkRepresentationSpecified { get; }
    }

    public interface IReceiverComSpec : IRPortComSpec
    {
        IVariableDataPrototype_Ref DataElement { get; }
        bool DataElementSpecified { get; }
        ISwDataDefProps NetworkRepresentation { get; }
        bool NetworkRepresentationSpecified { get; }
    }

    // Gateways

    public interface IGateway : IFibexElement
    {
        IEcuInstance_Ref Ecu { get; }
        bool EcuSpecified { get; }
        DsList<IFrameMapping> FrameMappingList { get; }
        DsList<IIPduMapping> IPduMappingList { get; }
        DsList<IISignalMapping> SignalMappingList { get; }
    }

    public interface IFrameMapping : IARObject
    {
        IFrameTriggering_Ref SourceFrame { get; }
        bool SourceFrameSpecified { get; }
        IFrameTriggering_Ref TargetFrame { get; }
        bool TargetFrameSpecified { get; }
    }

    public interface IIPduMapping : IARObject
    {
        IPduTriggering_Ref SourceIPdu { get; }
        bool SourceIPduSpecified { get; }
        ITargetIPduRef TargetIPdu { get; }
        bool TargetIPduSpecified { get; }
    }

    public interface ITargetIPduRef : IARObject
    {
        IPduMappingDefaultValue DefaultValue { get; }
        bool DefaultValueSpecified { get; }
        IPduTriggering_Ref TargetIPdu { get; }
        bool TargetIPduSpecified { get; }
    }

    public interface IPduMappingDefaultValue : IARObject
    {
        DsList<IDefaultValueElement> DefaultValueElementList { get; }
    }

    public interface IDefaultValueElement : IARObject
    {
        AsrInt ElementByteValue { get; }
        bool ElementByteValueSpecified { get; }
        AsrInt ElementPosition { get; }
        bool ElementPositionSpecified { get; }
    }

    public interface IISignalMapping : IARObject
    {
        IISignalTriggering_Ref SourceSignal { get; }
        bool SourceSignalSpecified { get; }
        IISignalTriggering_Ref TargetSignal { get; }
        bool TargetSignalSpecified { get; }
    }

    // End-to-end protection

    public interface IEndToEndProtectionSet : IPackageableElement
    {
        DsList<IEndToEndProtection> EndToEndProtectionList { get; }
    }

    public interface IEndToEndProtection : IIdentifiable
    {
        IEndToEndDescription EndToEndProfile { get; }
        bool EndToEndProfileSpecified { get; }
        DsList<IEndToEndProtectionISignalIPdu> EndToEndProtectionISignalIPduList { get; }
    }

    public interface IEndToEndDescription : IARObject
    {
        string Category { get; }
        bool CategorySpecified { get; }
        AsrInt CounterOffset { get; }
        bool CounterOffsetSpecified { get; }
        AsrInt CrcOffset { get; }
        bool CrcOffsetSpecified { get; }
        DsList<AsrInt> DataIdList { get; }
        AsrInt DataIdMode { get; }
        bool DataIdModeSpecified { get; }
        AsrInt DataLength { get; }
        bool DataLengthSpecified { get; }
        AsrInt MaxDeltaCounterInit { get; }
        bool MaxDeltaCounterInitSpecified { get; }
    }

    public interface IEndToEndProtectionISignalIPdu : IARObject
    {
        IISignalGroup_Ref ISignalGroup { get; }
        bool ISignalGroupSpecified { get; }
        IISignalIPdu_Ref ISignalIPdu { get; }
        bool ISignalIPduSpecified { get; }
    }

    public partial interface IARObjectVisitor
    {
        void VisitSystem(ISystem obj);
        void VisitFibexElementRefConditional(IFibexElementRefConditional obj);
        void VisitSystemMapping(ISystemMapping obj);
        void VisitSenderReceiverToSignalMapping(ISenderReceiverToSignalMapping obj);
        void VisitSenderReceiverToSignalGroupMapping(ISenderReceiverToSignalGroupMapping obj);
        void VisitSenderRecArrayTypeMapping(ISenderRecArrayTypeMapping obj);
        void VisitSenderRecRecordTypeMapping(ISenderRecRecordTypeMapping obj);
        void VisitSenderRecArrayElementMapping(ISenderRecArrayElementMapping obj);
        void VisitSenderRecRecordElementMapping(ISenderRecRecordElementMapping obj);
        void VisitIndexedArrayElement(IIndexedArrayElement obj);
        void VisitVariableDataPrototypeInSystemInstanceRef(IVariableDataPrototypeInSystemInstanceRef obj);
        void VisitVariableDataPrototype(IVariableDataPrototype obj);
        void VisitPPortPrototype(IPPortPrototype obj);
        void VisitRPortPrototype(IRPortPrototype obj);
        void VisitApplicationSwComponentType(IApplicationSwComponentType obj);
        void VisitSenderReceiverInterface(ISenderReceiverInterface obj);
        void VisitNonqueuedSenderComSpec(INonqueuedSenderComSpec obj);
        void VisitNonqueuedReceiverComSpec(INonqueuedReceiverComSpec obj);
        void VisitQueuedSenderComSpec(IQueuedSenderComSpec obj);
        void VisitQueuedReceiverComSpec(IQueuedReceiverComSpec obj);
        void VisitGateway(IGateway obj);
        void VisitFrameMapping(IFrameMapping obj);
        void VisitIPduMapping(IIPduMapping obj);
        void VisitTargetIPduRef(ITargetIPduRef obj);
        void VisitPduMappingDefaultValue(IPduMappingDefaultValue obj);
        void VisitDefaultValueElement(IDefaultValueElement obj);
        void VisitISignalMapping(IISignalMapping obj);
        void VisitEndToEndProtectionSet(IEndToEndProtectionSet obj);
        void VisitEndToEndProtection(IEndToEndProtection obj);
        void VisitEndToEndDescription(IEndToEndDescription obj);
        void VisitEndToEndProtectionISignalIPdu(IEndToEndProtectionISignalIPdu obj);
    }
}

namespace GenTool_CsDataServerDomAsr4.Model
{
    using GenTool_CsDataServerDomAsr4.Iface;

    public partial class VARObjectVisitor
    {
        public virtual void VisitSystem(ISystem obj) { }
        public virtual void VisitFibexElementRefConditional(IFibexElementRefConditional obj) { }
        public virtual void VisitSystemMapping(ISystemMapping obj) { }
        public virtual void VisitSenderReceiverToSignalMapping(ISenderReceiverToSignalMapping obj) { }
        public virtual void VisitSenderReceiverToSignalGroupMapping(ISenderReceiverToSignalGroupMapping obj) { }
        public virtual void VisitSenderRecArrayTypeMapping(ISenderRecArrayTypeMapping obj) { }
        public virtual void VisitSenderRecRecordTypeMapping(ISenderRecRecordTypeMapping obj) { }
        public virtual void VisitSenderRecArrayElementMapping(ISenderRecArrayElementMapping obj) { }
        public virtual void VisitSenderRecRecordElementMapping(ISenderRecRecordElementMapping obj) { }
        public virtual void VisitIndexedArrayElement(IIndexedArrayElement obj) { }
        public virtual void VisitVariableDataPrototypeInSystemInstanceRef(IVariableDataPrototypeInSystemInstanceRef obj) { }
        public virtual void VisitVariableDataPrototype(IVariableDataPrototype obj) { }
        public virtual void VisitPPortPrototype(IPPortPrototype obj) { }
        public virtual void VisitRPortPrototype(IRPortPrototype obj) { }
        public virtual void VisitApplicationSwComponentType(IApplicationSwComponentType obj) { }
        public virtual void VisitSenderReceiverInterface(ISenderReceiverInterface obj) { }
        public virtual void VisitNonqueuedSenderComSpec(INonqueuedSenderComSpec obj) { }
        public virtual void VisitNonqueuedReceiverComSpec(INonqueuedReceiverComSpec obj) { }
        public virtual void VisitQueuedSenderComSpec(IQueuedSenderComSpec obj) { }
        public virtual void VisitQueuedReceiverComSpec(IQueuedReceiverComSpec obj) { }
        public virtual void VisitGateway(IGateway obj) { }
        public virtual void VisitFrameMapping(IFrameMapping obj) { }
        public virtual void VisitIPduMapping(IIPduMapping obj) { }
        public virtual void VisitTargetIPduRef(ITargetIPduRef obj) { }
        public virtual void VisitPduMappingDefaultValue(IPduMappingDefaultValue obj) { }
        public virtual void VisitDefaultValueElement(IDefaultValueElement obj) { }
        public virtual void VisitISignalMapping(IISignalMapping obj) { }
        public virtual void VisitEndToEndProtectionSet(IEndToEndProtectionSet obj) { }
        public virtual void VisitEndToEndProtection(IEndToEndProtection obj) { }
        public virtual void VisitEndToEndDescription(IEndToEndDescription obj) { }
        public virtual void VisitEndToEndProtectionISignalIPdu(IEndToEndProtectionISignalIPdu obj) { }
    }

    // System

    public class VSystem : VPackageableElement, ISystem
    {
        public string EcuExtractVersion { get; set; }
        public bool EcuExtractVersionSpecified { get; set; }
        public DsList<IFibexElementRefConditional> FibexElementList { get; } = new DsList<IFibexElementRefConditional>();
        public DsList<ISystemMapping> MappingList { get; } = new DsList<ISystemMapping>();
        public string SystemVersion { get; set; }
        public bool SystemVersionSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSystem(this); }
    }

    public class VFibexElementRefConditional : VARObject, IFibexElementRefConditional
    {
        public IFibexElement_Ref FibexElement { get; set; }
        public bool FibexElementSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFibexElementRefConditional(this); }
    }

    public class VFibexElement_Ref : VARRef<IFibexElement>, IFibexElement_Ref { }

    public class VSystemMapping : VIdentifiable, ISystemMapping
    {
        public DsList<IDataMapping> DataMappingList { get; } = new DsList<IDataMapping>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSystemMapping(this); }
    }

    // Data mappings

    public abstract class VDataMapping : VARObject, IDataMapping
    {
    }

    public class VSenderReceiverToSignalMapping : VDataMapping, ISenderReceiverToSignalMapping
    {
        [XmlElement("DATA-ELEMENT-IREF")]
        public IVariableDataPrototypeInSystemInstanceRef DataElement { get; set; }
        public bool DataElementSpecified { get; set; }
        public ISystemSignal_Ref SystemSignal { get; set; }
        public bool SystemSignalSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSenderReceiverToSignalMapping(this); }
    }

    public class VSenderReceiverToSignalGroupMapping : VDataMapping, ISenderReceiverToSignalGroupMapping
    {
        public ISenderRecCompositeTypeMapping TypeMapping { get; set; }
        public bool TypeMappingSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSenderReceiverToSignalGroupMapping(this); }
    }

    public abstract class VSenderRecCompositeTypeMapping : VARObject, ISenderRecCompositeTypeMapping
    {
    }

    public class VSenderRecArrayTypeMapping : VSenderRecCompositeTypeMapping, ISenderRecArrayTypeMapping
    {
        public DsList<ISenderRecArrayElementMapping> ArrayElementMappingList { get; } = new DsList<ISenderRecArrayElementMapping>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSenderRecArrayTypeMapping(this); }
    }

    public class VSenderRecRecordTypeMapping : VSenderRecCompositeTypeMapping, ISenderRecRecordTypeMapping
    {
        public DsList<ISenderRecRecordElementMapping> RecordElementMappingList { get; } = new DsList<ISenderRecRecordElementMapping>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSenderRecRecordTypeMapping(this); }
    }

    public class VSenderRecArrayElementMapping : VARObject, ISenderRecArrayElementMapping
    {
        public ISenderRecCompositeTypeMapping ComplexTypeMapping { get; set; }
        public bool ComplexTypeMappingSpecified { get; set; }
        public IIndexedArrayElement IndexedArrayElement { get; set; }
        public bool IndexedArrayElementSpecified { get; set; }
        public ISystemSignal_Ref SystemSignal { get; set; }
        public bool SystemSignalSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSenderRecArrayElementMapping(this); }
    }

    public class VSenderRecRecordElementMapping : VARObject, ISenderRecRecordElementMapping
    {
        public IApplicationRecordElement_Ref ApplicationRecordElement { get; set; }
        public bool ApplicationRecordElementSpecified { get; set; }
        public ISenderRecCompositeTypeMapping ComplexTypeMapping { get; set; }
        public bool ComplexTypeMappingSpecified { get; set; }
        public ISystemSignal_Ref SystemSignal { get; set; }
        public bool SystemSignalSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSenderRecRecordElementMapping(this); }
    }

    public class VIndexedArrayElement : VARObject, IIndexedArrayElement
    {
        public IApplicationArrayElement_Ref ApplicationArrayElement { get; set; }
        public bool ApplicationArrayElementSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitIndexedArrayElement(this); }
    }

    // Ports, com specs and data elements named by a sender-receiver mapping

    public class VVariableDataPrototypeInSystemInstanceRef : VARObject, IVariableDataPrototypeInSystemInstanceRef
    {
        public IPortPrototype_Ref ContextPort { get; set; }
        public bool ContextPortSpecified { get; set; }
        public IVariableDataPrototype_Ref TargetDataPrototype { get; set; }
        public bool TargetDataPrototypeSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitVariableDataPrototypeInSystemInstanceRef(this); }
    }

    public class VVariableDataPrototype : VDataPrototype, IVariableDataPrototype
    {
        [XmlElement("TYPE-TREF")]
        public IAutosarDataType_Ref Type { get; set; }
        public bool TypeSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitVariableDataPrototype(this); }
    }

    public class VVariableDataPrototype_Ref : VARRef<IVariableDataPrototype>, IVariableDataPrototype_Ref { }

    public abstract class VPortPrototype : VIdentifiable, IPortPrototype
    {
    }

    public class VPortPrototype_Ref : VARRef<IPortPrototype>, IPortPrototype_Ref { }

    public class VPPortPrototype : VPortPrototype, IPPortPrototype
    {
        public DsList<IPPortComSpec> ProvidedComSpecList { get; } = new DsList<IPPortComSpec>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitPPortPrototype(this); }
    }

    public class VRPortPrototype : VPortPrototype, IRPortPrototype
    {
        public DsList<IRPortComSpec> RequiredComSpecList { get; } = new DsList<IRPortComSpec>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitRPortPrototype(this); }
    }

    public abstract class VPPortComSpec : VARObject, IPPortComSpec
    {
    }

    public abstract class VRPortComSpec : VARObject, IRPortComSpec
    {
    }

    public abstract class VSenderComSpec : VPPortComSpec, ISenderComSpec
    {
        public IVariableDataPrototype_Ref DataElement { get; set; }
        public bool DataElementSpecified { get; set; }
        public ISwDataDefProps NetworkRepresentation { get; set; }
        public bool NetworkRepresentationSpecified { get; set; }
    }

    public abstract class VReceiverComSpec : VRPortComSpec, IReceiverComSpec
    {
        public IVariableDataPrototype_Ref DataElement { get; set; }
        public bool DataElementSpecified { get; set; }
        public ISwDataDefProps NetworkRepresentation { get; set; }
        public bool NetworkRepresentationSpecified { get; set; }
    }

    public class VNonqueuedSenderComSpec : VSenderComSpec, INonqueuedSenderComSpec
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitNonqueuedSenderComSpec(this); }
    }

    public class VNonqueuedReceiverComSpec : VReceiverComSpec, INonqueuedReceiverComSpec
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitNonqueuedReceiverComSpec(this); }
    }

    public class VQueuedSenderComSpec : VSenderComSpec, IQueuedSenderComSpec
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitQueuedSenderComSpec(this); }
    }

    public class VQueuedReceiverComSpec : VReceiverComSpec, IQueuedReceiverComSpec
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitQueuedReceiverComSpec(this); }
    }

    /// <summary>Read only for its ports (PORTS), which data mappings reference.</summary>
    public class VApplicationSwComponentType : VPackageableElement, IApplicationSwComponentType
    {
        public DsList<IPortPrototype> PortList { get; } = new DsList<IPortPrototype>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitApplicationSwComponentType(this); }
    }

    /// <summary>Read only for its data elements (DATA-ELEMENTS), which data mappings and com specs reference.</summary>
    public class VSenderReceiverInterface : VPackageableElement, ISenderReceiverInterface
    {
        public DsList<IVariableDataPrototype> DataElementList { get; } = new DsList<IVariableDataPrototype>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSenderReceiverInterface(this); }
    }

    // Gateways

    public class VGateway : VFibexElement, IGateway
    {
        public IEcuInstance_Ref Ecu { get; set; }
        public bool EcuSpecified { get; set; }
        public DsList<IFrameMapping> FrameMappingList { get; } = new DsList<IFrameMapping>();
        public DsList<IIPduMapping> IPduMappingList { get; } = new DsList<IIPduMapping>();
        public DsList<IISignalMapping> SignalMappingList { get; } = new DsList<IISignalMapping>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitGateway(this); }
    }

    public class VFrameMapping : VARObject, IFrameMapping
    {
        public IFrameTriggering_Ref SourceFrame { get; set; }
        public bool SourceFrameSpecified { get; set; }
        public IFrameTriggering_Ref TargetFrame { get; set; }
        public bool TargetFrameSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFrameMapping(this); }
    }

    public class VIPduMapping : VARObject, IIPduMapping
    {
        public IPduTriggering_Ref SourceIPdu { get; set; }
        public bool SourceIPduSpecified { get; set; }
        public ITargetIPduRef TargetIPdu { get; set; }
        public bool TargetIPduSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitIPduMapping(this); }
    }

    public class VTargetIPduRef : VARObject, ITargetIPduRef
    {
        public IPduMappingDefaultValue DefaultValue { get; set; }
        public bool DefaultValueSpecified { get; set; }
        public IPduTriggering_Ref TargetIPdu { get; set; }
        public bool TargetIPduSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitTargetIPduRef(this); }
    }

    public class VPduMappingDefaultValue : VARObject, IPduMappingDefaultValue
    {
        public DsList<IDefaultValueElement> DefaultValueElementList { get; } = new DsList<IDefaultValueElement>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitPduMappingDefaultValue(this); }
    }

    public class VDefaultValueElement : VARObject, IDefaultValueElement
    {
        public AsrInt ElementByteValue { get; } = new AsrInt();
        public bool ElementByteValueSpecified { get; set; }
        public AsrInt ElementPosition { get; } = new AsrInt();
        public bool ElementPositionSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitDefaultValueElement(this); }
    }

    public class VISignalMapping : VARObject, IISignalMapping
    {
        public IISignalTriggering_Ref SourceSignal { get; set; }
        public bool SourceSignalSpecified { get; set; }
        public IISignalTriggering_Ref TargetSignal { get; set; }
        public bool TargetSignalSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalMapping(this); }
    }

    // End-to-end protection

    public class VEndToEndProtectionSet : VPackageableElement, IEndToEndProtectionSet
    {
        public DsList<IEndToEndProtection> EndToEndProtectionList { get; } = new DsList<IEndToEndProtection>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitEndToEndProtectionSet(this); }
    }

    public class VEndToEndProtection : VIdentifiable, IEndToEndProtection
    {
        public IEndToEndDescription EndToEndProfile { get; set; }
        public bool EndToEndProfileSpecified { get; set; }
        public DsList<IEndToEndProtectionISignalIPdu> EndToEndProtectionISignalIPduList { get; } = new DsList<IEndToEndProtectionISignalIPdu>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitEndToEndProtection(this); }
    }

    public class VEndToEndDescription : VARObject, IEndToEndDescription
    {
        public string Category { get; set; }
        public bool CategorySpecified { get; set; }
        public AsrInt CounterOffset { get; } = new AsrInt();
        public bool CounterOffsetSpecified { get; set; }
        public AsrInt CrcOffset { get; } = new AsrInt();
        public bool CrcOffsetSpecified { get; set; }
        public DsList<AsrInt> DataIdList { get; } = new DsList<AsrInt>();
        public AsrInt DataIdMode { get; } = new AsrInt();
        public bool DataIdModeSpecified { get; set; }
        public AsrInt DataLength { get; } = new AsrInt();
        public bool DataLengthSpecified { get; set; }
        public AsrInt MaxDeltaCounterInit { get; } = new AsrInt();
        public bool MaxDeltaCounterInitSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitEndToEndDescription(this); }
    }

    public class VEndToEndProtectionISignalIPdu : VARObject, IEndToEndProtectionISignalIPdu
    {
        public IISignalGroup_Ref ISignalGroup { get; set; }
        public bool ISignalGroupSpecified { get; set; }
        public IISignalIPdu_Ref ISignalIPdu { get; set; }
        public bool ISignalIPduSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitEndToEndProtectionISignalIPdu(this); }
    }
}
