// Stand-in for the data-server library's AUTOSAR 3 topology: clusters, physical channels, frame, PDU and signal triggerings, ports and LIN schedule tables.
using GenTool_CsDataServerBase;
using AsrInt = GenTool_CsDataServerDomAsr4.Iface.AsrInt;

namespace GenTool_CsDataServerDomAsr.Iface
{
    public enum CommunicationDirectionType
    {
        IN,
        OUT,
    }

    public enum CanAdressingModeType
    {
        EXTENDED,
        STANDARD,
    }

    public enum LinChecksumType
    {
        CLASSIC,
        ENHANCED,
    }

    public enum FlexrayChannelName
    {
        CHANNEL_A,
        CHANNEL_B,
    }

    public enum RunMode
    {
        CONTINOUS,
        ONCE,
    }

    // Clusters

    public interface ICommunicationCluster : IFibexElement
    {
        string ProtocolName { get; set; }
        bool ProtocolNameSpecified { get; set; }
        string ProtocolVersion { get; set; }
        bool ProtocolVersionSpecified { get; set; }
        AsrInt Speed { get; }
        bool SpeedSpecified { get; set; }
        bool NmNodeDetectionEnabled { get; set; }
        bool NmNodeDetectionEnabledSpecified { get; set; }
        bool NmNodeIdEnabled { get; set; }
        bool NmNodeIdEnabledSpecified { get; set; }
        DsList<IPhysicalChannel> PhysicalChannelList { get; }
        IPhysicalChannel AddNewPhysicalChannel();
        IFlexrayPhysicalChannel AddNewPhysicalChannelAsFlexrayPhysicalChannel();
    }

    public interface ICanCluster : ICommunicationCluster
    {
        bool NmBusLoadReductionActive { get; set; }
        bool NmBusLoadReductionActiveSpecified { get; set; }
        bool NmBusLoadReductionEnabled { get; set; }
        bool NmBusLoadReductionEnabledSpecified { get; set; }
        double NmImmediateNmCycleTime { get; set; }
        bool NmImmediateNmCycleTimeSpecified { get; set; }
        AsrInt NmImmediateNmTransmissions { get; }
        bool NmImmediateNmTransmissionsSpecified { get; set; }
        bool NmImmediateRestartEnabled { get; set; }
        bool NmImmediateRestartEnabledSpecified { get; set; }
        AsrInt NmLowerCanId { get; }
        bool NmLowerCanIdSpecified { get; set; }
        double NmMsgCycleTime { get; set; }
        bool NmMsgCycleTimeSpecified { get; set; }
        double NmRemoteSleepIndicationTime { get; set; }
        bool NmRemoteSleepIndicationTimeSpecified { get; set; }
        double NmRepeatMessageStateTime { get; set; }
        bool NmRepeatMessageStateTimeSpecified { get; set; }
        double NmTimeoutTime { get; set; }
        bool NmTimeoutTimeSpecified { get; set; }
        AsrInt NmUpperCanId { get; }
        bool NmUpperCanIdSpecified { get; set; }
        double NmWaitBusSleepTime { get; set; }
        bool NmWaitBusSleepTimeSpecified { get; set; }
    }

    public interface ILinCluster : ICommunicationCluster
    {
        DsList<ILinScheduleTable> ScheduleTableList { get; }
        ILinScheduleTable AddNewScheduleTable();
    }

    public interface IFlexrayCluster : ICommunicationCluster
    {
        AsrInt ActionPointOffset { get; }
        bool ActionPointOffsetSpecified { get; set; }
        double Bit { get; set; }
        bool BitSpecified { get; set; }
        AsrInt CasRxLowMax { get; }
        bool CasRxLowMaxSpecified { get; set; }
        AsrInt ColdStartAttempts { get; }
        bool ColdStartAttemptsSpecified { get; set; }
        double Cycle { get; set; }
        bool CycleSpecified { get; set; }
        string CycleCountMax { get; set; }
        bool CycleCountMaxSpecified { get; set; }
        AsrInt DynamicSlotIdlePhase { get; }
        bool DynamicSlotIdlePhaseSpecified { get; set; }
        AsrInt IgnoreAfterTx { get; }
        bool IgnoreAfterTxSpecified { get; set; }
        AsrInt ListenNoise { get; }
        bool ListenNoiseSpecified { get; set; }
        AsrInt MacroPerCycle { get; }
        bool MacroPerCycleSpecified { get; set; }
        double MacrotickDuration { get; set; }
        bool MacrotickDurationSpecified { get; set; }
        AsrInt MaxWithoutClockCorrectionFatal { get; }
        bool MaxWithoutClockCorrectionFatalSpecified { get; set; }
        AsrInt MaxWithoutClockCorrectionPassive { get; }
        bool MaxWithoutClockCorrectionPassiveSpecified { get; set; }
        AsrInt MinislotActionPointOffset { get; }
        bool MinislotActionPointOffsetSpecified { get; set; }
        AsrInt MinislotDuration { get; }
        bool MinislotDurationSpecified { get; set; }
        AsrInt NetworkIdleTime { get; }
        bool NetworkIdleTimeSpecified { get; set; }
        AsrInt NetworkManagementVectorLength { get; }
        bool NetworkManagementVectorLengthSpecified { get; set; }
        AsrInt NumberOfMinislots { get; }
        bool NumberOfMinislotsSpecified { get; set; }
        AsrInt NumberOfStaticSlots { get; }
        bool NumberOfStaticSlotsSpecified { get; set; }
        AsrInt OffsetCorrectionStart { get; }
        bool OffsetCorrectionStartSpecified { get; set; }
        AsrInt PayloadLengthStatic { get; }
        bool PayloadLengthStaticSpecified { get; set; }
        double SampleClockPeriod { get; set; }
        bool SampleClockPeriodSpecified { get; set; }
        AsrInt StaticSlotDuration { get; }
        bool StaticSlotDurationSpecified { get; set; }
        AsrInt SymbolWindow { get; }
        bool SymbolWindowSpecified { get; set; }
        AsrInt SymbolWindowActionPointOffset { get; }
        bool SymbolWindowActionPointOffsetSpecified { get; set; }
        AsrInt SyncFrameIDCountMax { get; }
        bool SyncFrameIDCountMaxSpecified { get; set; }
        AsrInt TransmissionStartSequenceDuration { get; }
        bool TransmissionStartSequenceDurationSpecified { get; set; }
        AsrInt WakeUpSymbolRxIdle { get; }
        bool WakeUpSymbolRxIdleSpecified { get; set; }
        AsrInt WakeUpSymbolRxLow { get; }
        bool WakeUpSymbolRxLowSpecified { get; set; }
        AsrInt WakeUpSymbolRxWindow { get; }
        bool WakeUpSymbolRxWindowSpecified { get; set; }
        AsrInt WakeUpSymbolTxActive { get; }
        bool WakeUpSymbolTxActiveSpecified { get; set; }
        AsrInt WakeUpSymbolTxIdle { get; }
        bool WakeUpSymbolTxIdleSpecified { get; set; }
        AsrInt NmDataCycle { get; }
        bool NmDataCycleSpecified { get; set; }
        AsrInt NmReadySleepCount { get; }
        bool NmReadySleepCountSpecified { get; set; }
        double NmRemoteSleepIndicationTime { get; set; }
        bool NmRemoteSleepIndicationTimeSpecified { get; set; }
        double NmRepeatMessageTime { get; set; }
        bool NmRepeatMessageTimeSpecified { get; set; }
        AsrInt NmRepetitionCycle { get; }
        bool NmRepetitionCycleSpecified { get; set; }
        AsrInt NmVotingCycle { get; }
        bool NmVotingCycleSpecified { get; set; }
    }

    public partial interface IARPackage
    {
        ICanCluster AddNewElementAsCanCluster();
        IFlexrayCluster AddNewElementAsFlexrayCluster();
        ILinCluster AddNewElementAsLinCluster();
    }

    // Physical channels

    public interface IPhysicalChannel : IIdentifiable
    {
        DsList<IFrameTriggering> FrameTriggeringsList { get; }
        ICanFrameTriggering AddNewFrameTriggeringsAsCanFrameTriggering();
        IFlexrayFrameTriggering AddNewFrameTriggeringsAsFlexrayFrameTriggering();
        ILinFrameTriggering AddNewFrameTriggeringsAsLinFrameTriggering();
        DsList<IIPduTriggering> IPduTriggeringList { get; }
        IIPduTriggering AddNewIPduTriggering();
        DsList<IISignalTriggering> ISignalTriggeringList { get; }
        IISignalTriggering AddNewISignalTriggering();
        DsList<ITpChannel> TpChannelList { get; }
        ICanTpConnectionChannel AddNewTpChannelAsCanTpConnectionChannel();
        ILinTpChannel AddNewTpChannelAsLinTpChannel();
        DsList<ITpNode> TpNodeList { get; }
        ICanTpNode AddNewTpNodeAsCanTpNode();
        ILinTpNode AddNewTpNodeAsLinTpNode();
        DsList<ITpAddress> TpAddressList { get; }
        ITpAddress AddNewTpAddress();
    }

    public interface IPhysicalChannel_Ref : IARRef<IPhysicalChannel> { }

    public interface IFlexrayPhysicalChannel : IPhysicalChannel
    {
        FlexrayChannelName ChannelName { get; set; }
        bool ChannelNameSpecified { get; set; }
    }

    public interface IFlexrayPhysicalChannel_Ref : IARRef<IFlexrayPhysicalChannel> { }

    // Frame triggerings

    public interface IFrameTriggering : IIdentifiable
    {
        IFrame_Ref Frame { get; }
        bool FrameSpecified { get; set; }
        DsList<IFramePort_Ref> FramePortList { get; }
        IFramePort_Ref AddNewFramePort();
        DsList<IIPduTriggering_Ref> IPduTriggeringList { get; }
        IIPduTriggering_Ref AddNewIPduTriggering();
    }

    public interface IFrameTriggering_Ref : IARRef<IFrameTriggering> { }

    public interface ICanFrameTriggering : IFrameTriggering
    {
        AsrInt Identifier { get; }
        bool IdentifierSpecified { get; set; }
        CanAdressingModeType CanAddressingMode { get; set; }
        bool CanAddressingModeSpecified { get; set; }
    }

    public interface ILinFrameTriggering : IFrameTriggering
    {
        AsrInt Identifier { get; }
        bool IdentifierSpecified { get; set; }
        LinChecksumType ChecksumType { get; set; }
        bool ChecksumTypeSpecified { get; set; }
        DsList<IRelativelyScheduledTiming> RelativelyScheduledTimingList { get; }
        IRelativelyScheduledTiming AddNewRelativelyScheduledTimingAsRelativelyScheduledTiming();
    }

    public interface IFlexrayFrameTriggering : IFrameTriggering
    {
        bool PayloadPreambleIndicator { get; set; }
        bool PayloadPreambleIndicatorSpecified { get; set; }
        DsList<IAbsolutelyScheduledTiming> AbsolutelyScheduledTimingList { get; }
        IAbsolutelyScheduledTiming AddNewAbsolutelyScheduledTiming();
    }

    public interface IRelativelyScheduledTiming : IARObject
    {
        double Delay { get; set; }
        bool DelaySpecified { get; set; }
        AsrInt PositionInTable { get; }
        bool PositionInTableSpecified { get; set; }
        ILinScheduleTable_Ref ScheduleTable { get; }
        bool ScheduleTableSpecified { get; set; }
    }

    // PDU and signal triggerings

    public interface IIPduTriggering : IIdentifiable
    {
        IPdu_Ref IPdu { get; }
        bool IPduSpecified { get; set; }
        DsList<IIPduPort_Ref> IPduPortList { get; }
        IIPduPort_Ref AddNewIPduPort();
        DsList<IISignalTriggering_Ref> ISignalTriggeringList { get; }
        IISignalTriggering_Ref AddNewISignalTriggering();
    }

    public interface IIPduTriggering_Ref : IARRef<IIPduTriggering> { }

    public interface IISignalTriggering : IIdentifiable
    {
        IISignal_Ref Signal { get; }
        bool SignalSpecified { get; set; }
        DsList<ISignalPort_Ref> ISignalPortList { get; }
        ISignalPort_Ref AddNewISignalPort();
    }

    public interface IISignalTriggering_Ref : IARRef<IISignalTriggering> { }

    // Ports

    public interface IFramePort : ICommConnectorPort
    {
    }

    public interface IFramePort_Ref : IARRef<IFramePort> { }

    public interface IIPduPort : ICommConnectorPort
    {
    }

    public interface IIPduPort_Ref : IARRef<IIPduPort> { }

    public interface ISignalPort : ICommConnectorPort
    {
        double Timeout { get; set; }
        bool TimeoutSpecified { get; set; }
    }

    public interface ISignalPort_Ref : IARRef<ISignalPort> { }

    // LIN schedule tables

    public interface ILinScheduleTable : IIdentifiable
    {
        RunMode RunMode { get; set; }
        bool RunModeSpecified { get; set; }
    }

    public interface ILinScheduleTable_Ref : IARRef<ILinScheduleTable> { }
}

namespace GenTool_CsDataServerDomAsr.Model
{
    using GenTool_CsDataServerDomAsr.Iface;

    // Clusters

    public abstract class VCommunicationCluster : VFibexElement, ICommunicationCluster
    {
        public string ProtocolName { get; set; }
        public bool ProtocolNameSpecified { get; set; }
        public string ProtocolVersion { get; set; }
        public bool ProtocolVersionSpecified { get; set; }
        public AsrInt Speed { get; } = new AsrInt();
        public bool SpeedSpecified { get; set; }
        public bool NmNodeDetectionEnabled { get; set; }
        public bool NmNodeDetectionEnabledSpecified { get; set; }
        public bool NmNodeIdEnabled { get; set; }
        public bool NmNodeIdEnabledSpecified { get; set; }
        public DsList<IPhysicalChannel> PhysicalChannelList { get; } = new DsList<IPhysicalChannel>();

        public IPhysicalChannel AddNewPhysicalChannel() => Add(PhysicalChannelList, new VPhysicalChannel());

        public IFlexrayPhysicalChannel AddNewPhysicalChannelAsFlexrayPhysicalChannel() => Add(PhysicalChannelList, new VFlexrayPhysicalChannel());
    }

    public class VCanCluster : VCommunicationCluster, ICanCluster
    {
        public bool NmBusLoadReductionActive { get; set; }
        public bool NmBusLoadReductionActiveSpecified { get; set; }
        public bool NmBusLoadReductionEnabled { get; set; }
        public bool NmBusLoadReductionEnabledSpecified { get; set; }
        public double NmImmediateNmCycleTime { get; set; }
        public bool NmImmediateNmCycleTimeSpecified { get; set; }
        public AsrInt NmImmediateNmTransmissions { get; } = new AsrInt();
        public bool NmImmediateNmTransmissionsSpecified { get; set; }
        public bool NmImmediateRestartEnabled { get; set; }
        public bool NmImmediateRestartEnabledSpecified { get; set; }
        public AsrInt NmLowerCanId { get; } = new AsrInt();
        public bool NmLowerCanIdSpecified { get; set; }
        public double NmMsgCycleTime { get; set; }
        public bool NmMsgCycleTimeSpecified { get; set; }
        public double NmRemoteSleepIndicationTime { get; set; }
        public bool NmRemoteSleepIndicationTimeSpecified { get; set; }
        public double NmRepeatMessageStateTime { get; set; }
        public bool NmRepeatMessageStateTimeSpecified { get; set; }
        public double NmTimeoutTime { get; set; }
        public bool NmTimeoutTimeSpecified { get; set; }
        public AsrInt NmUpperCanId { get; } = new AsrInt();
        public bool NmUpperCanIdSpecified { get; set; }
        public double NmWaitBusSleepTime { get; set; }
        public bool NmWaitBusSleepTimeSpecified { get; set; }
    }

    public class VLinCluster : VCommunicationCluster, ILinCluster
    {
        public DsList<ILinScheduleTable> ScheduleTableList { get; } = new DsList<ILinScheduleTable>();

        public ILinScheduleTable AddNewScheduleTable() => Add(ScheduleTableList, new VLinScheduleTable());
    }

    public class VFlexrayCluster : VCommunicationCluster, IFlexrayCluster
    {
        public AsrInt ActionPointOffset { get; } = new AsrInt();
        public bool ActionPointOffsetSpecified { get; set; }
        public double Bit { get; set; }
        public bool BitSpecified { get; set; }
        public AsrInt CasRxLowMax { get; } = new AsrInt();
        public bool CasRxLowMaxSpecified { get; set; }
        public AsrInt ColdStartAttempts { get; } = new AsrInt();
        public bool ColdStartAttemptsSpecified { get; set; }
        public double Cycle { get; set; }
        public bool CycleSpecified { get; set; }
        public string CycleCountMax { get; set; }
        public bool CycleCountMaxSpecified { get; set; }
        public AsrInt DynamicSlotIdlePhase { get; } = new AsrInt();
        public bool DynamicSlotIdlePhaseSpecified { get; set; }
        public AsrInt IgnoreAfterTx { get; } = new AsrInt();
        public bool IgnoreAfterTxSpecified { get; set; }
        public AsrInt ListenNoise { get; } = new AsrInt();
        public bool ListenNoiseSpecified { get; set; }
        public AsrInt MacroPerCycle { get; } = new AsrInt();
        public bool MacroPerCycleSpecified { get; set; }
        public double MacrotickDuration { get; set; }
        public bool MacrotickDurationSpecified { get; set; }
        public AsrInt MaxWithoutClockCorrectionFatal { get; } = new AsrInt();
        public bool MaxWithoutClockCorrectionFatalSpecified { get; set; }
        public AsrInt MaxWithoutClockCorrectionPassive { get; } = new AsrInt();
        public bool MaxWithoutClockCorrectionPassiveSpecified { get; set; }
        public AsrInt MinislotActionPointOffset { get; } = new AsrInt();
        public bool MinislotActionPointOffsetSpecified { get; set; }
        public AsrInt MinislotDuration { get; } = new AsrInt();
        public bool MinislotDurationSpecified { get; set; }
        public AsrInt NetworkIdleTime { get; } = new AsrInt();
        public bool NetworkIdleTimeSpecified { get; set; }
        public AsrInt NetworkManagementVectorLength { get; } = new AsrInt();
        public bool NetworkManagementVectorLengthSpecified { get; set; }
        public AsrInt NumberOfMinislots { get; } = new AsrInt();
        public bool NumberOfMinislotsSpecified { get; set; }
        public AsrInt NumberOfStaticSlots { get; } = new AsrInt();
        public bool NumberOfStaticSlotsSpecified { get; set; }
        public AsrInt OffsetCorrectionStart { get; } = new AsrInt();
        public bool OffsetCorrectionStartSpecified { get; set; }
        public AsrInt PayloadLengthStatic { get; } = new AsrInt();
        public bool PayloadLengthStaticSpecified { get; set; }
        public double SampleClockPeriod { get; set; }
        public bool SampleClockPeriodSpecified { get; set; }
        public AsrInt StaticSlotDuration { get; } = new AsrInt();
        public bool StaticSlotDurationSpecified { get; set; }
        public AsrInt SymbolWindow { get; } = new AsrInt();
        public bool SymbolWindowSpecified { get; set; }
        public AsrInt SymbolWindowActionPointOffset { get; } = new AsrInt();
        public bool SymbolWindowActionPointOffsetSpecified { get; set; }
        public AsrInt SyncFrameIDCountMax { get; } = new AsrInt();
        public bool SyncFrameIDCountMaxSpecified { get; set; }
        public AsrInt TransmissionStartSequenceDuration { get; } = new AsrInt();
        public bool TransmissionStartSequenceDurationSpecified { get; set; }
        public AsrInt WakeUpSymbolRxIdle { get; } = new AsrInt();
        public bool WakeUpSymbolRxIdleSpecified { get; set; }
        public AsrInt WakeUpSymbolRxLow { get; } = new AsrInt();
        public bool WakeUpSymbolRxLowSpecified { get; set; }
        public AsrInt WakeUpSymbolRxWindow { get; } = new AsrInt();
        public bool WakeUpSymbolRxWindowSpecified { get; set; }
        public AsrInt WakeUpSymbolTxActive { get; } = new AsrInt();
        public bool WakeUpSymbolTxActiveSpecified { get; set; }
        public AsrInt WakeUpSymbolTxIdle { get; } = new AsrInt();
        public bool WakeUpSymbolTxIdleSpecified { get; set; }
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
    }

    public partial class VARPackage
    {
        public ICanCluster AddNewElementAsCanCluster() => Add(ElementList, new VCanCluster());

        public IFlexrayCluster AddNewElementAsFlexrayCluster() => Add(ElementList, new VFlexrayCluster());

        public ILinCluster AddNewElementAsLinCluster() => Add(ElementList, new VLinCluster());
    }

    // Physical channels

    public class VPhysicalChannel : VIdentifiable, IPhysicalChannel
    {
        public DsList<IFrameTriggering> FrameTriggeringsList { get; } = new DsList<IFrameTriggering>();
        public DsList<IIPduTriggering> IPduTriggeringList { get; } = new DsList<IIPduTriggering>();
        public DsList<IISignalTriggering> ISignalTriggeringList { get; } = new DsList<IISignalTriggering>();
        public DsList<ITpChannel> TpChannelList { get; } = new DsList<ITpChannel>();
        public DsList<ITpNode> TpNodeList { get; } = new DsList<ITpNode>();
        public DsList<ITpAddress> TpAddressList { get; } = new DsList<ITpAddress>();

        public ICanFrameTriggering AddNewFrameTriggeringsAsCanFrameTriggering() => Add(FrameTriggeringsList, new VCanFrameTriggering());

        public IFlexrayFrameTriggering AddNewFrameTriggeringsAsFlexrayFrameTriggering() => Add(FrameTriggeringsList, new VFlexrayFrameTriggering());

        public ILinFrameTriggering AddNewFrameTriggeringsAsLinFrameTriggering() => Add(FrameTriggeringsList, new VLinFrameTriggering());

        public IIPduTriggering AddNewIPduTriggering() => Add(IPduTriggeringList, new VIPduTriggering());

        public IISignalTriggering AddNewISignalTriggering() => Add(ISignalTriggeringList, new VISignalTriggering());

        public ICanTpConnectionChannel AddNewTpChannelAsCanTpConnectionChannel() => Add(TpChannelList, new VCanTpConnectionChannel());

        public ILinTpChannel AddNewTpChannelAsLinTpChannel() => Add(TpChannelList, new VLinTpChannel());

        public ICanTpNode AddNewTpNodeAsCanTpNode() => Add(TpNodeList, new VCanTpNode());

        public ILinTpNode AddNewTpNodeAsLinTpNode() => Add(TpNodeList, new VLinTpNode());

        public ITpAddress AddNewTpAddress() => Add(TpAddressList, new VTpAddress());
    }

    public class VPhysicalChannel_Ref : VARRef<IPhysicalChannel>, IPhysicalChannel_Ref { }

    public class VFlexrayPhysicalChannel : VPhysicalChannel, IFlexrayPhysicalChannel
    {
        public FlexrayChannelName ChannelName { get; set; }
        public bool ChannelNameSpecified { get; set; }
    }

    public class VFlexrayPhysicalChannel_Ref : VARRef<IFlexrayPhysicalChannel>, IFlexrayPhysicalChannel_Ref { }

    // Frame triggerings

    public abstract class VFrameTriggering : VIdentifiable, IFrameTriggering
    {
        public IFrame_Ref Frame { get; } = new VFrame_Ref();
        public bool FrameSpecified { get; set; }
        public DsList<IFramePort_Ref> FramePortList { get; } = new DsList<IFramePort_Ref>();
        public DsList<IIPduTriggering_Ref> IPduTriggeringList { get; } = new DsList<IIPduTriggering_Ref>();

        public IFramePort_Ref AddNewFramePort() => Add(FramePortList, new VFramePort_Ref());

        public IIPduTriggering_Ref AddNewIPduTriggering() => Add(IPduTriggeringList, new VIPduTriggering_Ref());
    }

    public class VFrameTriggering_Ref : VARRef<IFrameTriggering>, IFrameTriggering_Ref { }

    public class VCanFrameTriggering : VFrameTriggering, ICanFrameTriggering
    {
        public AsrInt Identifier { get; } = new AsrInt();
        public bool IdentifierSpecified { get; set; }
        public CanAdressingModeType CanAddressingMode { get; set; }
        public bool CanAddressingModeSpecified { get; set; }
    }

    public class VLinFrameTriggering : VFrameTriggering, ILinFrameTriggering
    {
        public AsrInt Identifier { get; } = new AsrInt();
        public bool IdentifierSpecified { get; set; }
        public LinChecksumType ChecksumType { get; set; }
        public bool ChecksumTypeSpecified { get; set; }

        public DsList<IRelativelyScheduledTiming> RelativelyScheduledTimingList { get; } = new DsList<IRelativelyScheduledTiming>();

        public IRelativelyScheduledTiming AddNewRelativelyScheduledTimingAsRelativelyScheduledTiming() => Add(RelativelyScheduledTimingList, new VRelativelyScheduledTiming());
    }

    public class VFlexrayFrameTriggering : VFrameTriggering, IFlexrayFrameTriggering
    {
        public bool PayloadPreambleIndicator { get; set; }
        public bool PayloadPreambleIndicatorSpecified { get; set; }
        public DsList<IAbsolutelyScheduledTiming> AbsolutelyScheduledTimingList { get; } = new DsList<IAbsolutelyScheduledTiming>();

        public IAbsolutelyScheduledTiming AddNewAbsolutelyScheduledTiming() => Add(AbsolutelyScheduledTimingList, new VAbsolutelyScheduledTiming());
    }

    public class VRelativelyScheduledTiming : VARObject, IRelativelyScheduledTiming
    {
        public double Delay { get; set; }
        public bool DelaySpecified { get; set; }
        public AsrInt PositionInTable { get; } = new AsrInt();
        public bool PositionInTableSpecified { get; set; }
        public ILinScheduleTable_Ref ScheduleTable { get; } = new VLinScheduleTable_Ref();
        public bool ScheduleTableSpecified { get; set; }
    }

    // PDU and signal triggerings

    public class VIPduTriggering : VIdentifiable, IIPduTriggering
    {
        public IPdu_Ref IPdu { get; } = new VPdu_Ref();
        public bool IPduSpecified { get; set; }
        public DsList<IIPduPort_Ref> IPduPortList { get; } = new DsList<IIPduPort_Ref>();
        public DsList<IISignalTriggering_Ref> ISignalTriggeringList { get; } = new DsList<IISignalTriggering_Ref>();

        public IIPduPort_Ref AddNewIPduPort() => Add(IPduPortList, new VIPduPort_Ref());

        public IISignalTriggering_Ref AddNewISignalTriggering() => Add(ISignalTriggeringList, new VISignalTriggering_Ref());
    }

    public class VIPduTriggering_Ref : VARRef<IIPduTriggering>, IIPduTriggering_Ref { }

    public class VISignalTriggering : VIdentifiable, IISignalTriggering
    {
        public IISignal_Ref Signal { get; } = new VISignal_Ref();
        public bool SignalSpecified { get; set; }
        public DsList<ISignalPort_Ref> ISignalPortList { get; } = new DsList<ISignalPort_Ref>();

        public ISignalPort_Ref AddNewISignalPort() => Add(ISignalPortList, new VSignalPort_Ref());
    }

    public class VISignalTriggering_Ref : VARRef<IISignalTriggering>, IISignalTriggering_Ref { }

    // Ports

    public class VFramePort : VCommConnectorPort, IFramePort
    {
    }

    public class VFramePort_Ref : VARRef<IFramePort>, IFramePort_Ref { }

    public class VIPduPort : VCommConnectorPort, IIPduPort
    {
    }

    public class VIPduPort_Ref : VARRef<IIPduPort>, IIPduPort_Ref { }

    public class VSignalPort : VCommConnectorPort, ISignalPort
    {
        public double Timeout { get; set; }
        public bool TimeoutSpecified { get; set; }
    }

    public class VSignalPort_Ref : VARRef<ISignalPort>, ISignalPort_Ref { }

    // LIN schedule tables

    public class VLinScheduleTable : VIdentifiable, ILinScheduleTable
    {
        public RunMode RunMode { get; set; }
        public bool RunModeSpecified { get; set; }
    }

    public class VLinScheduleTable_Ref : VARRef<ILinScheduleTable>, ILinScheduleTable_Ref { }
}
