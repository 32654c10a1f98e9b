// Stand-in for the data-server library's AUTOSAR 3 domain: transport protocol channels, nodes and addresses.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;
using AsrInt = GenTool_CsDataServerDomAsr4.Iface.AsrInt;

namespace GenTool_CsDataServerDomAsr.Iface
{
    public enum CanTpAddressingFormatType
    {
        [XmlEnum("NORMAL")]
        CANADDRESSINGFORMATTYPENORMAL,
        [XmlEnum("EXTENDED")]
        CANADDRESSINGFORMATTYPEEXTENDED,
        [XmlEnum("MIXED")]
        CANADDRESSINGFORMATTYPEMIXED,
    }

    public enum CanTpChannelModeType
    {
        Physical,
        Function,
    }

    /// <summary>A transport protocol address of a physical channel.</summary>
    public interface ITpAddress : IIdentifiable
    {
        AsrInt TpAddress { get; }

        bool TpAddressSpecified { get; set; }
    }

    public interface ITpAddress_Ref : IARRef<ITpAddress> { }

    /// <summary>The transport protocol channels a physical channel holds (TP-CHANNELS).</summary>
    public interface ITpChannel : IARObject
    {
    }

    /// <summary>The transport protocol nodes a physical channel holds (TP-NODES).</summary>
    public interface ITpNode : IIdentifiable
    {
        DsList<ICommunicationConnector_Ref> ConnectorList { get; }

        ICommunicationConnector_Ref AddNewConnector();

        ITpAddress_Ref TpAddress { get; }

        bool TpAddressSpecified { get; set; }
    }

    public interface ICanTpConnectionChannel : ITpChannel
    {
        CanTpAddressingFormatType AddressingFormat { get; set; }

        bool AddressingFormatSpecified { get; set; }

        AsrInt BlockSize { get; }

        bool BlockSizeSpecified { get; set; }

        CanTpChannelModeType ChannelModeType { get; set; }

        bool ChannelModeTypeSpecified { get; set; }

        INPdu_Ref DataPdu { get; }

        bool DataPduSpecified { get; set; }

        INPdu_Ref FlowControlPdu { get; }

        bool FlowControlPduSpecified { get; set; }

        ITpAddress_Ref Multicast { get; }

        bool MulticastSpecified { get; set; }

        bool MulticastAddressing { get; set; }

        bool MulticastAddressingSpecified { get; set; }

        bool PaddingActivation { get; set; }

        bool PaddingActivationSpecified { get; set; }

        ICanTpNode_Ref Source32 { get; }

        bool Source32Specified { get; set; }

        DsList<ICanTpNode_Ref> TargetList { get; }

        ICanTpNode_Ref AddNewTarget32();

        double TimeoutBr { get; set; }

        bool TimeoutBrSpecified { get; set; }

        double TimeoutBs { get; set; }

        bool TimeoutBsSpecified { get; set; }

        double TimeoutCr { get; set; }

        bool TimeoutCrSpecified { get; set; }

        double TimeoutCs { get; set; }

        bool TimeoutCsSpecified { get; set; }

        IIPdu_Ref TpSdu { get; }

        bool TpSduSpecified { get; set; }
    }

    public interface ICanTpNode : ITpNode
    {
        AsrInt RxWftMax { get; }

        bool RxWftMaxSpecified { get; set; }

        double TimeoutAr { get; set; }

        bool TimeoutArSpecified { get; set; }
    }

    public interface ICanTpNode_Ref : IARRef<ICanTpNode> { }

    public interface ILinTpChannel : ITpChannel
    {
        INPdu_Ref DataPdu { get; }

        bool DataPduSpecified { get; set; }

        INPdu_Ref FlowControl { get; }

        bool FlowControlSpecified { get; set; }

        IIPdu_Ref LinTpNSdu { get; }

        bool LinTpNSduSpecified { get; set; }

        ITpAddress_Ref Multicast { get; }

        bool MulticastSpecified { get; set; }

        ILinTpNode_Ref Source32 { get; }

        bool Source32Specified { get; set; }

        DsList<ILinTpNode_Ref> TargetList { get; }

        ILinTpNode_Ref AddNewTarget32();
    }

    public interface ILinTpNode : ITpNode
    {
    }

    public interface ILinTpNode_Ref : IARRef<ILinTpNode> { }
}

namespace GenTool_CsDataServerDomAsr.Model
{
    using GenTool_CsDataServerDomAsr.Iface;

    public class VTpAddress : VIdentifiable, ITpAddress
    {
        public AsrInt TpAddress { get; } = new AsrInt();

        public bool TpAddressSpecified { get; set; }
    }

    public class VTpAddress_Ref : VARRef<ITpAddress>, ITpAddress_Ref { }

    public abstract class VTpChannel : VARObject, ITpChannel
    {
    }

    public abstract class VTpNode : VIdentifiable, ITpNode
    {
        public DsList<ICommunicationConnector_Ref> ConnectorList { get; } = new DsList<ICommunicationConnector_Ref>();

        public ICommunicationConnector_Ref AddNewConnector() => Add(ConnectorList, new VCommunicationConnector_Ref());

        public ITpAddress_Ref TpAddress { get; } = new VTpAddress_Ref();

        public bool TpAddressSpecified { get; set; }
    }

    public class VCanTpConnectionChannel : VTpChannel, ICanTpConnectionChannel
    {
        public CanTpAddressingFormatType AddressingFormat { get; set; }

        public bool AddressingFormatSpecified { get; set; }

        public AsrInt BlockSize { get; } = new AsrInt();

        public bool BlockSizeSpecified { get; set; }

        public CanTpChannelModeType ChannelModeType { get; set; }

        public bool ChannelModeTypeSpecified { get; set; }

        public INPdu_Ref DataPdu { get; } = new VNPdu_Ref();

        public bool DataPduSpecified { get; set; }

        public INPdu_Ref FlowControlPdu { get; } = new VNPdu_Ref();

        public bool FlowControlPduSpecified { get; set; }

        public ITpAddress_Ref Multicast { get; } = new VTpAddress_Ref();

        public bool MulticastSpecified { get; set; }

        public bool MulticastAddressing { get; set; }

        public bool MulticastAddressingSpecified { get; set; }

        public bool PaddingActivation { get; set; }

        public bool PaddingActivationSpecified { get; set; }

        [XmlElement("SOURCE-REF")]
        public ICanTpNode_Ref Source32 { get; } = new VCanTpNode_Ref();

        public bool Source32Specified { get; set; }

        public DsList<ICanTpNode_Ref> TargetList { get; } = new DsList<ICanTpNode_Ref>();

        public ICanTpNode_Ref AddNewTarget32() => Add(TargetList, new VCanTpNode_Ref());

        public double TimeoutBr { get; set; }

        public bool TimeoutBrSpecified { get; set; }

        public double TimeoutBs { get; set; }

        public bool TimeoutBsSpecified { get; set; }

        public double TimeoutCr { get; set; }

        public bool TimeoutCrSpecified { get; set; }

        public double TimeoutCs { get; set; }

        public bool TimeoutCsSpecified { get; set; }

        public IIPdu_Ref TpSdu { get; } = new VIPdu_Ref();

        public bool TpSduSpecified { get; set; }
    }

    public class VCanTpNode : VTpNode, ICanTpNode
    {
        public AsrInt RxWftMax { get; } = new AsrInt();

        public bool RxWftMaxSpecified { get; set; }

        public double TimeoutAr { get; set; }

        public bool TimeoutArSpecified { get; set; }
    }

    public class VCanTpNode_Ref : VARRef<ICanTpNode>, ICanTpNode_Ref { }

    public class VLinTpChannel : VTpChannel, ILinTpChannel
    {
        public INPdu_Ref DataPdu { get; } = new VNPdu_Ref();

        public bool DataPduSpecified { get; set; }

        public INPdu_Ref FlowControl { get; } = new VNPdu_Ref();

        public bool FlowControlSpecified { get; set; }

        public IIPdu_Ref LinTpNSdu { get; } = new VIPdu_Ref();

        public bool LinTpNSduSpecified { get; set; }

        public ITpAddress_Ref Multicast { get; } = new VTpAddress_Ref();

        public bool MulticastSpecified { get; set; }

        [XmlElement("SOURCE-REF")]
        public ILinTpNode_Ref Source32 { get; } = new VLinTpNode_Ref();

        public bool Source32Specified { get; set; }

        public DsList<ILinTpNode_Ref> TargetList { get; } = new DsList<ILinTpNode_Ref>();

        public ILinTpNode_Ref AddNewTarget32() => Add(TargetList, new VLinTpNode_Ref());
    }

    public class VLinTpNode : VTpNode, ILinTpNode
    {
    }

    public class VLinTpNode_Ref : VARRef<ILinTpNode>, ILinTpNode_Ref { }
}
