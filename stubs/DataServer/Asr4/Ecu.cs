// Stand-in for the data-server library's AUTOSAR 4 domain: ECU instances, communication controllers and connectors, FlexRay timing and FIFOs.
using GenTool_CsDataServerBase;

namespace GenTool_CsDataServerDomAsr4.Iface
{
    public interface IEcuInstance : IFibexElement
    {
        bool SleepModeSupported { get; }
        bool SleepModeSupportedSpecified { get; }
        bool WakeUpOverBusSupported { get; }
        bool WakeUpOverBusSupportedSpecified { get; }
        AsrInt DiagnosticAddress { get; }
        bool DiagnosticAddressSpecified { get; }
        double ComConfigurationGwTimeBase { get; }
        bool ComConfigurationGwTimeBaseSpecified { get; }
        double ComConfigurationRxTimeBase { get; }
        bool ComConfigurationRxTimeBaseSpecified { get; }
        double ComConfigurationTxTimeBase { get; }
        bool ComConfigurationTxTimeBaseSpecified { get; }
        DsList<ICommunicationController> CommControllerList { get; }
        DsList<ICommunicationConnector> ConnectorList { get; }
        ARRefList<IISignalIPduGroup_Ref> AssociatedComIPduGroupList { get; }
        ARRefList<IPdurIPduGroup_Ref> AssociatedPdurIPduGroupList { get; }
    }

    public interface IEcuInstance_Ref : IARRef<IEcuInstance> { }

    // Communication controllers.
    public interface ICommunicationController : IIdentifiable { }

    public interface ICommunicationController_Ref : IARRef<ICommunicationController> { }

    public interface IAbstractCanCommunicationController : ICommunicationController { }

    public interface ICanCommunicationController : IAbstractCanCommunicationController
    {
        DsList<ICanCommunicationControllerConditional> CanCommunicationControllerVariantList { get; }
    }

    public interface ICanCommunicationControllerConditional : IARObject
    {
        IAbstractCanCommunicationControllerAttributes CanControllerAttributes { get; }
        bool CanControllerAttributesSpecified { get; }
    }

    public interface IAbstractCanCommunicationControllerAttributes : IARObject { }

    public interface ICanControllerConfiguration : IAbstractCanCommunicationControllerAttributes
    {
        AsrInt SyncJumpWidth { get; }
        bool SyncJumpWidthSpecified { get; }
        AsrInt TimeSeg1 { get; }
        bool TimeSeg1Specified { get; }
        AsrInt TimeSeg2 { get; }
        bool TimeSeg2Specified { get; }
    }

    public interface ICanControllerConfigurationRequirements : IAbstractCanCommunicationControllerAttributes
    {
        AsrInt MaxNumberOfTimeQuantaPerBit { get; }
        bool MaxNumberOfTimeQuantaPerBitSpecified { get; }
        double MaxSamplePoint { get; }
        bool MaxSamplePointSpecified { get; }
        double MaxSyncJumpWidth { get; }
        bool MaxSyncJumpWidthSpecified { get; }
        AsrInt MinNumberOfTimeQuantaPerBit { get; }
        bool MinNumberOfTimeQuantaPerBitSpecified { get; }
        double MinSamplePoint { get; }
        bool MinSamplePointSpecified { get; }
        double MinSyncJumpWidth { get; }
        bool MinSyncJumpWidthSpecified { get; }
    }

    public interface IFlexrayCommunicationController : ICommunicationController
    {
        DsList<IFlexrayCommunicationControllerConditional> FlexrayCommunicationControllerVariantList { get; }
    }

    public interface IFlexrayCommunicationControllerConditional : IARObject
    {
        AsrInt AcceptedStartupRange { get; }
        bool AcceptedStartupRangeSpecified { get; }
        bool AllowHaltDueToClock { get; }
        bool AllowHaltDueToClockSpecified { get; }
        AsrInt AllowPassiveToActive { get; }
        bool AllowPassiveToActiveSpecified { get; }
        AsrInt ClusterDriftDamping { get; }
        bool ClusterDriftDampingSpecified { get; }
        AsrInt DecodingCorrection { get; }
        bool DecodingCorrectionSpecified { get; }
        AsrInt DelayCompensationA { get; }
        bool DelayCompensationASpecified { get; }
        AsrInt DelayCompensationB { get; }
        bool DelayCompensationBSpecified { get; }
        bool ExternalSync { get; }
        bool ExternalSyncSpecified { get; }
        AsrInt ExternOffsetCorrection { get; }
        bool ExternOffsetCorrectionSpecified { get; }
        AsrInt ExternRateCorrection { get; }
        bool ExternRateCorrectionSpecified { get; }
        bool FallBackInternal { get; }
        bool FallBackInternalSpecified { get; }
        DsList<IFlexrayFifoConfiguration> FlexrayFifoList { get; }
        AsrInt KeySlotID { get; }
        bool KeySlotIDSpecified { get; }
        bool KeySlotOnlyEnabled { get; }
        bool KeySlotOnlyEnabledSpecified { get; }
        bool KeySlotUsedForStartUp { get; }
        bool KeySlotUsedForStartUpSpecified { get; }
        bool KeySlotUsedForSync { get; }
        bool KeySlotUsedForSyncSpecified { get; }
        AsrInt LatestTX { get; }
        bool LatestTXSpecified { get; }
        AsrInt ListenTimeout { get; }
        bool ListenTimeoutSpecified { get; }
        AsrInt MacroInitialOffsetA { get; }
        bool MacroInitialOffsetASpecified { get; }
        AsrInt MacroInitialOffsetB { get; }
        bool MacroInitialOffsetBSpecified { get; }
        AsrInt MaximumDynamicPayloadLength { get; }
        bool MaximumDynamicPayloadLengthSpecified { get; }
        AsrInt MicroInitialOffsetA { get; }
        bool MicroInitialOffsetASpecified { get; }
        AsrInt MicroInitialOffsetB { get; }
        bool MicroInitialOffsetBSpecified { get; }
        AsrInt MicroPerCycle { get; }
        bool MicroPerCycleSpecified { get; }
        double MicrotickDuration { get; }
        bool MicrotickDurationSpecified { get; }
        bool NmVectorEarlyUpdate { get; }
        bool NmVectorEarlyUpdateSpecified { get; }
        AsrInt OffsetCorrectionOut { get; }
        bool OffsetCorrectionOutSpecified { get; }
        AsrInt RateCorrectionOut { get; }
        bool RateCorrectionOutSpecified { get; }
        AsrInt SamplesPerMicrotick { get; }
        bool SamplesPerMicrotickSpecified { get; }
        AsrInt SecondKeySlotId { get; }
        bool SecondKeySlotIdSpecified { get; }
        bool TwoKeySlotMode { get; }
        bool TwoKeySlotModeSpecified { get; }
        AsrInt WakeUpPattern { get; }
        bool WakeUpPatternSpecified { get; }
    }

    public interface ILinCommunicationController : ICommunicationController { }

    public interface ILinMaster : ILinCommunicationController
    {
        DsList<ILinMasterConditional> LinMasterVariantList { get; }
    }

    public interface ILinMasterConditional : IARObject
    {
        double TimeBase { get; }
        bool TimeBaseSpecified { get; }
        double TimeBaseJitter { get; }
        bool TimeBaseJitterSpecified { get; }
    }

    public interface ILinSlave : ILinCommunicationController
    {
        DsList<ILinSlaveConditional> LinSlaveVariantList { get; }
    }

    public interface ILinSlaveConditional : IARObject
    {
        string ProtocolVersion { get; }
        bool ProtocolVersionSpecified { get; }
        AsrInt ConfiguredNad { get; }
        bool ConfiguredNadSpecified { get; }
        ILinErrorResponse LinErrorResponse { get; }
        bool LinErrorResponseSpecified { get; }
    }

    public interface ILinErrorResponse : IARObject
    {
        AsrInt ResponseErrorPosition { get; }
        bool ResponseErrorPositionSpecified { get; }
    }

    // Communication connectors and their ports.
    public interface ICommunicationConnector : IIdentifiable
    {
        ICommunicationController_Ref CommController { get; }
        bool CommControllerSpecified { get; }
        DsList<ICommConnectorPort> EcuCommPortInstanceList { get; }
    }

    public interface ICommunicationConnector_Ref : IARRef<ICommunicationConnector> { }

    public interface IAbstractCanCommunicationConnector : ICommunicationConnector { }

    public interface ICanCommunicationConnector : IAbstractCanCommunicationConnector { }

    public interface IFlexrayCommunicationConnector : ICommunicationConnector
    {
        bool WakeUpChannel { get; }
        bool WakeUpChannelSpecified { get; }
    }

    public interface ILinCommunicationConnector : ICommunicationConnector { }

    public interface ICommunicationConnectorRefConditional : IARObject
    {
        ICommunicationConnector_Ref CommunicationConnector { get; }
    }

    public interface ICommConnectorPort : IIdentifiable
    {
        communicationDirectionType CommunicationDirection { get; }
        bool CommunicationDirectionSpecified { get; }
    }

    // FlexRay timing.
    public interface IFlexrayAbsolutelyScheduledTiming : IARObject
    {
        AsrInt SlotID { get; }
        bool SlotIDSpecified { get; }
        ICommunicationCycle CommunicationCycle { get; }
        bool CommunicationCycleSpecified { get; }
    }

    public interface ICommunicationCycle : IARObject { }

    public interface ICycleCounter : ICommunicationCycle
    {
        AsrInt CycleCounter { get; }
        bool CycleCounterSpecified { get; }
    }

    public interface ICycleRepetition : ICommunicationCycle
    {
        AsrInt BaseCycle { get; }
        bool BaseCycleSpecified { get; }
        CycleRepetitionType CycleRepetition { get; }
        bool CycleRepetitionSpecified { get; }
    }

    public enum CycleRepetitionType
    {
        eCycleRepetition1,
        eCycleRepetition2,
        eCycleRepetition4,
        eCycleRepetition5,
        eCycleRepetition8,
        eCycleRepetition10,
        eCycleRepetition16,
        eCycleRepetition20,
        eCycleRepetition32,
        eCycleRepetition40,
        eCycleRepetition50,
        eCycleRepetition64,
    }

    // FlexRay FIFOs.
    public interface IFlexrayFifoConfiguration : IARObject
    {
        bool AdmitWithoutMessageId { get; }
        bool AdmitWithoutMessageIdSpecified { get; }
        AsrInt BaseCycle { get; }
        bool BaseCycleSpecified { get; }
        AsrInt CycleRepetition { get; }
        bool CycleRepetitionSpecified { get; }
        AsrInt FifoDepth { get; }
        bool FifoDepthSpecified { get; }
        AsrInt MsgIdMask { get; }
        bool MsgIdMaskSpecified { get; }
        AsrInt MsgIdMatch { get; }
        bool MsgIdMatchSpecified { get; }
        IFlexrayPhysicalChannel_Ref Channel { get; }
        bool ChannelSpecified { get; }
        DsList<IFlexrayFifoRange> FifoRangeList { get; }
    }

    public interface IFlexrayFifoRange : IARObject
    {
        AsrInt RangeMax { get; }
        bool RangeMaxSpecified { get; }
        AsrInt RangeMin { get; }
        bool RangeMinSpecified { get; }
    }

    public partial interface IARObjectVisitor
    {
        void VisitEcuInstance(IEcuInstance obj);
        void VisitCanCommunicationController(ICanCommunicationController obj);
        void VisitCanCommunicationControllerConditional(ICanCommunicationControllerConditional obj);
        void VisitCanControllerConfiguration(ICanControllerConfiguration obj);
        void VisitCanControllerConfigurationRequirements(ICanControllerConfigurationRequirements obj);
        void VisitFlexrayCommunicationController(IFlexrayCommunicationController obj);
        void VisitFlexrayCommunicationControllerConditional(IFlexrayCommunicationControllerConditional obj);
        void VisitLinMaster(ILinMaster obj);
        void VisitLinMasterConditional(ILinMasterConditional obj);
        void VisitLinSlave(ILinSlave obj);
        void VisitLinSlaveConditional(ILinSlaveConditional obj);
        void VisitLinErrorResponse(ILinErrorResponse obj);
        void VisitCanCommunicationConnector(ICanCommunicationConnector obj);
        void VisitFlexrayCommunicationConnector(IFlexrayCommunicationConnector obj);
        void VisitLinCommunicationConnector(ILinCommunicationConnector obj);
        void VisitCommunicationConnectorRefConditional(ICommunicationConnectorRefConditional obj);
        void VisitFlexrayAbsolutelyScheduledTiming(IFlexrayAbsolutelyScheduledTiming obj);
        void VisitCycleCounter(ICycleCounter obj);
        void VisitCycleRepetition(ICycleRepetition obj);
        void VisitFlexrayFifoConfiguration(IFlexrayFifoConfiguration obj);
        void VisitFlexrayFifoRange(IFlexrayFifoRange obj);
    }
}

namespace GenTool_CsDataServerDomAsr4.Model
{
    using GenTool_CsDataServerDomAsr4.Iface;

    public partial class VARObjectVisitor
    {
        public virtual void VisitEcuInstance(IEcuInstance obj) { }
        public virtual void VisitCanCommunicationController(ICanCommunicationController obj) { }
        public virtual void VisitCanCommunicationControllerConditional(ICanCommunicationControllerConditional obj) { }
        public virtual void VisitCanControllerConfiguration(ICanControllerConfiguration obj) { }
        public virtual void VisitCanControllerConfigurationRequirements(ICanControllerConfigurationRequirements obj) { }
        public virtual void VisitFlexrayCommunicationController(IFlexrayCommunicationController obj) { }
        public virtual void VisitFlexrayCommunicationControllerConditional(IFlexrayCommunicationControllerConditional obj) { }
        public virtual void VisitLinMaster(ILinMaster obj) { }
        public virtual void VisitLinMasterConditional(ILinMasterConditional obj) { }
        public virtual void VisitLinSlave(ILinSlave obj) { }
        public virtual void VisitLinSlaveConditional(ILinSlaveConditional obj) { }
        public virtual void VisitLinErrorResponse(ILinErrorResponse obj) { }
        public virtual void VisitCanCommunicationConnector(ICanCommunicationConnector obj) { }
        public virtual void VisitFlexrayCommunicationConnector(IFlexrayCommunicationConnector obj) { }
        public virtual void VisitLinCommunicationConnector(ILinCommunicationConnector obj) { }
        public virtual void VisitCommunicationConnectorRefConditional(ICommunicationConnectorRefConditional obj) { }
        public virtual void VisitFlexrayAbsolutelyScheduledTiming(IFlexrayAbsolutelyScheduledTiming obj) { }
        public virtual void VisitCycleCounter(ICycleCounter obj) { }
        public virtual void VisitCycleRepetition(ICycleRepetition obj) { }
        public virtual void VisitFlexrayFifoConfiguration(IFlexrayFifoConfiguration obj) { }
        public virtual void VisitFlexrayFifoRange(IFlexrayFifoRange obj) { }
    }

    public class VEcuInstance : VFibexElement, IEcuInstance
    {
        public bool SleepModeSupported { get; set; }
        public bool SleepModeSupportedSpecified { get; set; }
        public bool WakeUpOverBusSupported { get; set; }
        public bool WakeUpOverBusSupportedSpecified { get; set; }
        public AsrInt DiagnosticAddress { get; } = new AsrInt();
        public bool DiagnosticAddressSpecified { get; set; }
        public double ComConfigurationGwTimeBase { get; set; }
        public bool ComConfigurationGwTimeBaseSpecified { get; set; }
        public double ComConfigurationRxTimeBase { get; set; }
        public bool ComConfigurationRxTimeBaseSpecified { get; set; }
        public double ComConfigurationTxTimeBase { get; set; }
        public bool ComConfigurationTxTimeBaseSpecified { get; set; }
        public DsList<ICommunicationController> CommControllerList { get; } = new DsList<ICommunicationController>();
        public DsList<ICommunicationConnector> ConnectorList { get; } = new DsList<ICommunicationConnector>();
        public ARRefList<IISignalIPduGroup_Ref> AssociatedComIPduGroupList { get; } = new ARRefList<IISignalIPduGroup_Ref>();
        public ARRefList<IPdurIPduGroup_Ref> AssociatedPdurIPduGroupList { get; } = new ARRefList<IPdurIPduGroup_Ref>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitEcuInstance(this); }
    }

    public class VEcuInstance_Ref : VARRef<IEcuInstance>, IEcuInstance_Ref { }

    public abstract class VCommunicationController : VIdentifiable, ICommunicationController { }

    public class VCommunicationController_Ref : VARRef<ICommunicationController>, ICommunicationController_Ref { }

    public abstract class VAbstractCanCommunicationController : VCommunicationController, IAbstractCanCommunicationController { }

    public class VCanCommunicationController : VAbstractCanCommunicationController, ICanCommunicationController
    {
        public DsList<ICanCommunicationControllerConditional> CanCommunicationControllerVariantList { get; } = new DsList<ICanCommunicationControllerConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanCommunicationController(this); }
    }

    public class VCanCommunicationControllerConditional : VARObject, ICanCommunicationControllerConditional
    {
        public IAbstractCanCommunicationControllerAttributes CanControllerAttributes { get; set; }
        public bool CanControllerAttributesSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanCommunicationControllerConditional(this); }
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

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanControllerConfiguration(this); }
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

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanControllerConfigurationRequirements(this); }
    }

    public class VFlexrayCommunicationController : VCommunicationController, IFlexrayCommunicationController
    {
        public DsList<IFlexrayCommunicationControllerConditional> FlexrayCommunicationControllerVariantList { get; } = new DsList<IFlexrayCommunicationControllerConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayCommunicationController(this); }
    }

    public class VFlexrayCommunicationControllerConditional : VARObject, IFlexrayCommunicationControllerConditional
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
        public bool TwoKeySlotMode { get; set; }
        public bool TwoKeySlotModeSpecified { get; set; }
        public AsrInt WakeUpPattern { get; } = new AsrInt();
        public bool WakeUpPatternSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayCommunicationControllerConditional(this); }
    }

    public abstract class VLinCommunicationController : VCommunicationController, ILinCommunicationController { }

    public class VLinMaster : VLinCommunicationController, ILinMaster
    {
        public DsList<ILinMasterConditional> LinMasterVariantList { get; } = new DsList<ILinMasterConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinMaster(this); }
    }

    public class VLinMasterConditional : VARObject, ILinMasterConditional
    {
        public double TimeBase { get; set; }
        public bool TimeBaseSpecified { get; set; }
        public double TimeBaseJitter { get; set; }
        public bool TimeBaseJitterSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinMasterConditional(this); }
    }

    public class VLinSlave : VLinCommunicationController, ILinSlave
    {
        public DsList<ILinSlaveConditional> LinSlaveVariantList { get; } = new DsList<ILinSlaveConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinSlave(this); }
    }

    public class VLinSlaveConditional : VARObject, ILinSlaveConditional
    {
        public string ProtocolVersion { get; set; }
        public bool ProtocolVersionSpecified { get; set; }
        public AsrInt ConfiguredNad { get; } = new AsrInt();
        public bool ConfiguredNadSpecified { get; set; }
        public ILinErrorResponse LinErrorResponse { get; set; }
        public bool LinErrorResponseSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinSlaveConditional(this); }
    }

    public class VLinErrorResponse : VARObject, ILinErrorResponse
    {
        public AsrInt ResponseErrorPosition { get; } = new AsrInt();
        public bool ResponseErrorPositionSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinErrorResponse(this); }
    }

    public abstract class VCommunicationConnector : VIdentifiable, ICommunicationConnector
    {
        public ICommunicationController_Ref CommController { get; set; }
        public bool CommControllerSpecified { get; set; }
        public DsList<ICommConnectorPort> EcuCommPortInstanceList { get; } = new DsList<ICommConnectorPort>();
    }

    public class VCommunicationConnector_Ref : VARRef<ICommunicationConnector>, ICommunicationConnector_Ref { }

    public abstract class VAbstractCanCommunicationConnector : VCommunicationConnector, IAbstractCanCommunicationConnector { }

    public class VCanCommunicationConnector : VAbstractCanCommunicationConnector, ICanCommunicationConnector
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanCommunicationConnector(this); }
    }

    public class VFlexrayCommunicationConnector : VCommunicationConnector, IFlexrayCommunicationConnector
    {
        public bool WakeUpChannel { get; set; }
        public bool WakeUpChannelSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayCommunicationConnector(this); }
    }

    public class VLinCommunicationConnector : VCommunicationConnector, ILinCommunicationConnector
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinCommunicationConnector(this); }
    }

    public class VCommunicationConnectorRefConditional : VARObject, ICommunicationConnectorRefConditional
    {
        public ICommunicationConnector_Ref CommunicationConnector { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCommunicationConnectorRefConditional(this); }
    }

    public abstract class VCommConnectorPort : VIdentifiable, ICommConnectorPort
    {
        public communicationDirectionType CommunicationDirection { get; set; }
        public bool CommunicationDirectionSpecified { get; set; }
    }

    public class VFlexrayAbsolutelyScheduledTiming : VARObject, IFlexrayAbsolutelyScheduledTiming
    {
        public AsrInt SlotID { get; } = new AsrInt();
        public bool SlotIDSpecified { get; set; }
        public ICommunicationCycle CommunicationCycle { get; set; }
        public bool CommunicationCycleSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayAbsolutelyScheduledTiming(this); }
    }

    public abstract class VCommunicationCycle : VARObject, ICommunicationCycle { }

    public class VCycleCounter : VCommunicationCycle, ICycleCounter
    {
        public AsrInt CycleCounter { get; } = new AsrInt();
        public bool CycleCounterSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCycleCounter(this); }
    }

    public class VCycleRepetition : VCommunicationCycle, ICycleRepetition
    {
        public AsrInt BaseCycle { get; } = new AsrInt();
        public bool BaseCycleSpecified { get; set; }
        public CycleRepetitionType CycleRepetition { get; set; }
        public bool CycleRepetitionSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCycleRepetition(this); }
    }

    public class VFlexrayFifoConfiguration : VARObject, IFlexrayFifoConfiguration
    {
        public bool AdmitWithoutMessageId { get; set; }
        public bool AdmitWithoutMessageIdSpecified { get; set; }
        public AsrInt BaseCycle { get; } = new AsrInt();
        public bool BaseCycleSpecified { get; set; }
        public AsrInt CycleRepetition { get; } = new AsrInt();
        public bool CycleRepetitionSpecified { get; set; }
        public AsrInt FifoDepth { get; } = new AsrInt();
        public bool FifoDepthSpecified { get; set; }
        public AsrInt MsgIdMask { get; } = new AsrInt();
        public bool MsgIdMaskSpecified { get; set; }
        public AsrInt MsgIdMatch { get; } = new AsrInt();
        public bool MsgIdMatchSpecified { get; set; }
        public IFlexrayPhysicalChannel_Ref Channel { get; set; }
        public bool ChannelSpecified { get; set; }
        public DsList<IFlexrayFifoRange> FifoRangeList { get; } = new DsList<IFlexrayFifoRange>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayFifoConfiguration(this); }
    }

    public class VFlexrayFifoRange : VARObject, IFlexrayFifoRange
    {
        public AsrInt RangeMax { get; } = new AsrInt();
        public bool RangeMaxSpecified { get; set; }
        public AsrInt RangeMin { get; } = new AsrInt();
        public bool RangeMinSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayFifoRange(this); }
    }
}
