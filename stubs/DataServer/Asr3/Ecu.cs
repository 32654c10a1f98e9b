// Stand-in for the data-server library's AUTOSAR 3 domain: ECU instances, communication controllers and connectors, FlexRay timing and FIFOs.
using GenTool_CsDataServerBase;
using AsrInt = GenTool_CsDataServerDomAsr4.Iface.AsrInt;

namespace GenTool_CsDataServerDomAsr.Iface
{
    public partial interface IARPackage
    {
        IEcuInstance AddNewElementAsEcuInstance();
    }

    public interface IEcuInstance : IFibexElement
    {
        bool SleepModeSupported { get; set; }
        bool SleepModeSupportedSpecified { get; set; }
        bool WakeUpOverBusSupported { get; set; }
        bool WakeUpOverBusSupportedSpecified { get; set; }
        AsrInt DiagnosticAddress { get; }
        bool DiagnosticAddressSpecified { get; set; }
        double ComProcessingPeriod { get; set; }
        bool ComProcessingPeriodSpecified { get; set; }
        double ComProcessingPeriodRx { get; set; }
        bool ComProcessingPeriodRxSpecified { get; set; }
        /// <summary>Tool extension without a Specified flag: written when not 0.</summary>
        double ComProcessingPeriodGw { get; set; }
        DsList<ICommunicationController> CommControllerList { get; }
        ICanCommunicationController AddNewCommControllerAsCanCommunicationController();
        ILinMaster AddNewCommControllerAsLinMaster();
        IFlexrayCommunicationController AddNewCommControllerAsFlexrayCommunicationController();
        DsList<ICommunicationConnector> ConnectorList { get; }
        ICanCommunicationConnector AddNewConnectorAsCanCommunicationConnector();
        ICommunicationConnector AddNewConnectorAsCommunicationConnector();
        IFlexRayCommunicationConnector AddNewConnectorAsFlexRayCommunicationConnector();
        DsList<IIPduGroup_Ref> AssociatedIPduGroupList { get; }
        IIPduGroup_Ref AddNewAssociatedIPduGroup();
        DsList<IPdurIPduGroup_Ref> AssociatedPdurIPduGroupList { get; }
        IPdurIPduGroup_Ref AddNewAssociatedPdurIPduGroup();
    }

    public interface IEcuInstance_Ref : IARRef<IEcuInstance> { }

    // Communication controllers.
    public interface ICommunicationController : IIdentifiable { }

    public interface ICommunicationController_Ref : IARRef<ICommunicationController> { }

    public interface ICanCommunicationController : ICommunicationController
    {
        IAbstractCanCommunicationControllerAttributes CanControllerAttributes { get; }
        bool CanControllerAttributesSpecified { get; set; }
        ICanControllerConfiguration NewCanControllerAttributesAsCanControllerConfiguration();
        ICanControllerConfigurationRequirements NewCanControllerAttributesAsCanControllerConfigurationRequirements();
        bool NmUserDataEnabled { get; set; }
        bool NmUserDataEnabledSpecified { get; set; }
        double NmMsgCycleOffset { get; set; }
        bool NmMsgCycleOffsetSpecified { get; set; }
        double NmMsgReducedTime { get; set; }
        bool NmMsgReducedTimeSpecified { get; set; }
    }

    public interface IAbstractCanCommunicationControllerAttributes : IARObject { }

    public interface ICanControllerConfiguration : IAbstractCanCommunicationControllerAttributes
    {
        AsrInt SyncJumpWidth { get; }
        bool SyncJumpWidthSpecified { get; set; }
        AsrInt TimeSeg1 { get; }
        bool TimeSeg1Specified { get; set; }
        AsrInt TimeSeg2 { get; }
        bool TimeSeg2Specified { get; set; }
    }

    public interface ICanControllerConfigurationRequirements : IAbstractCanCommunicationControllerAttributes
    {
        AsrInt MaxNumberOfTimeQuantaPerBit { get; }
        bool MaxNumberOfTimeQuantaPerBitSpecified { get; set; }
        double MaxSamplePoint { get; set; }
        bool MaxSamplePointSpecified { get; set; }
        double MaxSyncJumpWidth { get; set; }
        bool MaxSyncJumpWidthSpecified { get; set; }
        AsrInt MinNumberOfTimeQuantaPerBit { get; }
        bool MinNumberOfTimeQuantaPerBitSpecified { get; set; }
        double MinSamplePoint { get; set; }
        bool MinSamplePointSpecified { get; set; }
        double MinSyncJumpWidth { get; set; }
        bool MinSyncJumpWidthSpecified { get; set; }
    }

    public interface IFlexrayCommunicationController : ICommunicationController
    {
        AsrInt AcceptedStartupRange { get; }
        bool AcceptedStartupRangeSpecified { get; set; }
        bool AllowHaltDueToClock { get; set; }
        bool AllowHaltDueToClockSpecified { get; set; }
        AsrInt AllowPassiveToActive { get; }
        bool AllowPassiveToActiveSpecified { get; set; }
        AsrInt ClusterDriftDamping { get; }
        bool ClusterDriftDampingSpecified { get; set; }
        AsrInt DecodingCorrection { get; }
        bool DecodingCorrectionSpecified { get; set; }
        AsrInt DelayCompensationA { get; }
        bool DelayCompensationASpecified { get; set; }
        AsrInt DelayCompensationB { get; }
        bool DelayCompensationBSpecified { get; set; }
        bool ExternalSync { get; set; }
        bool ExternalSyncSpecified { get; set; }
        AsrInt ExternOffsetCorrection { get; }
        bool ExternOffsetCorrectionSpecified { get; set; }
        AsrInt ExternRateCorrection { get; }
        bool ExternRateCorrectionSpecified { get; set; }
        bool FallBackInternal { get; set; }
        bool FallBackInternalSpecified { get; set; }
        DsList<IFlexrayFifoConfiguration> FlexrayFifoList { get; }
        IFlexrayFifoConfiguration AddNewFlexrayFifo();
        AsrInt KeySlotID { get; }
        bool KeySlotIDSpecified { get; set; }
        bool KeySlotOnlyEnabled { get; set; }
        bool KeySlotOnlyEnabledSpecified { get; set; }
        bool KeySlotUsedForStartUp { get; set; }
        bool KeySlotUsedForStartUpSpecified { get; set; }
        bool KeySlotUsedForSync { get; set; }
        bool KeySlotUsedForSyncSpecified { get; set; }
        AsrInt LatestTX { get; }
        bool LatestTXSpecified { get; set; }
        AsrInt ListenTimeout { get; }
        bool ListenTimeoutSpecified { get; set; }
        AsrInt MacroInitialOffsetA { get; }
        bool MacroInitialOffsetASpecified { get; set; }
        AsrInt MacroInitialOffsetB { get; }
        bool MacroInitialOffsetBSpecified { get; set; }
        AsrInt MaximumDynamicPayloadLength { get; }
        bool MaximumDynamicPayloadLengthSpecified { get; set; }
        AsrInt MicroInitialOffsetA { get; }
        bool MicroInitialOffsetASpecified { get; set; }
        AsrInt MicroInitialOffsetB { get; }
        bool MicroInitialOffsetBSpecified { get; set; }
        AsrInt MicroPerCycle { get; }
        bool MicroPerCycleSpecified { get; set; }
        double MicrotickDuration { get; set; }
        bool MicrotickDurationSpecified { get; set; }
        bool NmVectorEarlyUpdate { get; set; }
        bool NmVectorEarlyUpdateSpecified { get; set; }
        AsrInt OffsetCorrectionOut { get; }
        bool OffsetCorrectionOutSpecified { get; set; }
        AsrInt RateCorrectionOut { get; }
        bool RateCorrectionOutSpecified { get; set; }
        AsrInt SamplesPerMicrotick { get; }
        bool SamplesPerMicrotickSpecified { get; set; }
        AsrInt SecondKeySlotId { get; }
        bool SecondKeySlotIdSpecified { get; set; }
        AsrInt TwoKeySlotMode { get; }
        bool TwoKeySlotModeSpecified { get; set; }
        AsrInt WakeUpPattern { get; }
        bool WakeUpPatternSpecified { get; set; }
        bool NmNodeDetectionEnabled { get; set; }
        bool NmNodeDetectionEnabledSpecified { get; set; }
        bool NmUserDataEnabled { get; set; }
        bool NmUserDataEnabledSpecified { get; set; }
        bool NmControlBitVectorEnabled { get; set; }
        bool NmControlBitVectorEnabledSpecified { get; set; }
    }

    public interface ILinMaster : ICommunicationController
    {
        double TimeBase { get; set; }
        bool TimeBaseSpecified { get; set; }
        double TimeBaseJitter { get; set; }
        bool TimeBaseJitterSpecified { get; set; }
    }

    public interface ILinSlave : ICommunicationController
    {
        string ProtocolVersion { get; set; }
        bool ProtocolVersionSpecified { get; set; }
        AsrInt ConfiguredNad { get; }
        bool ConfiguredNadSpecified { get; set; }
        ILinErrorResponse LinErrorResponse { get; }
        bool LinErrorResponseSpecified { get; set; }
    }

    public interface ILinErrorResponse : IARObject
    {
        AsrInt ResponseErrorPosition { get; }
        bool ResponseErrorPositionSpecified { get; set; }
    }

    // Communication connectors and their ports.
    public interface ICommunicationConnector : IIdentifiable
    {
        ICommunicationController_Ref CommController { get; }
        bool CommControllerSpecified { get; set; }
        IPhysicalChannel_Ref Channel { get; }
        bool ChannelSpecified { get; set; }
        DsList<ICommConnectorPort> EcuCommPortInstanceList { get; }
        IFramePort AddNewEcuCommPortInstanceAsFramePort();
        IIPduPort AddNewEcuCommPortInstanceAsIPduPort();
        ISignalPort AddNewEcuCommPortInstanceAsSignalPort();
    }

    public interface ICommunicationConnector_Ref : IARRef<ICommunicationConnector> { }

    public interface ICanCommunicationConnector : ICommunicationConnector { }

    public interface IFlexRayCommunicationConnector : ICommunicationConnector
    {
        bool WakeUpChannel { get; set; }
        bool WakeUpChannelSpecified { get; set; }
    }

    public interface ICommConnectorPort : IIdentifiable
    {
        CommunicationDirectionType CommunicationDirection { get; set; }
        bool CommunicationDirectionSpecified { get; set; }
    }

    // FlexRay timing.
    public interface IAbsolutelyScheduledTiming : IARObject
    {
        AsrInt SlotID { get; }
        bool SlotIDSpecified { get; set; }
        ICommunicationCycle CommunicationCycle { get; }
        bool CommunicationCycleSpecified { get; set; }
        ICycleCounter NewCommunicationCycleAsCycleCounter();
        ICycleRepetition NewCommunicationCycleAsCycleRepetition();
    }

    public interface ICommunicationCycle : IARObject { }

    public interface ICycleCounter : ICommunicationCycle
    {
        AsrInt CycleCounter { get; }
        bool CycleCounterSpecified { get; set; }
    }

    public interface ICycleRepetition : ICommunicationCycle
    {
        AsrInt BaseCycle { get; }
        bool BaseCycleSpecified { get; set; }
        CycleRepetitionType CycleRepetition { get; set; }
        bool CycleRepetitionSpecified { get; set; }
    }

    public enum CycleRepetitionType
    {
        eCycleRepetition1,
        eCycleRepetition2,
        eCycleRepetition4,
        eCycleRepetition8,
        eCycleRepetition16,
        eCycleRepetition32,
        eCycleRepetition64,
    }

    // FlexRay FIFOs.
    public interface IFlexrayFifoConfiguration : IARObject
    {
        bool AdmitWithoutMessageId { get; set; }
        bool AdmitWithoutMessageIdSpecified { get; set; }
        AsrInt BaseCycle { get; }
        bool BaseCycleSpecified { get; set; }
        AsrInt CycleRepetition { get; }
        bool CycleRepetitionSpecified { get; set; }
        AsrInt FifoDepth { get; }
        bool FifoDepthSpecified { get; set; }
        AsrInt MsgIdMask { get; }
        bool MsgIdMaskSpecified { get; set; }
        AsrInt MsgIdMatch { get; }
        bool MsgIdMatchSpecified { get; set; }
        DsList<IFlexrayPhysicalChannel_Ref> ChannelList { get; }
        IFlexrayPhysicalChannel_Ref AddNewChannel();
        DsList<IFlexrayFifoRange> FifoRangeList { get; }
        IFlexrayFifoRange AddNewFifoRange();
    }

    public interface IFlexrayFifoRange : IARObject
    {
        AsrInt RangeMax { get; }
        bool RangeMaxSpecified { get; set; }
        AsrInt RangeMin { get; }
        bool RangeMinSpecified { get; set; }
    }
}

namespace GenTool_CsDataServerDomAsr.Model
{
    using GenTool_CsDataServerDomAsr.Iface;

    // The writer writes members in declaration order: members are kept in their ARXML element order.

    public partial class VARPackage
    {
        public IEcuInstance AddNewElementAsEcuInstance() => Add(ElementList, new VEcuInstance());
    }

    public class VEcuInstance : VFibexElement, IEcuInstance
    {
        public DsList<IIPduGroup_Ref> AssociatedIPduGroupList { get; } = new DsList<IIPduGroup_Ref>();
        public IIPduGroup_Ref AddNewAssociatedIPduGroup() => Add(AssociatedIPduGroupList, new VIPduGroup_Ref());
        public DsList<IPdurIPduGroup_Ref> AssociatedPdurIPduGroupList { get; } = new DsList<IPdurIPduGroup_Ref>();
        public IPdurIPduGroup_Ref AddNewAssociatedPdurIPduGroup() => Add(AssociatedPdurIPduGroupList, new VPdurIPduGroup_Ref());
        public double ComProcessingPeriod { get; set; }
        public bool ComProcessingPeriodSpecified { get; set; }
        public double ComProcessingPeriodGw { get; set; }
        public double ComProcessingPeriodRx { get; set; }
        public bool ComProcessingPeriodRxSpecified { get; set; }
        public DsList<ICommunicationController> CommControllerList { get; } = new DsList<ICommunicationController>();
        public ICanCommunicationController AddNewCommControllerAsCanCommunicationController() => Add(CommControllerList, new VCanCommunicationController());
        public ILinMaster AddNewCommControllerAsLinMaster() => Add(CommControllerList, new VLinMaster());
        public IFlexrayCommunicationController AddNewCommControllerAsFlexrayCommunicationController() => Add(CommControllerList, new VFlexrayCommunicationController());
        public DsList<ICommunicationConnector> ConnectorList { get; } = new DsList<ICommunicationConnector>();
        public ICanCommunicationConnector AddNewConnectorAsCanCommunicationConnector() => Add(ConnectorList, new VCanCommunicationConnector());
        public ICommunicationConnector AddNewConnectorAsCommunicationConnector() => Add(ConnectorList, new VCommunicationConnector());
        public IFlexRayCommunicationConnector AddNewConnectorAsFlexRayCommunicationConnector() => Add(ConnectorList, new VFlexrayCommunicationConnector());
        public AsrInt DiagnosticAddress { get; } = new AsrInt();
        public bool DiagnosticAddressSpecified { get; set; }
        public bool SleepModeSupported { get; set; }
        public bool SleepModeSupportedSpecified { get; set; }
        public bool WakeUpOverBusSupported { get; set; }
        public bool WakeUpOverBusSupportedSpecified { get; set; }
    }

    public class VEcuInstance_Ref : VARRef<IEcuInstance>, IEcuInstance_Ref { }

    public abstract class VCommunicationController : VIdentifiable, ICommunicationController { }

    public class VCommunicationController_Ref : VARRef<ICommunicationController>, ICommunicationController_Ref { }

    public class VCanCommunicationController : VCommunicationController, ICanCommunicationController
    {
        public IAbstractCanCommunicationControllerAttributes CanControllerAttributes { get; private set; }
        public bool CanControllerAttributesSpecified { get; set; }
        public ICanControllerConfiguration NewCanControllerAttributesAsCanControllerConfiguration() => (ICanControllerConfiguration)(CanControllerAttributes = New<VCanControllerConfiguration>());
        public ICanControllerConfigurationRequirements NewCanControllerAttributesAsCanControllerConfigurationRequirements() => (ICanControllerConfigurationRequirements)(CanControllerAttributes = New<VCanControllerConfigurationRequirements>());
        public double NmMsgCycleOffset { get; set; }
        public bool NmMsgCycleOffsetSpecified { get; set; }
        public double NmMsgReducedTime { get; set; }
        public bool NmMsgReducedTimeSpecified { get; set; }
        public bool NmUserDataEnabled { get; set; }
        public bool NmUserDataEnabledSpecified { get; set; }
    }

    public abstract class VAbstractCanCommunicationControllerAttributes : VARObject, IAbstractCanCommunicationControllerAttributes { }

    public class VCanControllerConfiguration : VAbstractCanCommunicationControllerAttributes, ICanControllerConfiguration
    {
        public AsrInt SyncJumpWidth { get; } = new AsrInt();
        public bool SyncJumpWidthSpecified { get; set; }
        public AsrInt TimeSeg1 { get; } = new AsrInt();
        public bool TimeSeg1Specified { get; set; }
        public AsrInt TimeSeg2 { get; } = new AsrInt();
        public bool TimeSeg2Specified { get; set; }
    }

    public class VCanControllerConfigurationRequirements : VAbstractCanCommunicationControllerAttributes, ICanControllerConfigurationRequirements
    {
        public AsrInt MaxNumberOfTimeQuantaPerBit { get; } = new AsrInt();
        public bool MaxNumberOfTimeQuantaPerBitSpecified { get; set; }
        public double MaxSamplePoint { get; set; }
        public bool MaxSamplePointSpecified { get; set; }
        public double MaxSyncJumpWidth { get; set; }
        public bool MaxSyncJumpWidthSpecified { get; set; }
        public AsrInt MinNumberOfTimeQuantaPerBit { get; } = new AsrInt();
        public bool MinNumberOfTimeQuantaPerBitSpecified { get; set; }
        public double MinSamplePoint { get; set; }
        public bool MinSamplePointSpecified { get; set; }
        public double MinSyncJumpWidth { get; set; }
        public bool MinSyncJumpWidthSpecified { get; set; }
    }

    public class VFlexrayCommunicationController : VCommunicationController, IFlexrayCommunicationController
    {
        public AsrInt AcceptedStartupRange { get; } = new AsrInt();
        public bool AcceptedStartupRangeSpecified { get; set; }
        public bool AllowHaltDueToClock { get; set; }
        public bool AllowHaltDueToClockSpecified { get; set; }
        public AsrInt AllowPassiveToActive { get; } = new AsrInt();
        public bool AllowPassiveToActiveSpecified { get; set; }
        public AsrInt ClusterDriftDamping { get; } = new AsrInt();
        public bool ClusterDriftDampingSpecified { get; set; }
        public AsrInt DecodingCorrection { get; } = new AsrInt();
        public bool DecodingCorrectionSpecified { get; set; }
        public AsrInt DelayCompensationA { get; } = new AsrInt();
        public bool DelayCompensationASpecified { get; set; }
        public AsrInt DelayCompensationB { get; } = new AsrInt();
        public bool DelayCompensationBSpecified { get; set; }
        public bool ExternalSync { get; set; }
        public bool ExternalSyncSpecified { get; set; }
        public AsrInt ExternOffsetCorrection { get; } = new AsrInt();
        public bool ExternOffsetCorrectionSpecified { get; set; }
        public AsrInt ExternRateCorrection { get; } = new AsrInt();
        public bool ExternRateCorrectionSpecified { get; set; }
        public bool FallBackInternal { get; set; }
        public bool FallBackInternalSpecified { get; set; }
        public DsList<IFlexrayFifoConfiguration> FlexrayFifoList { get; } = new DsList<IFlexrayFifoConfiguration>();
        public IFlexrayFifoConfiguration AddNewFlexrayFifo() => Add(FlexrayFifoList, new VFlexrayFifoConfiguration());
        public AsrInt KeySlotID { get; } = new AsrInt();
        public bool KeySlotIDSpecified { get; set; }
        public bool KeySlotOnlyEnabled { get; set; }
        public bool KeySlotOnlyEnabledSpecified { get; set; }
        public bool KeySlotUsedForStartUp { get; set; }
        public bool KeySlotUsedForStartUpSpecified { get; set; }
        public bool KeySlotUsedForSync { get; set; }
        public bool KeySlotUsedForSyncSpecified { get; set; }
        public AsrInt LatestTX { get; } = new AsrInt();
        public bool LatestTXSpecified { get; set; }
        public AsrInt ListenTimeout { get; } = new AsrInt();
        public bool ListenTimeoutSpecified { get; set; }
        public AsrInt MacroInitialOffsetA { get; } = new AsrInt();
        public bool MacroInitialOffsetASpecified { get; set; }
        public AsrInt MacroInitialOffsetB { get; } = new AsrInt();
        public bool MacroInitialOffsetBSpecified { get; set; }
        public AsrInt MaximumDynamicPayloadLength { get; } = new AsrInt();
        public bool MaximumDynamicPayloadLengthSpecified { get; set; }
        public AsrInt MicroInitialOffsetA { get; } = new AsrInt();
        public bool MicroInitialOffsetASpecified { get; set; }
        public AsrInt MicroInitialOffsetB { get; } = new AsrInt();
        public bool MicroInitialOffsetBSpecified { get; set; }
        public AsrInt MicroPerCycle { get; } = new AsrInt();
        public bool MicroPerCycleSpecified { get; set; }
        public double MicrotickDuration { get; set; }
        public bool MicrotickDurationSpecified { get; set; }
        public bool NmControlBitVectorEnabled { get; set; }
        public bool NmControlBitVectorEnabledSpecified { get; set; }
        public bool NmNodeDetectionEnabled { get; set; }
        public bool NmNodeDetectionEnabledSpecified { get; set; }
        public bool NmUserDataEnabled { get; set; }
        public bool NmUserDataEnabledSpecified { get; set; }
        public bool NmVectorEarlyUpdate { get; set; }
        public bool NmVectorEarlyUpdateSpecified { get; set; }
        public AsrInt OffsetCorrectionOut { get; } = new AsrInt();
        public bool OffsetCorrectionOutSpecified { get; set; }
        public AsrInt RateCorrectionOut { get; } = new AsrInt();
        public bool RateCorrectionOutSpecified { get; set; }
        public AsrInt SamplesPerMicrotick { get; } = new AsrInt();
        public bool SamplesPerMicrotickSpecified { get; set; }
        public AsrInt SecondKeySlotId { get; } = new AsrInt();
        public bool SecondKeySlotIdSpecified { get; set; }
        public AsrInt TwoKeySlotMode { get; } = new AsrInt();
        public bool TwoKeySlotModeSpecified { get; set; }
        public AsrInt WakeUpPattern { get; } = new AsrInt();
        public bool WakeUpPatternSpecified { get; set; }
    }

    public class VLinMaster : VCommunicationController, ILinMaster
    {
        public double TimeBase { get; set; }
        public bool TimeBaseSpecified { get; set; }
        public double TimeBaseJitter { get; set; }
        public bool TimeBaseJitterSpecified { get; set; }
    }

    public class VLinSlave : VCommunicationController, ILinSlave
    {
        public AsrInt ConfiguredNad { get; } = new AsrInt();
        public bool ConfiguredNadSpecified { get; set; }
        public ILinErrorResponse LinErrorResponse { get; private set; }
        public bool LinErrorResponseSpecified { get => LinErrorResponse != null; set => LinErrorResponse = Make<VLinErrorResponse>(value, LinErrorResponse); }
        public string ProtocolVersion { get; set; }
        public bool ProtocolVersionSpecified { get; set; }
    }

    public class VLinErrorResponse : VARObject, ILinErrorResponse
    {
        public AsrInt ResponseErrorPosition { get; } = new AsrInt();
        public bool ResponseErrorPositionSpecified { get; set; }
    }

    public class VCommunicationConnector : VIdentifiable, ICommunicationConnector
    {
        public IPhysicalChannel_Ref Channel { get; } = new VPhysicalChannel_Ref();
        public bool ChannelSpecified { get; set; }
        public ICommunicationController_Ref CommController { get; } = new VCommunicationController_Ref();
        public bool CommControllerSpecified { get; set; }
        public DsList<ICommConnectorPort> EcuCommPortInstanceList { get; } = new DsList<ICommConnectorPort>();
        public IFramePort AddNewEcuCommPortInstanceAsFramePort() => Add(EcuCommPortInstanceList, new VFramePort());
        public IIPduPort AddNewEcuCommPortInstanceAsIPduPort() => Add(EcuCommPortInstanceList, new VIPduPort());
        public ISignalPort AddNewEcuCommPortInstanceAsSignalPort() => Add(EcuCommPortInstanceList, new VSignalPort());
    }

    public class VCommunicationConnector_Ref : VARRef<ICommunicationConnector>, ICommunicationConnector_Ref { }

    public class VCanCommunicationConnector : VCommunicationConnector, ICanCommunicationConnector { }

    /// <summary>Named after its AUTOSAR 3 element FLEXRAY-COMMUNICATION-CONNECTOR, which the writer takes from the class name.</summary>
    public class VFlexrayCommunicationConnector : VCommunicationConnector, IFlexRayCommunicationConnector
    {
        public bool WakeUpChannel { get; set; }
        public bool WakeUpChannelSpecified { get; set; }
    }

    public abstract class VCommConnectorPort : VIdentifiable, ICommConnectorPort
    {
        public CommunicationDirectionType CommunicationDirection { get; set; }
        public bool CommunicationDirectionSpecified { get; set; }
    }

    public class VAbsolutelyScheduledTiming : VARObject, IAbsolutelyScheduledTiming
    {
        public ICommunicationCycle CommunicationCycle { get; private set; }
        public bool CommunicationCycleSpecified { get; set; }
        public ICycleCounter NewCommunicationCycleAsCycleCounter() => (ICycleCounter)(CommunicationCycle = New<VCycleCounter>());
        public ICycleRepetition NewCommunicationCycleAsCycleRepetition() => (ICycleRepetition)(CommunicationCycle = New<VCycleRepetition>());
        public AsrInt SlotID { get; } = new AsrInt();
        public bool SlotIDSpecified { get; set; }
    }

    public abstract class VCommunicationCycle : VARObject, ICommunicationCycle { }

    public class VCycleCounter : VCommunicationCycle, ICycleCounter
    {
        public AsrInt CycleCounter { get; } = new AsrInt();
        public bool CycleCounterSpecified { get; set; }
    }

    public class VCycleRepetition : VCommunicationCycle, ICycleRepetition
    {
        public AsrInt BaseCycle { get; } = new AsrInt();
        public bool BaseCycleSpecified { get; set; }
        public CycleRepetitionType CycleRepetition { get; set; }
        public bool CycleRepetitionSpecified { get; set; }
    }

    public class VFlexrayFifoConfiguration : VARObject, IFlexrayFifoConfiguration
    {
        public bool AdmitWithoutMessageId { get; set; }
        public bool AdmitWithoutMessageIdSpecified { get; set; }
        public AsrInt BaseCycle { get; } = new AsrInt();
        public bool BaseCycleSpecified { get; set; }
        public DsList<IFlexrayPhysicalChannel_Ref> ChannelList { get; } = new DsList<IFlexrayPhysicalChannel_Ref>();
        public IFlexrayPhysicalChannel_Ref AddNewChannel() => Add(ChannelList, new VFlexrayPhysicalChannel_Ref());
        public AsrInt CycleRepetition { get; } = new AsrInt();
        public bool CycleRepetitionSpecified { get; set; }
        public AsrInt FifoDepth { get; } = new AsrInt();
        public bool FifoDepthSpecified { get; set; }
        public DsList<IFlexrayFifoRange> FifoRangeList { get; } = new DsList<IFlexrayFifoRange>();
        public IFlexrayFifoRange AddNewFifoRange() => Add(FifoRangeList, new VFlexrayFifoRange());
        public AsrInt MsgIdMask { get; } = new AsrInt();
        public bool MsgIdMaskSpecified { get; set; }
        public AsrInt MsgIdMatch { get; } = new AsrInt();
        public bool MsgIdMatchSpecified { get; set; }
    }

    public class VFlexrayFifoRange : VARObject, IFlexrayFifoRange
    {
        public AsrInt RangeMax { get; } = new AsrInt();
        public bool RangeMaxSpecified { get; set; }
        public AsrInt RangeMin { get; } = new AsrInt();
        public bool RangeMinSpecified { get; set; }
    }
}
