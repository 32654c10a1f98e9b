// Stand-in for the data-server library's AUTOSAR 3 system: the system with its FIBEX element references, gateways and end-to-end protection.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;
using AsrInt = GenTool_CsDataServerDomAsr4.Iface.AsrInt;

namespace GenTool_CsDataServerDomAsr.Iface
{
    // System

    public interface ISystem : IARElement
    {
        string EcuExtractVersion { get; set; }
        bool EcuExtractVersionSpecified { get; set; }
        DsList<IFibexElement_Ref> FibexElementList { get; }
        IFibexElement_Ref AddNewFibexElement();
        string SystemVersion { get; set; }
        bool SystemVersionSpecified { get; set; }
    }

    public interface IFibexElement_Ref : IARRef<IFibexElement> { }

    // Gateways

    public interface IGateway : IFibexElement
    {
        IEcuInstance_Ref Ecu { get; }
        bool EcuSpecified { get; set; }
        DsList<IFrameMapping> FrameMappingList { get; }
        IFrameMapping AddNewFrameMapping();
        DsList<IIPduMapping> IPduMappingList { get; }
        IIPduMapping AddNewIPduMapping();
        DsList<ISignalMapping3xNew> SignalMappingList { get; }
        ISignalMapping3xNew AddNewSignalMapping3xNew();
    }

    public interface IFrameMapping : IARObject
    {
        IFrameTriggering_Ref SourceFrame { get; }
        bool SourceFrameSpecified { get; set; }
        IFrameTriggering_Ref TargetFrame { get; }
        bool TargetFrameSpecified { get; set; }
    }

    public interface IIPduMapping : IARObject
    {
        IIPduTriggering_Ref SourceIPdu { get; }
        bool SourceIPduSpecified { get; set; }
        ITargetIPduRef TargetIPdu { get; }
        bool TargetIPduSpecified { get; set; }
    }

    public interface ITargetIPduRef : IARObject
    {
        IPduMappingDefaultValue DefaultValue { get; }
        bool DefaultValueSpecified { get; set; }
        IIPduTriggering_Ref TargetIPdu { get; }
        bool TargetIPduSpecified { get; set; }
    }

    public interface IPduMappingDefaultValue : IARObject
    {
        DsList<IDefaultValueElement> DefaultValueElementList { get; }
        IDefaultValueElement AddNewDefaultValueElement();
    }

    public interface IDefaultValueElement : IARObject
    {
        AsrInt ElementByteValue { get; }
        bool ElementByteValueSpecified { get; set; }
        AsrInt ElementPosition { get; }
        bool ElementPositionSpecified { get; set; }
    }

    /// <summary>A signal mapping of a gateway.</summary>
    public interface ISignalMapping : IARObject
    {
    }

    /// <summary>The signal mapping of AUTOSAR 3.x: from one signal triggering to another.</summary>
    public interface ISignalMapping3xNew : ISignalMapping
    {
        IISignalTriggering_Ref SourceSignal { get; }
        bool SourceSignalSpecified { get; set; }
        IISignalTriggering_Ref TargetSignal { get; }
        bool TargetSignalSpecified { get; set; }
    }

    // End-to-end protection

    public interface IEndToEndProtectionSet : IARElement
    {
        DsList<IEndToEndProtection> EndToEndProtectionList { get; }
        IEndToEndProtection AddNewEndToEndProtection();
    }

    public interface IEndToEndProtection : IIdentifiable
    {
        IEndToEndDescription EndToEndProfile { get; }
        bool EndToEndProfileSpecified { get; set; }
        DsList<IEndToEndProtectionISignalIPdu> EndToEndProtectionISignalIPduList { get; }
        IEndToEndProtectionISignalIPdu AddNewEndToEndProtectionISignalIPdu();
    }

    public interface IEndToEndDescription : IARObject
    {
        string Category { get; set; }
        AsrInt CounterOffset { get; }
        AsrInt CrcOffset { get; }
        DsList<AsrInt> DataIdList { get; }
        AsrInt AddNewDataId();
        AsrInt DataIdMode { get; }
        AsrInt DataLength { get; }
        AsrInt MaxDeltaCounterInit { get; }
    }

    public interface IEndToEndProtectionISignalIPdu : IARObject
    {
        IISignal_Ref ISignalGroup { get; }
        bool ISignalGroupSpecified { get; set; }
        ISignalIPdu_Ref ISignalIPdu { get; }
        bool ISignalIPduSpecified { get; set; }
    }

    public partial interface IARPackage
    {
        IGateway AddNewElementAsGateway();
        IEndToEndProtectionSet AddNewElementAsEndToEndProtectionSet();
        ISystem AddNewElementAsSystem();
    }
}

namespace GenTool_CsDataServerDomAsr.Model
{
    using GenTool_CsDataServerDomAsr.Iface;

    // System

    public class VSystem : VARElement, ISystem
    {
        public string EcuExtractVersion { get; set; }
        public bool EcuExtractVersionSpecified { get; set; }
        public DsList<IFibexElement_Ref> FibexElementList { get; } = new DsList<IFibexElement_Ref>();
        public string SystemVersion { get; set; }
        public bool SystemVersionSpecified { get; set; }

        public IFibexElement_Ref AddNewFibexElement() => Add(FibexElementList, new VFibexElement_Ref());
    }

    public class VFibexElement_Ref : VARRef<IFibexElement>, IFibexElement_Ref { }

    // Gateways

    public class VGateway : VFibexElement, IGateway
    {
        public IEcuInstance_Ref Ecu { get; } = new VEcuInstance_Ref();
        public bool EcuSpecified { get; set; }
        public DsList<IFrameMapping> FrameMappingList { get; } = new DsList<IFrameMapping>();
        public DsList<IIPduMapping> IPduMappingList { get; } = new DsList<IIPduMapping>();
        public DsList<ISignalMapping3xNew> SignalMappingList { get; } = new DsList<ISignalMapping3xNew>();

        public IFrameMapping AddNewFrameMapping() => Add(FrameMappingList, new VFrameMapping());

        public IIPduMapping AddNewIPduMapping() => Add(IPduMappingList, new VIPduMapping());

        public ISignalMapping3xNew AddNewSignalMapping3xNew() => Add(SignalMappingList, new VSignalMapping3xNew());
    }

    public class VFrameMapping : VARObject, IFrameMapping
    {
        public IFrameTriggering_Ref SourceFrame { get; } = new VFrameTriggering_Ref();
        public bool SourceFrameSpecified { get; set; }
        public IFrameTriggering_Ref TargetFrame { get; } = new VFrameTriggering_Ref();
        public bool TargetFrameSpecified { get; set; }
    }

    public class VIPduMapping : VARObject, IIPduMapping
    {
        public IIPduTriggering_Ref SourceIPdu { get; } = new VIPduTriggering_Ref();
        public bool SourceIPduSpecified { get; set; }
        public ITargetIPduRef TargetIPdu { get; private set; }
        public bool TargetIPduSpecified { get => TargetIPdu != null; set => TargetIPdu = Make<VTargetIPduRef>(value, TargetIPdu); }
    }

    public class VTargetIPduRef : VARObject, ITargetIPduRef
    {
        public IPduMappingDefaultValue DefaultValue { get; private set; }
        public bool DefaultValueSpecified { get => DefaultValue != null; set => DefaultValue = Make<VPduMappingDefaultValue>(value, DefaultValue); }
        public IIPduTriggering_Ref TargetIPdu { get; } = new VIPduTriggering_Ref();
        public bool TargetIPduSpecified { get; set; }
    }

    public class VPduMappingDefaultValue : VARObject, IPduMappingDefaultValue
    {
        public DsList<IDefaultValueElement> DefaultValueElementList { get; } = new DsList<IDefaultValueElement>();

        public IDefaultValueElement AddNewDefaultValueElement() => Add(DefaultValueElementList, new VDefaultValueElement());
    }

    public class VDefaultValueElement : VARObject, IDefaultValueElement
    {
        public AsrInt ElementByteValue { get; } = new AsrInt();
        public bool ElementByteValueSpecified { get; set; }
        public AsrInt ElementPosition { get; } = new AsrInt();
        public bool ElementPositionSpecified { get; set; }
    }

    public abstract class VSignalMapping : VARObject, ISignalMapping
    {
    }

    /// <summary>Written as I-SIGNAL-MAPPING, the AUTOSAR 3.x tag.</summary>
    [XmlType("I-SIGNAL-MAPPING")]
    public class VSignalMapping3xNew : VSignalMapping, ISignalMapping3xNew
    {
        public IISignalTriggering_Ref SourceSignal { get; } = new VISignalTriggering_Ref();
        public bool SourceSignalSpecified { get; set; }
        public IISignalTriggering_Ref TargetSignal { get; } = new VISignalTriggering_Ref();
        public bool TargetSignalSpecified { get; set; }
    }

    // End-to-end protection

    public class VEndToEndProtectionSet : VARElement, IEndToEndProtectionSet
    {
        public DsList<IEndToEndProtection> EndToEndProtectionList { get; } = new DsList<IEndToEndProtection>();

        public IEndToEndProtection AddNewEndToEndProtection() => Add(EndToEndProtectionList, new VEndToEndProtection());
    }

    public class VEndToEndProtection : VIdentifiable, IEndToEndProtection
    {
        public IEndToEndDescription EndToEndProfile { get; private set; }
        public bool EndToEndProfileSpecified { get => EndToEndProfile != null; set => EndToEndProfile = Make<VEndToEndDescription>(value, EndToEndProfile); }
        public DsList<IEndToEndProtectionISignalIPdu> EndToEndProtectionISignalIPduList { get; } = new DsList<IEndToEndProtectionISignalIPdu>();

        public IEndToEndProtectionISignalIPdu AddNewEndToEndProtectionISignalIPdu() => Add(EndToEndProtectionISignalIPduList, new VEndToEndProtectionISignalIPdu());
    }

    public class VEndToEndDescription : VARObject, IEndToEndDescription
    {
        public string Category { get; set; }
        public AsrInt CounterOffset { get; } = new AsrInt();
        public AsrInt CrcOffset { get; } = new AsrInt();
        public DsList<AsrInt> DataIdList { get; } = new DsList<AsrInt>();
        public AsrInt DataIdMode { get; } = new AsrInt();
        public AsrInt DataLength { get; } = new AsrInt();
        public AsrInt MaxDeltaCounterInit { get; } = new AsrInt();

        public AsrInt AddNewDataId() => Add(DataIdList, new AsrInt());
    }

    public class VEndToEndProtectionISignalIPdu : VARObject, IEndToEndProtectionISignalIPdu
    {
        public IISignal_Ref ISignalGroup { get; } = new VISignal_Ref();
        public bool ISignalGroupSpecified { get; set; }
        public ISignalIPdu_Ref ISignalIPdu { get; } = new VSignalIPdu_Ref();
        public bool ISignalIPduSpecified { get; set; }
    }

    public partial class VARPackage
    {
        public IGateway AddNewElementAsGateway() => Add(ElementList, new VGateway());

        public IEndToEndProtectionSet AddNewElementAsEndToEndProtectionSet() => Add(ElementList, new VEndToEndProtectionSet());

        public ISystem AddNewElementAsSystem() => Add(ElementList, new VSystem());
    }
}
