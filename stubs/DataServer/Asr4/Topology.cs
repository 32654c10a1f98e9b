// Stand-in for the data-server library's AUTOSAR 4 topology: clusters, physical channels, frame, PDU and signal triggerings, ports and LIN schedule tables.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;

namespace GenTool_CsDataServerDomAsr4.Iface
{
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
        [XmlEnum("RUN-CONTINUOUS")]
        CONTINOUS,
        [XmlEnum("RUN-ONCE")]
        ONCE,
    }

    public enum communicationDirectionType
    {
        IN,
        OUT,
    }

    // Clusters

    public interface ICommunicationCluster : IFibexElement
    {
    }

    public interface ICommunicationCluster_Ref : IARRef<ICommunicationCluster> { }

    public interface IAbstractCanCluster : ICommunicationCluster
    {
    }

    public interface ICanCluster : IAbstractCanCluster
    {
        DsList<ICanClusterConditional> CanClusterVariantList { get; }
    }

    public interface ICanClusterConditional : IARObject
    {
        string ProtocolName { get; }
        bool ProtocolNameSpecified { get; }
        string ProtocolVersion { get; }
        bool ProtocolVersionSpecified { get; }
        AsrInt Speed { get; }
        bool SpeedSpecified { get; }
        DsList<ICanPhysicalChannel> PhysicalChannelList { get; }
    }

    public interface ILinCluster : ICommunicationCluster
    {
        DsList<ILinClusterConditional> LinClusterVariantList { get; }
    }

    public interface ILinClusterConditional : IARObject
    {
        string ProtocolName { get; }
        bool ProtocolNameSpecified { get; }
        string ProtocolVersion { get; }
        bool ProtocolVersionSpecified { get; }
        AsrInt Speed { get; }
        bool SpeedSpecified { get; }
        DsList<ILinPhysicalChannel> PhysicalChannelList { get; }
    }

    public interface IFlexrayCluster : ICommunicationCluster
    {
        DsList<IFlexrayClusterConditional> FlexrayClusterVariantList { get; }
    }

    public interface IFlexrayClusterConditional : IARObject
    {
        string ProtocolName { get; }
        bool ProtocolNameSpecified { get; }
        string ProtocolVersion { get; }
        bool ProtocolVersionSpecified { get; }
        AsrInt Speed { get; }
        bool SpeedSpecified { get; }
        DsList<IFlexrayPhysicalChannel> PhysicalChannelList { get; }
        AsrInt ActionPointOffset { get; }
        bool ActionPointOffsetSpecified { get; }
        double Bit { get; }
        bool BitSpecified { get; }
        AsrInt CasRxLowMax { get; }
        bool CasRxLowMaxSpecified { get; }
        AsrInt ColdStartAttempts { get; }
        bool ColdStartAttemptsSpecified { get; }
        double Cycle { get; }
        bool CycleSpecified { get; }
        AsrInt CycleCountMax { get; }
        bool CycleCountMaxSpecified { get; }
        AsrInt DynamicSlotIdlePhase { get; }
        bool DynamicSlotIdlePhaseSpecified { get; }
        AsrInt IgnoreAfterTx { get; }
        bool IgnoreAfterTxSpecified { get; }
        AsrInt ListenNoise { get; }
        bool ListenNoiseSpecified { get; }
        AsrInt MacroPerCycle { get; }
        bool MacroPerCycleSpecified { get; }
        double MacrotickDuration { get; }
        bool MacrotickDurationSpecified { get; }
        AsrInt MaxWithoutClockCorrectionFatal { get; }
        bool MaxWithoutClockCorrectionFatalSpecified { get; }
        AsrInt MaxWithoutClockCorrectionPassive { get; }
        bool MaxWithoutClockCorrectionPassiveSpecified { get; }
        AsrInt MinislotActionPointOffset { get; }
        bool MinislotActionPointOffsetSpecified { get; }
        AsrInt MinislotDuration { get; }
        bool MinislotDurationSpecified { get; }
        AsrInt NetworkIdleTime { get; }
        bool NetworkIdleTimeSpecified { get; }
        AsrInt NetworkManagementVectorLength { get; }
        bool NetworkManagementVectorLengthSpecified { get; }
        AsrInt NumberOfMinislots { get; }
        bool NumberOfMinislotsSpecified { get; }
        AsrInt NumberOfStaticSlots { get; }
        bool NumberOfStaticSlotsSpecified { get; }
        AsrInt OffsetCorrectionStart { get; }
        bool OffsetCorrectionStartSpecified { get; }
        AsrInt PayloadLengthStatic { get; }
        bool PayloadLengthStaticSpecified { get; }
        double SampleClockPeriod { get; }
        bool SampleClockPeriodSpecified { get; }
        AsrInt StaticSlotDuration { get; }
        bool StaticSlotDurationSpecified { get; }
        AsrInt SymbolWindow { get; }
        bool SymbolWindowSpecified { get; }
        AsrInt SymbolWindowActionPointOffset { get; }
        bool SymbolWindowActionPointOffsetSpecified { get; }
        AsrInt SyncFrameIdCountMax { get; }
        bool SyncFrameIdCountMaxSpecified { get; }
        AsrInt TransmissionStartSequenceDuration { get; }
        bool TransmissionStartSequenceDurationSpecified { get; }
        AsrInt WakeupRxIdle { get; }
        bool WakeupRxIdleSpecified { get; }
        AsrInt WakeupRxLow { get; }
        bool WakeupRxLowSpecified { get; }
        AsrInt WakeupRxWindow { get; }
        bool WakeupRxWindowSpecified { get; }
        AsrInt WakeupTxActive { get; }
        bool WakeupTxActiveSpecified { get; }
        AsrInt WakeupTxIdle { get; }
        bool WakeupTxIdleSpecified { get; }
    }

    // Physical channels

    public interface IPhysicalChannel : IIdentifiable
    {
        DsList<ICommunicationConnectorRefConditional> CommConnectorList { get; }
        DsList<IFrameTriggering> FrameTriggeringList { get; }
        DsList<IISignalTriggering> ISignalTriggeringList { get; }
        DsList<IPduTriggering> PduTriggeringList { get; }
    }

    public interface ICanPhysicalChannel : IPhysicalChannel
    {
    }

    public interface ILinPhysicalChannel : IPhysicalChannel
    {
        DsList<ILinScheduleTable> ScheduleTableList { get; }
    }

    public interface IFlexrayPhysicalChannel : IPhysicalChannel
    {
        FlexrayChannelName ChannelName { get; }
        bool ChannelNameSpecified { get; }
    }

    public interface IFlexrayPhysicalChannel_Ref : IARRef<IFlexrayPhysicalChannel> { }

    // Frame triggerings

    public interface IFrameTriggering : IIdentifiable
    {
        DsList<IPduTriggeringRefConditional> PduTriggeringList { get; }
        IFrame_Ref Frame { get; }
        bool FrameSpecified { get; }
        ARRefList<IFramePort_Ref> FramePortList { get; }
    }

    public interface IFrameTriggering_Ref : IARRef<IFrameTriggering> { }

    public interface ICanFrameTriggering : IFrameTriggering
    {
        AsrInt Identifier { get; }
        bool IdentifierSpecified { get; }
        CanAdressingModeType CanAddressingMode { get; }
        bool CanAddressingModeSpecified { get; }
    }

    public interface ILinFrameTriggering : IFrameTriggering
    {
        AsrInt Identifier { get; }
        bool IdentifierSpecified { get; }
        LinChecksumType LinChecksum { get; }
        bool LinChecksumSpecified { get; }
    }

    public interface ILinFrameTriggering_Ref : IARRef<ILinFrameTriggering> { }

    public interface IFlexrayFrameTriggering : IFrameTriggering
    {
        bool PayloadPreambleIndicator { get; }
        bool PayloadPreambleIndicatorSpecified { get; }
        DsList<IFlexrayAbsolutelyScheduledTiming> AbsolutelyScheduledTimingList { get; }
    }

    // PDU and signal triggerings

    public interface IPduTriggering : IIdentifiable
    {
        DsList<IISignalTriggeringRefConditional> ISignalTriggeringList { get; }
        IPdu_Ref IPdu { get; }
        bool IPduSpecified { get; }
        ARRefList<IIPduPort_Ref> IPduPortList { get; }
    }

    public interface IPduTriggering_Ref : IARRef<IPduTriggering> { }

    public interface IPduTriggeringRefConditional : IARObject
    {
        IPduTriggering_Ref PduTriggering { get; }
        bool PduTriggeringSpecified { get; }
    }

    public interface IISignalTriggering : IIdentifiable
    {
        IISignal_Ref ISignal { get; }
        bool ISignalSpecified { get; }
        IISignalGroup_Ref ISignalGroup { get; }
        bool ISignalGroupSpecified { get; }
        ARRefList<IISignalPort_Ref> ISignalPortList { get; }
    }

    public interface IISignalTriggering_Ref : IARRef<IISignalTriggering> { }

    public interface IISignalTriggeringRefConditional : IARObject
    {
        IISignalTriggering_Ref ISignalTriggering { get; }
    }

    // Ports

    public interface IFramePort : ICommConnectorPort
    {
    }

    public interface IFramePort_Ref : IARRef<IFramePort> { }

    public interface IIPduPort : ICommConnectorPort
    {
    }

    public interface IIPduPort_Ref : IARRef<IIPduPort> { }

    public interface IISignalPort : ICommConnectorPort
    {
        double Timeout { get; }
        bool TimeoutSpecified { get; }
    }

    public interface IISignalPort_Ref : IARRef<IISignalPort> { }

    // LIN schedule tables

    public interface ILinScheduleTable : IIdentifiable
    {
        RunMode RunMode { get; }
        bool RunModeSpecified { get; }
        DsList<IScheduleTableEntry> TableEntryList { get; }
    }

    public interface IScheduleTableEntry : IARObject
    {
        double Delay { get; }
        bool DelaySpecified { get; }
        AsrInt PositionInTable { get; }
        bool PositionInTableSpecified { get; }
    }

    public interface IApplicationEntry : IScheduleTableEntry
    {
        ILinFrameTriggering_Ref FrameTriggering { get; }
        bool FrameTriggeringSpecified { get; }
    }

    public interface ILinConfigurationEntry : IScheduleTableEntry
    {
    }

    public interface IAssignFrameId : ILinConfigurationEntry
    {
    }

    public interface IUnassignFrameId : ILinConfigurationEntry
    {
    }

    public partial interface IARObjectVisitor
    {
        void VisitCanCluster(ICanCluster obj);
        void VisitCanClusterConditional(ICanClusterConditional obj);
        void VisitLinCluster(ILinCluster obj);
        void VisitLinClusterConditional(ILinClusterConditional obj);
        void VisitFlexrayCluster(IFlexrayCluster obj);
        void VisitFlexrayClusterConditional(IFlexrayClusterConditional obj);
        void VisitCanPhysicalChannel(ICanPhysicalChannel obj);
        void VisitLinPhysicalChannel(ILinPhysicalChannel obj);
        void VisitFlexrayPhysicalChannel(IFlexrayPhysicalChannel obj);
        void VisitCanFrameTriggering(ICanFrameTriggering obj);
        void VisitLinFrameTriggering(ILinFrameTriggering obj);
        void VisitFlexrayFrameTriggering(IFlexrayFrameTriggering obj);
        void VisitPduTriggering(IPduTriggering obj);
        void VisitPduTriggeringRefConditional(IPduTriggeringRefConditional obj);
        void VisitISignalTriggering(IISignalTriggering obj);
        void VisitISignalTriggeringRefConditional(IISignalTriggeringRefConditional obj);
        void VisitFramePort(IFramePort obj);
        void VisitIPduPort(IIPduPort obj);
        void VisitISignalPort(IISignalPort obj);
        void VisitLinScheduleTable(ILinScheduleTable obj);
        void VisitApplicationEntry(IApplicationEntry obj);
        void VisitAssignFrameId(IAssignFrameId obj);
        void VisitUnassignFrameId(IUnassignFrameId obj);
    }
}

namespace GenTool_CsDataServerDomAsr4.Model
{
    using GenTool_CsDataServerDomAsr4.Iface;

    public partial class VARObjectVisitor
    {
        public virtual void VisitCanCluster(ICanCluster obj) { }
        public virtual void VisitCanClusterConditional(ICanClusterConditional obj) { }
        public virtual void VisitLinCluster(ILinCluster obj) { }
        public virtual void VisitLinClusterConditional(ILinClusterConditional obj) { }
        public virtual void VisitFlexrayCluster(IFlexrayCluster obj) { }
        public virtual void VisitFlexrayClusterConditional(IFlexrayClusterConditional obj) { }
        public virtual void VisitCanPhysicalChannel(ICanPhysicalChannel obj) { }
        public virtual void VisitLinPhysicalChannel(ILinPhysicalChannel obj) { }
        public virtual void VisitFlexrayPhysicalChannel(IFlexrayPhysicalChannel obj) { }
        public virtual void VisitCanFrameTriggering(ICanFrameTriggering obj) { }
        public virtual void VisitLinFrameTriggering(ILinFrameTriggering obj) { }
        public virtual void VisitFlexrayFrameTriggering(IFlexrayFrameTriggering obj) { }
        public virtual void VisitPduTriggering(IPduTriggering obj) { }
        public virtual void VisitPduTriggeringRefConditional(IPduTriggeringRefConditional obj) { }
        public virtual void VisitISignalTriggering(IISignalTriggering obj) { }
        public virtual void VisitISignalTriggeringRefConditional(IISignalTriggeringRefConditional obj) { }
        public virtual void VisitFramePort(IFramePort obj) { }
        public virtual void VisitIPduPort(IIPduPort obj) { }
        public virtual void VisitISignalPort(IISignalPort obj) { }
        public virtual void VisitLinScheduleTable(ILinScheduleTable obj) { }
        public virtual void VisitApplicationEntry(IApplicationEntry obj) { }
        public virtual void VisitAssignFrameId(IAssignFrameId obj) { }
        public virtual void VisitUnassignFrameId(IUnassignFrameId obj) { }
    }

    // Clusters

    public abstract class VCommunicationCluster : VFibexElement, ICommunicationCluster
    {
    }

    public class VCommunicationCluster_Ref : VARRef<ICommunicationCluster>, ICommunicationCluster_Ref { }

    public abstract class VAbstractCanCluster : VCommunicationCluster, IAbstractCanCluster
    {
    }

    public class VCanCluster : VAbstractCanCluster, ICanCluster
    {
        public DsList<ICanClusterConditional> CanClusterVariantList { get; } = new DsList<ICanClusterConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanCluster(this); }
    }

    public class VCanClusterConditional : VARObject, ICanClusterConditional
    {
        public string ProtocolName { get; set; }
        public bool ProtocolNameSpecified { get; set; }
        public string ProtocolVersion { get; set; }
        public bool ProtocolVersionSpecified { get; set; }
        [XmlElement("BAUDRATE")]
        public AsrInt Speed { get; } = new AsrInt();
        public bool SpeedSpecified { get; set; }
        public DsList<ICanPhysicalChannel> PhysicalChannelList { get; } = new DsList<ICanPhysicalChannel>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanClusterConditional(this); }
    }

    public class VLinCluster : VCommunicationCluster, ILinCluster
    {
        public DsList<ILinClusterConditional> LinClusterVariantList { get; } = new DsList<ILinClusterConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinCluster(this); }
    }

    public class VLinClusterConditional : VARObject, ILinClusterConditional
    {
        public string ProtocolName { get; set; }
        public bool ProtocolNameSpecified { get; set; }
        public string ProtocolVersion { get; set; }
        public bool ProtocolVersionSpecified { get; set; }
        [XmlElement("BAUDRATE")]
        public AsrInt Speed { get; } = new AsrInt();
        public bool SpeedSpecified { get; set; }
        public DsList<ILinPhysicalChannel> PhysicalChannelList { get; } = new DsList<ILinPhysicalChannel>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinClusterConditional(this); }
    }

    public class VFlexrayCluster : VCommunicationCluster, IFlexrayCluster
    {
        public DsList<IFlexrayClusterConditional> FlexrayClusterVariantList { get; } = new DsList<IFlexrayClusterConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayCluster(this); }
    }

    public class VFlexrayClusterConditional : VARObject, IFlexrayClusterConditional
    {
        public string ProtocolName { get; set; }
        public bool ProtocolNameSpecified { get; set; }
        public string ProtocolVersion { get; set; }
        public bool ProtocolVersionSpecified { get; set; }
        [XmlElement("BAUDRATE")]
        public AsrInt Speed { get; } = new AsrInt();
        public bool SpeedSpecified { get; set; }
        public DsList<IFlexrayPhysicalChannel> PhysicalChannelList { get; } = new DsList<IFlexrayPhysicalChannel>();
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
        public AsrInt CycleCountMax { get; } = new AsrInt();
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
        public AsrInt SyncFrameIdCountMax { get; } = new AsrInt();
        public bool SyncFrameIdCountMaxSpecified { get; set; }
        public AsrInt TransmissionStartSequenceDuration { get; } = new AsrInt();
        public bool TransmissionStartSequenceDurationSpecified { get; set; }
        public AsrInt WakeupRxIdle { get; } = new AsrInt();
        public bool WakeupRxIdleSpecified { get; set; }
        public AsrInt WakeupRxLow { get; } = new AsrInt();
        public bool WakeupRxLowSpecified { get; set; }
        public AsrInt WakeupRxWindow { get; } = new AsrInt();
        public bool WakeupRxWindowSpecified { get; set; }
        public AsrInt WakeupTxActive { get; } = new AsrInt();
        public bool WakeupTxActiveSpecified { get; set; }
        public AsrInt WakeupTxIdle { get; } = new AsrInt();
        public bool WakeupTxIdleSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayClusterConditional(this); }
    }

    // Physical channels

    public abstract class VPhysicalChannel : VIdentifiable, IPhysicalChannel
    {
        public DsList<ICommunicationConnectorRefConditional> CommConnectorList { get; } = new DsList<ICommunicationConnectorRefConditional>();
        public DsList<IFrameTriggering> FrameTriggeringList { get; } = new DsList<IFrameTriggering>();
        public DsList<IISignalTriggering> ISignalTriggeringList { get; } = new DsList<IISignalTriggering>();
        public DsList<IPduTriggering> PduTriggeringList { get; } = new DsList<IPduTriggering>();
    }

    public class VCanPhysicalChannel : VPhysicalChannel, ICanPhysicalChannel
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanPhysicalChannel(this); }
    }

    public class VLinPhysicalChannel : VPhysicalChannel, ILinPhysicalChannel
    {
        public DsList<ILinScheduleTable> ScheduleTableList { get; } = new DsList<ILinScheduleTable>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinPhysicalChannel(this); }
    }

    public class VFlexrayPhysicalChannel : VPhysicalChannel, IFlexrayPhysicalChannel
    {
        public FlexrayChannelName ChannelName { get; set; }
        public bool ChannelNameSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayPhysicalChannel(this); }
    }

    public class VFlexrayPhysicalChannel_Ref : VARRef<IFlexrayPhysicalChannel>, IFlexrayPhysicalChannel_Ref { }

    // Frame triggerings

    public abstract class VFrameTriggering : VIdentifiable, IFrameTriggering
    {
        public DsList<IPduTriggeringRefConditional> PduTriggeringList { get; } = new DsList<IPduTriggeringRefConditional>();
        public IFrame_Ref Frame { get; set; }
        public bool FrameSpecified { get; set; }
        public ARRefList<IFramePort_Ref> FramePortList { get; } = new ARRefList<IFramePort_Ref>();
    }

    public class VFrameTriggering_Ref : VARRef<IFrameTriggering>, IFrameTriggering_Ref { }

    public class VCanFrameTriggering : VFrameTriggering, ICanFrameTriggering
    {
        public AsrInt Identifier { get; } = new AsrInt();
        public bool IdentifierSpecified { get; set; }
        public CanAdressingModeType CanAddressingMode { get; set; }
        public bool CanAddressingModeSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanFrameTriggering(this); }
    }

    public class VLinFrameTriggering : VFrameTriggering, ILinFrameTriggering
    {
        public AsrInt Identifier { get; } = new AsrInt();
        public bool IdentifierSpecified { get; set; }
        public LinChecksumType LinChecksum { get; set; }
        public bool LinChecksumSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinFrameTriggering(this); }
    }

    public class VLinFrameTriggering_Ref : VARRef<ILinFrameTriggering>, ILinFrameTriggering_Ref { }

    public class VFlexrayFrameTriggering : VFrameTriggering, IFlexrayFrameTriggering
    {
        public bool PayloadPreambleIndicator { get; set; }
        public bool PayloadPreambleIndicatorSpecified { get; set; }
        public DsList<IFlexrayAbsolutelyScheduledTiming> AbsolutelyScheduledTimingList { get; } = new DsList<IFlexrayAbsolutelyScheduledTiming>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayFrameTriggering(this); }
    }

    // PDU and signal triggerings

    public class VPduTriggering : VIdentifiable, IPduTriggering
    {
        public DsList<IISignalTriggeringRefConditional> ISignalTriggeringList { get; } = new DsList<IISignalTriggeringRefConditional>();
        public IPdu_Ref IPdu { get; set; }
        public bool IPduSpecified { get; set; }
        public ARRefList<IIPduPort_Ref> IPduPortList { get; } = new ARRefList<IIPduPort_Ref>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitPduTriggering(this); }
    }

    public class VPduTriggering_Ref : VARRef<IPduTriggering>, IPduTriggering_Ref { }

    public class VPduTriggeringRefConditional : VARObject, IPduTriggeringRefConditional
    {
        public IPduTriggering_Ref PduTriggering { get; set; }
        public bool PduTriggeringSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitPduTriggeringRefConditional(this); }
    }

    public class VISignalTriggering : VIdentifiable, IISignalTriggering
    {
        public IISignal_Ref ISignal { get; set; }
        public bool ISignalSpecified { get; set; }
        public IISignalGroup_Ref ISignalGroup { get; set; }
        public bool ISignalGroupSpecified { get; set; }
        public ARRefList<IISignalPort_Ref> ISignalPortList { get; } = new ARRefList<IISignalPort_Ref>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalTriggering(this); }
    }

    public class VISignalTriggering_Ref : VARRef<IISignalTriggering>, IISignalTriggering_Ref { }

    public class VISignalTriggeringRefConditional : VARObject, IISignalTriggeringRefConditional
    {
        public IISignalTriggering_Ref ISignalTriggering { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalTriggeringRefConditional(this); }
    }

    // Ports

    public class VFramePort : VCommConnectorPort, IFramePort
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFramePort(this); }
    }

    public class VFramePort_Ref : VARRef<IFramePort>, IFramePort_Ref { }

    public class VIPduPort : VCommConnectorPort, IIPduPort
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitIPduPort(this); }
    }

    public class VIPduPort_Ref : VARRef<IIPduPort>, IIPduPort_Ref { }

    public class VISignalPort : VCommConnectorPort, IISignalPort
    {
        public double Timeout { get; set; }
        public bool TimeoutSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalPort(this); }
    }

    public class VISignalPort_Ref : VARRef<IISignalPort>, IISignalPort_Ref { }

    // LIN schedule tables

    public class VLinScheduleTable : VIdentifiable, ILinScheduleTable
    {
        public RunMode RunMode { get; set; }
        public bool RunModeSpecified { get; set; }
        public DsList<IScheduleTableEntry> TableEntryList { get; } = new DsList<IScheduleTableEntry>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinScheduleTable(this); }
    }

    public abstract class VScheduleTableEntry : VARObject, IScheduleTableEntry
    {
        public double Delay { get; set; }
        public bool DelaySpecified { get; set; }
        public AsrInt PositionInTable { get; } = new AsrInt();
        public bool PositionInTableSpecified { get; set; }
    }

    public class VApplicationEntry : VScheduleTableEntry, IApplicationEntry
    {
        public ILinFrameTriggering_Ref FrameTriggering { get; set; }
        public bool FrameTriggeringSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitApplicationEntry(this); }
    }

    public abstract class VLinConfigurationEntry : VScheduleTableEntry, ILinConfigurationEntry
    {
    }

    public class VAssignFrameId : VLinConfigurationEntry, IAssignFrameId
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitAssignFrameId(this); }
    }

    public class VUnassignFrameId : VLinConfigurationEntry, IUnassignFrameId
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitUnassignFrameId(this); }
    }
}
