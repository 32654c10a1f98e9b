// Stand-in for the data-server library's AUTOSAR 4 domain: transport protocols (CAN, LIN, FlexRay) and network management.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;

namespace GenTool_CsDataServerDomAsr4.Iface
{
    public enum CanTpAddressingFormatType
    {
        [XmlEnum("EXTENDED")]
        eCANADDRESSINGFORMATTYPEEXTENDED,
        [XmlEnum("STANDARD")]
        eCANADDRESSINGFORMATTYPENORMAL,
        eCANADDRESSINGFORMATTYPEBASE,
    }

    public enum CanTpChannelModeType
    {
        Function,
        Physical,
    }

    // ---- CAN TP ----
    public interface ICanTpConfig : IFibexElement
    {
        DsList<ICanTpAddress> TpAddressList { get; }

        DsList<ICanTpChannel> TpChannelList { get; }

        DsList<ICanTpConnection> TpConnectionList { get; }

        DsList<ICanTpNode> TpNodeList { get; }
    }

    public interface ICanTpAddress : IIdentifiable
    {
        AsrInt TpAddress { get; }

        bool TpAddressSpecified { get; }
    }

    public interface ICanTpAddress_Ref : IARRef<ICanTpAddress> { }

    public interface ICanTpChannel : IIdentifiable
    {
        CanTpChannelModeType ChannelMode { get; }

        bool ChannelModeSpecified { get; }
    }

    public interface ICanTpChannel_Ref : IARRef<ICanTpChannel> { }

    public interface ICanTpConnection : IARObject
    {
        CanTpAddressingFormatType AddressingFormat { get; }

        bool AddressingFormatSpecified { get; }

        ICanTpChannel_Ref CanTpChannel { get; }

        bool CanTpChannelSpecified { get; }

        INPdu_Ref DataPdu { get; }

        bool DataPduSpecified { get; }

        INPdu_Ref FlowControlPdu { get; }

        bool FlowControlPduSpecified { get; }

        AsrInt MaxBlockSize { get; }

        bool MaxBlockSizeSpecified { get; }

        ICanTpAddress_Ref Multicast { get; }

        bool MulticastSpecified { get; }

        bool PaddingActivation { get; }

        bool PaddingActivationSpecified { get; }

        ARRefList<ICanTpNode_Ref> ReceiverList { get; }

        double TimeoutBr { get; }

        bool TimeoutBrSpecified { get; }

        double TimeoutBs { get; }

        bool TimeoutBsSpecified { get; }

        double TimeoutCr { get; }

        bool TimeoutCrSpecified { get; }

        double TimeoutCs { get; }

        bool TimeoutCsSpecified { get; }

        IPdu_Ref TpSdu { get; }

        bool TpSduSpecified { get; }

        ICanTpNode_Ref Transmitter { get; }

        bool TransmitterSpecified { get; }
    }

    public interface ICanTpNode : IIdentifiable
    {
        ICommunicationConnector_Ref Connector { get; }

        bool ConnectorSpecified { get; }

        AsrInt MaxFcWait { get; }

        bool MaxFcWaitSpecified { get; }

        double TimeoutAr { get; }

        bool TimeoutArSpecified { get; }

        ICanTpAddress_Ref TpAddress { get; }

        bool TpAddressSpecified { get; }
    }

    public interface ICanTpNode_Ref : IARRef<ICanTpNode> { }

    // ---- LIN TP ----
    public interface ILinTpConfig : IFibexElement
    {
        DsList<ITpAddress> TpAddressList { get; }

        DsList<ILinTpConnection> TpConnectionList { get; }

        DsList<ILinTpNode> TpNodeList { get; }
    }

    public interface ITpAddress : IIdentifiable
    {
        AsrInt TpAddress { get; }

        bool TpAddressSpecified { get; }
    }

    public interface ITpAddress_Ref : IARRef<ITpAddress> { }

    public interface ILinTpConnection : IARObject
    {
        INPdu_Ref DataPdu { get; }

        bool DataPduSpecified { get; }

        INPdu_Ref FlowControl { get; }

        bool FlowControlSpecified { get; }

        IPdu_Ref LinTpNSdu { get; }

        bool LinTpNSduSpecified { get; }

        ITpAddress_Ref Multicast { get; }

        bool MulticastSpecified { get; }

        ARRefList<ILinTpNode_Ref> ReceiverList { get; }

        ILinTpNode_Ref Transmitter { get; }

        bool TransmitterSpecified { get; }
    }

    public interface ILinTpNode : IIdentifiable
    {
        ICommunicationConnector_Ref Connector { get; }

        bool ConnectorSpecified { get; }

        ITpAddress_Ref TpAddress { get; }

        bool TpAddressSpecified { get; }
    }

    public interface ILinTpNode_Ref : IARRef<ILinTpNode> { }

    // ---- FlexRay TP (only recognised, not converted) ----
    public interface IFlexrayTpConfig : IFibexElement
    {
    }

    // ---- Network management ----
    public interface INmConfig : IFibexElement
    {
        DsList<INmClusterCoupling> NmClusterCouplingList { get; }

        DsList<INmCluster> NmClusterList { get; }

        DsList<INmEcu> NmIfEcuList { get; }
    }

    public interface INmCluster : IIdentifiable
    {
        ICommunicationCluster_Ref CommunicationCluster { get; }

        bool CommunicationClusterSpecified { get; }

        DsList<INmNode> NmNodeList { get; }
    }

    public interface ICanNmCluster : INmCluster
    {
        bool NmBusloadReductionActive { get; }

        bool NmBusloadReductionActiveSpecified { get; }

        AsrInt NmCbvPosition { get; }

        bool NmCbvPositionSpecified { get; }

        double NmImmediateNmCycleTime { get; }

        bool NmImmediateNmCycleTimeSpecified { get; }

        AsrInt NmImmediateNmTransmissions { get; }

        bool NmImmediateNmTransmissionsSpecified { get; }

        double NmMsgCycleTime { get; }

        bool NmMsgCycleTimeSpecified { get; }

        double NmNetworkTimeout { get; }

        bool NmNetworkTimeoutSpecified { get; }

        AsrInt NmNidPosition { get; }

        bool NmNidPositionSpecified { get; }

        double NmRemoteSleepIndicationTime { get; }

        bool NmRemoteSleepIndicationTimeSpecified { get; }

        double NmRepeatMessageTime { get; }

        bool NmRepeatMessageTimeSpecified { get; }

        AsrInt NmUserDataLength { get; }

        bool NmUserDataLengthSpecified { get; }

        double NmWaitBusSleepTime { get; }

        bool NmWaitBusSleepTimeSpecified { get; }
    }

    public interface ICanNmCluster_Ref : IARRef<ICanNmCluster> { }

    public interface IFlexrayNmCluster : INmCluster
    {
        AsrInt NmDataCycle { get; }

        bool NmDataCycleSpecified { get; }

        AsrInt NmReadySleepCount { get; }

        bool NmReadySleepCountSpecified { get; }

        double NmRemoteSleepIndicationTime { get; }

        bool NmRemoteSleepIndicationTimeSpecified { get; }

        double NmRepeatMessageTime { get; }

        bool NmRepeatMessageTimeSpecified { get; }

        AsrInt NmRepetitionCycle { get; }

        bool NmRepetitionCycleSpecified { get; }

        AsrInt NmVotingCycle { get; }

        bool NmVotingCycleSpecified { get; }
    }

    public interface IFlexrayNmCluster_Ref : IARRef<IFlexrayNmCluster> { }

    public interface INmNode : IIdentifiable
    {
        ICommunicationController_Ref Controller { get; }

        bool ControllerSpecified { get; }
    }

    public interface ICanNmNode : INmNode
    {
        double NmMsgCycleOffset { get; }

        bool NmMsgCycleOffsetSpecified { get; }

        double NmMsgReducedTime { get; }

        bool NmMsgReducedTimeSpecified { get; }

        ICanNmRangeConfig NmRangeConfig { get; }

        bool NmRangeConfigSpecified { get; }
    }

    /// <summary>A FlexRay NM node: read so that FlexRay NM cluster couplings reach its controller.</summary>
    public interface IFlexrayNmNode : INmNode
    {
    }

    public interface ICanNmRangeConfig : IARObject
    {
        AsrInt LowerCanId { get; }

        bool LowerCanIdSpecified { get; }

        AsrInt UpperCanId { get; }

        bool UpperCanIdSpecified { get; }
    }

    public interface INmClusterCoupling : IARObject
    {
    }

    public interface ICanNmClusterCoupling : INmClusterCoupling
    {
        ARRefList<ICanNmCluster_Ref> CoupledClusterList { get; }

        bool NmBusloadReductionEnabled { get; }

        bool NmBusloadReductionEnabledSpecified { get; }

        bool NmImmediateRestartEnabled { get; }

        bool NmImmediateRestartEnabledSpecified { get; }
    }

    public interface IFlexrayNmClusterCoupling : INmClusterCoupling
    {
        ARRefList<IFlexrayNmCluster_Ref> CoupledClusterList { get; }

        bool NmControlBitVectorEnabled { get; }

        bool NmControlBitVectorEnabledSpecified { get; }
    }

    public interface INmEcu : IIdentifiable
    {
        IEcuInstance_Ref EcuInstance { get; }

        bool EcuInstanceSpecified { get; }

        bool NmNodeDetectionEnabled { get; }

        bool NmNodeDetectionEnabledSpecified { get; }

        bool NmNodeIdEnabled { get; }

        bool NmNodeIdEnabledSpecified { get; }

        bool NmUserDataEnabled { get; }

        bool NmUserDataEnabledSpecified { get; }
    }

    public partial interface IARObjectVisitor
    {
        void VisitCanTpConfig(ICanTpConfig obj);

        void VisitCanTpAddress(ICanTpAddress obj);

        void VisitCanTpChannel(ICanTpChannel obj);

        void VisitCanTpConnection(ICanTpConnection obj);

        void VisitCanTpNode(ICanTpNode obj);

        void VisitLinTpConfig(ILinTpConfig obj);

        void VisitTpAddress(ITpAddress obj);

        void VisitLinTpConnection(ILinTpConnection obj);

        void VisitLinTpNode(ILinTpNode obj);

        void VisitFlexrayTpConfig(IFlexrayTpConfig obj);

        void VisitNmConfig(INmConfig obj);

        void VisitCanNmCluster(ICanNmCluster obj);

        void VisitFlexrayNmCluster(IFlexrayNmCluster obj);

        void VisitCanNmNode(ICanNmNode obj);

        void VisitFlexrayNmNode(IFlexrayNmNode obj);

        void VisitCanNmRangeConfig(ICanNmRangeConfig obj);

        void VisitCanNmClusterCoupling(ICanNmClusterCoupling obj);

        void VisitFlexrayNmClusterCoupling(IFlexrayNmClusterCoupling obj);

        void VisitNmEcu(INmEcu obj);
    }
}

namespace GenTool_CsDataServerDomAsr4.Model
{
    using GenTool_CsDataServerDomAsr4.Iface;

    public partial class VARObjectVisitor
    {
        public virtual void VisitCanTpConfig(ICanTpConfig obj) { }

        public virtual void VisitCanTpAddress(ICanTpAddress obj) { }

        public virtual void VisitCanTpChannel(ICanTpChannel obj) { }

        public virtual void VisitCanTpConnection(ICanTpConnection obj) { }

        public virtual void VisitCanTpNode(ICanTpNode obj) { }

        public virtual void VisitLinTpConfig(ILinTpConfig obj) { }

        public virtual void VisitTpAddress(ITpAddress obj) { }

        public virtual void VisitLinTpConnection(ILinTpConnection obj) { }

        public virtual void VisitLinTpNode(ILinTpNode obj) { }

        public virtual void VisitFlexrayTpConfig(IFlexrayTpConfig obj) { }

        public virtual void VisitNmConfig(INmConfig obj) { }

        public virtual void VisitCanNmCluster(ICanNmCluster obj) { }

        public virtual void VisitFlexrayNmCluster(IFlexrayNmCluster obj) { }

        public virtual void VisitCanNmNode(ICanNmNode obj) { }

        public virtual void VisitFlexrayNmNode(IFlexrayNmNode obj) { }

        public virtual void VisitCanNmRangeConfig(ICanNmRangeConfig obj) { }

        public virtual void VisitCanNmClusterCoupling(ICanNmClusterCoupling obj) { }

        public virtual void VisitFlexrayNmClusterCoupling(IFlexrayNmClusterCoupling obj) { }

        public virtual void VisitNmEcu(INmEcu obj) { }
    }

    // ---- CAN TP ----
    public class VCanTpConfig : VFibexElement, ICanTpConfig
    {
        public DsList<ICanTpAddress> TpAddressList { get; } = new DsList<ICanTpAddress>();

        public DsList<ICanTpChannel> TpChannelList { get; } = new DsList<ICanTpChannel>();

        public DsList<ICanTpConnection> TpConnectionList { get; } = new DsList<ICanTpConnection>();

        public DsList<ICanTpNode> TpNodeList { get; } = new DsList<ICanTpNode>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanTpConfig(this); }
    }

    public class VCanTpAddress : VIdentifiable, ICanTpAddress
    {
        public AsrInt TpAddress { get; } = new AsrInt();

        public bool TpAddressSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanTpAddress(this); }
    }

    public class VCanTpAddress_Ref : VARRef<ICanTpAddress>, ICanTpAddress_Ref { }

    public class VCanTpChannel : VIdentifiable, ICanTpChannel
    {
        public CanTpChannelModeType ChannelMode { get; set; }

        public bool ChannelModeSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanTpChannel(this); }
    }

    public class VCanTpChannel_Ref : VARRef<ICanTpChannel>, ICanTpChannel_Ref { }

    public class VCanTpConnection : VARObject, ICanTpConnection
    {
        public CanTpAddressingFormatType AddressingFormat { get; set; }

        public bool AddressingFormatSpecified { get; set; }

        public ICanTpChannel_Ref CanTpChannel { get; set; }

        public bool CanTpChannelSpecified { get; set; }

        public INPdu_Ref DataPdu { get; set; }

        public bool DataPduSpecified { get; set; }

        public INPdu_Ref FlowControlPdu { get; set; }

        public bool FlowControlPduSpecified { get; set; }

        public AsrInt MaxBlockSize { get; } = new AsrInt();

        public bool MaxBlockSizeSpecified { get; set; }

        public ICanTpAddress_Ref Multicast { get; set; }

        public bool MulticastSpecified { get; set; }

        public bool PaddingActivation { get; set; }

        public bool PaddingActivationSpecified { get; set; }

        public ARRefList<ICanTpNode_Ref> ReceiverList { get; } = new ARRefList<ICanTpNode_Ref>();

        public double TimeoutBr { get; set; }

        public bool TimeoutBrSpecified { get; set; }

        public double TimeoutBs { get; set; }

        public bool TimeoutBsSpecified { get; set; }

        public double TimeoutCr { get; set; }

        public bool TimeoutCrSpecified { get; set; }

        public double TimeoutCs { get; set; }

        public bool TimeoutCsSpecified { get; set; }

        public IPdu_Ref TpSdu { get; set; }

        public bool TpSduSpecified { get; set; }

        public ICanTpNode_Ref Transmitter { get; set; }

        public bool TransmitterSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanTpConnection(this); }
    }

    public class VCanTpNode : VIdentifiable, ICanTpNode
    {
        public ICommunicationConnector_Ref Connector { get; set; }

        public bool ConnectorSpecified { get; set; }

        public AsrInt MaxFcWait { get; } = new AsrInt();

        public bool MaxFcWaitSpecified { get; set; }

        public double TimeoutAr { get; set; }

        public bool TimeoutArSpecified { get; set; }

        public ICanTpAddress_Ref TpAddress { get; set; }

        public bool TpAddressSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanTpNode(this); }
    }

    public class VCanTpNode_Ref : VARRef<ICanTpNode>, ICanTpNode_Ref { }

    // ---- LIN TP ----
    public class VLinTpConfig : VFibexElement, ILinTpConfig
    {
        public DsList<ITpAddress> TpAddressList { get; } = new DsList<ITpAddress>();

        public DsList<ILinTpConnection> TpConnectionList { get; } = new DsList<ILinTpConnection>();

        public DsList<ILinTpNode> TpNodeList { get; } = new DsList<ILinTpNode>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinTpConfig(this); }
    }

    public class VTpAddress : VIdentifiable, ITpAddress
    {
        public AsrInt TpAddress { get; } = new AsrInt();

        public bool TpAddressSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitTpAddress(this); }
    }

    public class VTpAddress_Ref : VARRef<ITpAddress>, ITpAddress_Ref { }

    public class VLinTpConnection : VARObject, ILinTpConnection
    {
        public INPdu_Ref DataPdu { get; set; }

        public bool DataPduSpecified { get; set; }

        public INPdu_Ref FlowControl { get; set; }

        public bool FlowControlSpecified { get; set; }

        public IPdu_Ref LinTpNSdu { get; set; }

        public bool LinTpNSduSpecified { get; set; }

        public ITpAddress_Ref Multicast { get; set; }

        public bool MulticastSpecified { get; set; }

        public ARRefList<ILinTpNode_Ref> ReceiverList { get; } = new ARRefList<ILinTpNode_Ref>();

        public ILinTpNode_Ref Transmitter { get; set; }

        public bool TransmitterSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinTpConnection(this); }
    }

    public class VLinTpNode : VIdentifiable, ILinTpNode
    {
        public ICommunicationConnector_Ref Connector { get; set; }

        public bool ConnectorSpecified { get; set; }

        public ITpAddress_Ref TpAddress { get; set; }

        public bool TpAddressSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinTpNode(this); }
    }

    public class VLinTpNode_Ref : VARRef<ILinTpNode>, ILinTpNode_Ref { }

    // ---- FlexRay TP ----
    public class VFlexrayTpConfig : VFibexElement, IFlexrayTpConfig
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayTpConfig(this); }
    }

    // ---- Network management ----
    public class VNmConfig : VFibexElement, INmConfig
    {
        public DsList<INmClusterCoupling> NmClusterCouplingList { get; } = new DsList<INmClusterCoupling>();

        public DsList<INmCluster> NmClusterList { get; } = new DsList<INmCluster>();

        public DsList<INmEcu> NmIfEcuList { get; } = new DsList<INmEcu>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitNmConfig(this); }
    }

    public abstract class VNmCluster : VIdentifiable, INmCluster
    {
        public ICommunicationCluster_Ref CommunicationCluster { get; set; }

        public bool CommunicationClusterSpecified { get; set; }

        public DsList<INmNode> NmNodeList { get; } = new DsList<INmNode>();
    }

    public class VCanNmCluster : VNmCluster, ICanNmCluster
    {
        public bool NmBusloadReductionActive { get; set; }

        public bool NmBusloadReductionActiveSpecified { get; set; }

        public AsrInt NmCbvPosition { get; } = new AsrInt();

        public bool NmCbvPositionSpecified { get; set; }

        public double NmImmediateNmCycleTime { get; set; }

        public bool NmImmediateNmCycleTimeSpecified { get; set; }

        public AsrInt NmImmediateNmTransmissions { get; } = new AsrInt();

        public bool NmImmediateNmTransmissionsSpecified { get; set; }

        public double NmMsgCycleTime { get; set; }

        public bool NmMsgCycleTimeSpecified { get; set; }

        public double NmNetworkTimeout { get; set; }

        public bool NmNetworkTimeoutSpecified { get; set; }

        public AsrInt NmNidPosition { get; } = new AsrInt();

        public bool NmNidPositionSpecified { get; set; }

        public double NmRemoteSleepIndicationTime { get; set; }

        public bool NmRemoteSleepIndicationTimeSpecified { get; set; }

        public double NmRepeatMessageTime { get; set; }

        public bool NmRepeatMessageTimeSpecified { get; set; }

        public AsrInt NmUserDataLength { get; } = new AsrInt();

        public bool NmUserDataLengthSpecified { get; set; }

        public double NmWaitBusSleepTime { get; set; }

        public bool NmWaitBusSleepTimeSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanNmCluster(this); }
    }

    public class VCanNmCluster_Ref : VARRef<ICanNmCluster>, ICanNmCluster_Ref { }

    public class VFlexrayNmCluster : VNmCluster, IFlexrayNmCluster
    {
        public AsrInt NmDataCycle { get; } = new AsrInt();

        public bool NmDataCycleSpecified { get; set; }

        public AsrInt NmReadySleepCount { get; } = new AsrInt();

        public bool NmReadySleepCountSpecified { get; set; }

        public double NmRemoteSleepIndicationTime { get; set; }

        public bool NmRemoteSleepIndicationTimeSpecified { get; set; }

        public double NmRepeatMessageTime { get; set; }

        public bool NmRepeatMessageTimeSpecified { get; set; }

        public AsrInt NmRepetitionCycle { get; } = new AsrInt();

        public bool NmRepetitionCycleSpecified { get; set; }

        public AsrInt NmVotingCycle { get; } = new AsrInt();

        public bool NmVotingCycleSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayNmCluster(this); }
    }

    public class VFlexrayNmCluster_Ref : VARRef<IFlexrayNmCluster>, IFlexrayNmCluster_Ref { }

    public abstract class VNmNode : VIdentifiable, INmNode
    {
        public ICommunicationController_Ref Controller { get; set; }

        public bool ControllerSpecified { get; set; }
    }

    public class VCanNmNode : VNmNode, ICanNmNode
    {
        public double NmMsgCycleOffset { get; set; }

        public bool NmMsgCycleOffsetSpecified { get; set; }

        public double NmMsgReducedTime { get; set; }

        public bool NmMsgReducedTimeSpecified { get; set; }

        public ICanNmRangeConfig NmRangeConfig { get; set; }

        public bool NmRangeConfigSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanNmNode(this); }
    }

    public class VFlexrayNmNode : VNmNode, IFlexrayNmNode
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayNmNode(this); }
    }

    public class VCanNmRangeConfig : VARObject, ICanNmRangeConfig
    {
        public AsrInt LowerCanId { get; } = new AsrInt();

        public bool LowerCanIdSpecified { get; set; }

        public AsrInt UpperCanId { get; } = new AsrInt();

        public bool UpperCanIdSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanNmRangeConfig(this); }
    }

    public abstract class VNmClusterCoupling : VARObject, INmClusterCoupling
    {
    }

    public class VCanNmClusterCoupling : VNmClusterCoupling, ICanNmClusterCoupling
    {
        public ARRefList<ICanNmCluster_Ref> CoupledClusterList { get; } = new ARRefList<ICanNmCluster_Ref>();

        public bool NmBusloadReductionEnabled { get; set; }

        public bool NmBusloadReductionEnabledSpecified { get; set; }

        public bool NmImmediateRestartEnabled { get; set; }

        public bool NmImmediateRestartEnabledSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanNmClusterCoupling(this); }
    }

    public class VFlexrayNmClusterCoupling : VNmClusterCoupling, IFlexrayNmClusterCoupling
    {
        public ARRefList<IFlexrayNmCluster_Ref> CoupledClusterList { get; } = new ARRefList<IFlexrayNmCluster_Ref>();

        public bool NmControlBitVectorEnabled { get; set; }

        public bool NmControlBitVectorEnabledSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayNmClusterCoupling(this); }
    }

    public class VNmEcu : VIdentifiable, INmEcu
    {
        public IEcuInstance_Ref EcuInstance { get; set; }

        public bool EcuInstanceSpecified { get; set; }

        public bool NmNodeDetectionEnabled { get; set; }

        public bool NmNodeDetectionEnabledSpecified { get; set; }

        public bool NmNodeIdEnabled { get; set; }

        public bool NmNodeIdEnabledSpecified { get; set; }

        public bool NmUserDataEnabled { get; set; }

        public bool NmUserDataEnabledSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitNmEcu(this); }
    }
}
