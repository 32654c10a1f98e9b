// Stand-in for the data-server library's AUTOSAR 4 domain: PDUs, I-PDU timing, signal and PDU mappings, I-PDU groups and frames.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;

namespace GenTool_CsDataServerDomAsr4.Iface
{
    /// <summary>
    /// Interfaces in Iface describe PDUs, timing, mappings, I-PDU groups and frames, and the
    /// V-prefixed classes in Model implement them. Each concrete class's Accept passes the object
    /// to its matching Visit method, and VARObjectVisitor gives all of those methods empty virtual
    /// bodies, so a subclass overrides only the ones it needs. AsrInt and list properties are
    /// get-only and start as fresh instances. Reference, enum and nested-object properties are
    /// settable and keep their defaults until set. Most values have a separate Specified flag,
    /// which starts false and is not changed when the value is set.
    /// </summary>
    public enum ByteOrderEnum
    {
        eMostSignificantByteFirst,
        eMostSignificantByteLast,
        eOpaque,
    }

    public enum TransferPropertyEnum
    {
        ePending,
        eTriggered,
        eTriggeredOnChange,
        eTriggeredOnChangeWithoutRepetition,
        eTriggeredWithoutRepetition,
    }

    public enum TriggerMode
    {
        eNONE,
        eEVENT,
        eMUXEDTRANSMITONTRIGGER,
        eTRANSMITONTRIGGERWITHREPETITION,
    }

    public enum DataFilterTypeEnum
    {
        [XmlEnum("ALWAYS")]
        ALWAYS_CASE,
        [XmlEnum("MASKED-NEW-DIFFERS-MASKED-OLD")]
        MASKED_NEW_DIFFERS_MASKED_OLD_CASE,
        [XmlEnum("MASKED-NEW-DIFFERS-X")]
        MASKED_NEW_DIFFERS_X_CASE,
        [XmlEnum("MASKED-NEW-EQUALS-X")]
        MASKED_NEW_EQUALS_X_CASE,
        [XmlEnum("NEVER")]
        NEVER_CASE,
        [XmlEnum("NEW-IS-OUTSIDE")]
        NEW_IS_OUTSIDE_CASE,
        [XmlEnum("NEW-IS-WITHIN")]
        NEW_IS_WITHIN_CASE,
        [XmlEnum("ONE-EVERY-N")]
        ONE_EVERY_N_CASE,
    }

    // PDUs

    public interface IPdu : IFibexElement
    {
        AsrInt Length { get; }
        bool LengthSpecified { get; }
    }

    public interface IPdu_Ref : IARRef<IPdu> { }

    public interface IISignalIPdu : IPdu
    {
        DsList<IISignalToIPduMapping> ISignalToPduMappingList { get; }
        DsList<IIPduTiming> IPduTimingSpecificationList { get; }
        AsrInt UnusedBitPattern { get; }
        bool UnusedBitPatternSpecified { get; }
    }

    public interface IISignalIPdu_Ref : IARRef<IISignalIPdu> { }

    public interface IMultiplexedIPdu : IPdu
    {
        ByteOrderEnum SelectorFieldByteOrder { get; }
        bool SelectorFieldByteOrderSpecified { get; }
        AsrInt SelectorFieldLength { get; }
        bool SelectorFieldLengthSpecified { get; }
        AsrInt SelectorFieldStartPosition { get; }
        bool SelectorFieldStartPositionSpecified { get; }
        TriggerMode TriggerMode { get; }
        bool TriggerModeSpecified { get; }
        AsrInt UnusedBitPattern { get; }
        bool UnusedBitPatternSpecified { get; }
        DsList<IStaticPart> StaticPartList { get; }
        DsList<IDynamicPart> DynamicPartList { get; }
    }

    public interface IMultiplexedPart : IARObject
    {
        DsList<ISegmentPosition> SegmentPositionList { get; }
    }

    public interface IStaticPart : IMultiplexedPart
    {
        IISignalIPdu_Ref IPdu { get; }
        bool IPduSpecified { get; }
    }

    public interface IDynamicPart : IMultiplexedPart
    {
        DsList<IDynamicPartAlternative> DynamicPartAlternativeList { get; }
    }

    public interface IDynamicPartAlternative : IARObject
    {
        bool InitialDynamicPart { get; }
        bool InitialDynamicPartSpecified { get; }
        AsrInt SelectorFieldCode { get; }
        bool SelectorFieldCodeSpecified { get; }
        IISignalIPdu_Ref IPdu { get; }
        bool IPduSpecified { get; }
    }

    public interface ISegmentPosition : IARObject
    {
        ByteOrderEnum SegmentByteOrder { get; }
        bool SegmentByteOrderSpecified { get; }
        AsrInt SegmentLength { get; }
        bool SegmentLengthSpecified { get; }
        AsrInt SegmentPosition { get; }
        bool SegmentPositionSpecified { get; }
    }

    public interface INmPdu : IPdu { }

    public interface INPdu : IPdu { }

    public interface INPdu_Ref : IARRef<INPdu> { }

    public interface IXcpPdu : IPdu { }

    public interface IDcmIPdu : IPdu { }

    // I-PDU timing

    public interface IIPduTiming : IARObject
    {
        double MinimumDelay { get; }
        bool MinimumDelaySpecified { get; }
        ITransmissionModeDeclaration TransmissionModeDeclaration { get; }
        bool TransmissionModeDeclarationSpecified { get; }
    }

    public interface ITransmissionModeDeclaration : IARObject
    {
        DsList<ITransmissionModeCondition> TransmissionModeConditionList { get; }
        ITransmissionModeTiming TransmissionModeFalseTiming { get; }
        bool TransmissionModeFalseTimingSpecified { get; }
        ITransmissionModeTiming TransmissionModeTrueTiming { get; }
        bool TransmissionModeTrueTimingSpecified { get; }
    }

    public interface ITransmissionModeTiming : IARObject
    {
        ICyclicTiming CyclicTiming { get; }
        bool CyclicTimingSpecified { get; }
        IEventControlledTiming EventControlledTiming { get; }
        bool EventControlledTimingSpecified { get; }
    }

    public interface ICyclicTiming : IARObject
    {
        ITimeRangeType TimeOffset { get; }
        bool TimeOffsetSpecified { get; }
        ITimeRangeType TimePeriod { get; }
        bool TimePeriodSpecified { get; }
    }

    public interface IEventControlledTiming : IARObject
    {
        AsrInt NumberOfRepetitions { get; }
        bool NumberOfRepetitionsSpecified { get; }
        ITimeRangeType RepetitionPeriod { get; }
        bool RepetitionPeriodSpecified { get; }
    }

    public interface ITransmissionModeCondition : IARObject
    {
        IDataFilter DataFilter { get; }
        bool DataFilterSpecified { get; }
        IISignalToIPduMapping_Ref ISignalInIPdu { get; }
        bool ISignalInIPduSpecified { get; }
    }

    public interface IDataFilter : IARObject
    {
        DataFilterTypeEnum DataFilterType { get; }
        bool DataFilterTypeSpecified { get; }
        AsrInt Mask { get; }
        bool MaskSpecified { get; }
        AsrInt Max { get; }
        bool MaxSpecified { get; }
        AsrInt Min { get; }
        bool MinSpecified { get; }
        AsrInt Offset { get; }
        bool OffsetSpecified { get; }
        AsrInt Period { get; }
        bool PeriodSpecified { get; }
        AsrInt X { get; }
        bool XSpecified { get; }
    }

    // Mappings

    public interface IISignalToIPduMapping : IIdentifiable
    {
        IISignal_Ref ISignal { get; }
        bool ISignalSpecified { get; }
        IISignalGroup_Ref ISignalGroup { get; }
        bool ISignalGroupSpecified { get; }
        ByteOrderEnum PackingByteOrder { get; }
        bool PackingByteOrderSpecified { get; }
        AsrInt StartPosition { get; }
        bool StartPositionSpecified { get; }
        TransferPropertyEnum TransferProperty { get; }
        bool TransferPropertySpecified { get; }
        AsrInt UpdateIndicationBitPosition { get; }
        bool UpdateIndicationBitPositionSpecified { get; }
    }

    public interface IISignalToIPduMapping_Ref : IARRef<IISignalToIPduMapping> { }

    public interface IPduToFrameMapping : IIdentifiable
    {
        ByteOrderEnum PackingByteOrder { get; }
        bool PackingByteOrderSpecified { get; }
        IPdu_Ref Pdu { get; }
        bool PduSpecified { get; }
        AsrInt StartPosition { get; }
        bool StartPositionSpecified { get; }
        AsrInt UpdateIndicationBitPosition { get; }
        bool UpdateIndicationBitPositionSpecified { get; }
    }

    // I-PDU groups

    public interface IISignalIPduGroup : IFibexElement
    {
        communicationDirectionType CommunicationDirection { get; }
        bool CommunicationDirectionSpecified { get; }
        string CommunicationMode { get; }
        bool CommunicationModeSpecified { get; }
        ARRefList<IISignalIPduGroup_Ref> ContainedISignalIPduGroupList { get; }
        DsList<IISignalIPduRefConditional> ISignalIPduList { get; }
    }

    public interface IISignalIPduGroup_Ref : IARRef<IISignalIPduGroup> { }

    public interface IISignalIPduRefConditional : IARObject
    {
        IISignalIPdu_Ref ISignalIPdu { get; }
    }

    public interface IPdurIPduGroup : IFibexElement
    {
        DsList<IPduTriggeringRefConditional> IPduList { get; }
    }

    public interface IPdurIPduGroup_Ref : IARRef<IPdurIPduGroup> { }

    // Frames

    public interface IFrame : IFibexElement
    {
        AsrInt FrameLength { get; }
        bool FrameLengthSpecified { get; }
        DsList<IPduToFrameMapping> PduToFrameMappingList { get; }
    }

    public interface IFrame_Ref : IARRef<IFrame> { }

    public interface ICanFrame : IFrame { }

    public interface IFlexrayFrame : IFrame { }

    public interface ILinFrame : IFrame { }

    public interface ILinUnconditionalFrame : ILinFrame { }

    public interface ILinUnconditionalFrame_Ref : IARRef<ILinUnconditionalFrame> { }

    public interface ILinSporadicFrame : ILinFrame
    {
        ARRefList<ILinUnconditionalFrame_Ref> SubstitutedFrameList { get; }
    }

    public interface ILinEventTriggeredFrame : ILinFrame
    {
        ARRefList<ILinUnconditionalFrame_Ref> LinUnconditionalFrameList { get; }
    }

    public partial interface IARObjectVisitor
    {
        void VisitISignalIPdu(IISignalIPdu obj);
        void VisitMultiplexedIPdu(IMultiplexedIPdu obj);
        void VisitStaticPart(IStaticPart obj);
        void VisitDynamicPart(IDynamicPart obj);
        void VisitDynamicPartAlternative(IDynamicPartAlternative obj);
        void VisitSegmentPosition(ISegmentPosition obj);
        void VisitNmPdu(INmPdu obj);
        void VisitNPdu(INPdu obj);
        void VisitXcpPdu(IXcpPdu obj);
        void VisitDcmIPdu(IDcmIPdu obj);
        void VisitIPduTiming(IIPduTiming obj);
        void VisitTransmissionModeDeclaration(ITransmissionModeDeclaration obj);
        void VisitTransmissionModeTiming(ITransmissionModeTiming obj);
        void VisitCyclicTiming(ICyclicTiming obj);
        void VisitEventControlledTiming(IEventControlledTiming obj);
        void VisitTransmissionModeCondition(ITransmissionModeCondition obj);
        void VisitDataFilter(IDataFilter obj);
        void VisitISignalToIPduMapping(IISignalToIPduMapping obj);
        void VisitPduToFrameMapping(IPduToFrameMapping obj);
        void VisitISignalIPduGroup(IISignalIPduGroup obj);
        void VisitISignalIPduRefConditional(IISignalIPduRefConditional obj);
        void VisitPdurIPduGroup(IPdurIPduGroup obj);
        void VisitCanFrame(ICanFrame obj);
        void VisitFlexrayFrame(IFlexrayFrame obj);
        void VisitLinUnconditionalFrame(ILinUnconditionalFrame obj);
        void VisitLinSporadicFrame(ILinSporadicFrame obj);
        void VisitLinEventTriggeredFrame(ILinEventTriggeredFrame obj);
    }
}

namespace GenTool_CsDataServerDomAsr4.Model
{
    using GenTool_CsDataServerDomAsr4.Iface;

    public partial class VARObjectVisitor
    {
        public virtual void VisitISignalIPdu(IISignalIPdu obj) { }
        public virtual void VisitMultiplexedIPdu(IMultiplexedIPdu obj) { }
        public virtual void VisitStaticPart(IStaticPart obj) { }
        public virtual void VisitDynamicPart(IDynamicPart obj) { }
        public virtual void VisitDynamicPartAlternative(IDynamicPartAlternative obj) { }
        public virtual void VisitSegmentPosition(ISegmentPosition obj) { }
        public virtual void VisitNmPdu(INmPdu obj) { }
        public virtual void VisitNPdu(INPdu obj) { }
        public virtual void VisitXcpPdu(IXcpPdu obj) { }
        public virtual void VisitDcmIPdu(IDcmIPdu obj) { }
        public virtual void VisitIPduTiming(IIPduTiming obj) { }
        public virtual void VisitTransmissionModeDeclaration(ITransmissionModeDeclaration obj) { }
        public virtual void VisitTransmissionModeTiming(ITransmissionModeTiming obj) { }
        public virtual void VisitCyclicTiming(ICyclicTiming obj) { }
        public virtual void VisitEventControlledTiming(IEventControlledTiming obj) { }
        public virtual void VisitTransmissionModeCondition(ITransmissionModeCondition obj) { }
        public virtual void VisitDataFilter(IDataFilter obj) { }
        public virtual void VisitISignalToIPduMapping(IISignalToIPduMapping obj) { }
        public virtual void VisitPduToFrameMapping(IPduToFrameMapping obj) { }
        public virtual void VisitISignalIPduGroup(IISignalIPduGroup obj) { }
        public virtual void VisitISignalIPduRefConditional(IISignalIPduRefConditional obj) { }
        public virtual void VisitPdurIPduGroup(IPdurIPduGroup obj) { }
        public virtual void VisitCanFrame(ICanFrame obj) { }
        public virtual void VisitFlexrayFrame(IFlexrayFrame obj) { }
        public virtual void VisitLinUnconditionalFrame(ILinUnconditionalFrame obj) { }
        public virtual void VisitLinSporadicFrame(ILinSporadicFrame obj) { }
        public virtual void VisitLinEventTriggeredFrame(ILinEventTriggeredFrame obj) { }
    }

    // PDUs

    public abstract class VPdu : VFibexElement, IPdu
    {
        public AsrInt Length { get; } = new AsrInt();
        public bool LengthSpecified { get; set; }
    }

    public class VPdu_Ref : VARRef<IPdu>, IPdu_Ref { }

    public class VISignalIPdu : VPdu, IISignalIPdu
    {
        public DsList<IISignalToIPduMapping> ISignalToPduMappingList { get; } = new DsList<IISignalToIPduMapping>();
        public DsList<IIPduTiming> IPduTimingSpecificationList { get; } = new DsList<IIPduTiming>();
        public AsrInt UnusedBitPattern { get; } = new AsrInt();
        public bool UnusedBitPatternSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalIPdu(this); }
    }

    public class VISignalIPdu_Ref : VARRef<IISignalIPdu>, IISignalIPdu_Ref { }

    public class VMultiplexedIPdu : VPdu, IMultiplexedIPdu
    {
        public ByteOrderEnum SelectorFieldByteOrder { get; set; }
        public bool SelectorFieldByteOrderSpecified { get; set; }
        public AsrInt SelectorFieldLength { get; } = new AsrInt();
        public bool SelectorFieldLengthSpecified { get; set; }
        public AsrInt SelectorFieldStartPosition { get; } = new AsrInt();
        public bool SelectorFieldStartPositionSpecified { get; set; }
        public TriggerMode TriggerMode { get; set; }
        public bool TriggerModeSpecified { get; set; }
        public AsrInt UnusedBitPattern { get; } = new AsrInt();
        public bool UnusedBitPatternSpecified { get; set; }
        public DsList<IStaticPart> StaticPartList { get; } = new DsList<IStaticPart>();
        public DsList<IDynamicPart> DynamicPartList { get; } = new DsList<IDynamicPart>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitMultiplexedIPdu(this); }
    }

    public abstract class VMultiplexedPart : VARObject, IMultiplexedPart
    {
        public DsList<ISegmentPosition> SegmentPositionList { get; } = new DsList<ISegmentPosition>();
    }

    public class VStaticPart : VMultiplexedPart, IStaticPart
    {
        public IISignalIPdu_Ref IPdu { get; set; }
        public bool IPduSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitStaticPart(this); }
    }

    public class VDynamicPart : VMultiplexedPart, IDynamicPart
    {
        public DsList<IDynamicPartAlternative> DynamicPartAlternativeList { get; } = new DsList<IDynamicPartAlternative>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitDynamicPart(this); }
    }

    public class VDynamicPartAlternative : VARObject, IDynamicPartAlternative
    {
        public bool InitialDynamicPart { get; set; }
        public bool InitialDynamicPartSpecified { get; set; }
        public AsrInt SelectorFieldCode { get; } = new AsrInt();
        public bool SelectorFieldCodeSpecified { get; set; }
        public IISignalIPdu_Ref IPdu { get; set; }
        public bool IPduSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitDynamicPartAlternative(this); }
    }

    public class VSegmentPosition : VARObject, ISegmentPosition
    {
        public ByteOrderEnum SegmentByteOrder { get; set; }
        public bool SegmentByteOrderSpecified { get; set; }
        public AsrInt SegmentLength { get; } = new AsrInt();
        public bool SegmentLengthSpecified { get; set; }
        public AsrInt SegmentPosition { get; } = new AsrInt();
        public bool SegmentPositionSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitSegmentPosition(this); }
    }

    public class VNmPdu : VPdu, INmPdu
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitNmPdu(this); }
    }

    public class VNPdu : VPdu, INPdu
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitNPdu(this); }
    }

    public class VNPdu_Ref : VARRef<INPdu>, INPdu_Ref { }

    public class VXcpPdu : VPdu, IXcpPdu
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitXcpPdu(this); }
    }

    public class VDcmIPdu : VPdu, IDcmIPdu
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitDcmIPdu(this); }
    }

    // I-PDU timing

    public class VIPduTiming : VARObject, IIPduTiming
    {
        public double MinimumDelay { get; set; }
        public bool MinimumDelaySpecified { get; set; }
        public ITransmissionModeDeclaration TransmissionModeDeclaration { get; set; }
        public bool TransmissionModeDeclarationSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitIPduTiming(this); }
    }

    public class VTransmissionModeDeclaration : VARObject, ITransmissionModeDeclaration
    {
        public DsList<ITransmissionModeCondition> TransmissionModeConditionList { get; } = new DsList<ITransmissionModeCondition>();
        public ITransmissionModeTiming TransmissionModeFalseTiming { get; set; }
        public bool TransmissionModeFalseTimingSpecified { get; set; }
        public ITransmissionModeTiming TransmissionModeTrueTiming { get; set; }
        public bool TransmissionModeTrueTimingSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitTransmissionModeDeclaration(this); }
    }

    public class VTransmissionModeTiming : VARObject, ITransmissionModeTiming
    {
        public ICyclicTiming CyclicTiming { get; set; }
        public bool CyclicTimingSpecified { get; set; }
        public IEventControlledTiming EventControlledTiming { get; set; }
        public bool EventControlledTimingSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitTransmissionModeTiming(this); }
    }

    public class VCyclicTiming : VARObject, ICyclicTiming
    {
        public ITimeRangeType TimeOffset { get; set; }
        public bool TimeOffsetSpecified { get; set; }
        public ITimeRangeType TimePeriod { get; set; }
        public bool TimePeriodSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCyclicTiming(this); }
    }

    public class VEventControlledTiming : VARObject, IEventControlledTiming
    {
        public AsrInt NumberOfRepetitions { get; } = new AsrInt();
        public bool NumberOfRepetitionsSpecified { get; set; }
        public ITimeRangeType RepetitionPeriod { get; set; }
        public bool RepetitionPeriodSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitEventControlledTiming(this); }
    }

    public class VTransmissionModeCondition : VARObject, ITransmissionModeCondition
    {
        public IDataFilter DataFilter { get; set; }
        public bool DataFilterSpecified { get; set; }
        public IISignalToIPduMapping_Ref ISignalInIPdu { get; set; }
        public bool ISignalInIPduSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitTransmissionModeCondition(this); }
    }

    public class VDataFilter : VARObject, IDataFilter
    {
        public DataFilterTypeEnum DataFilterType { get; set; }
        public bool DataFilterTypeSpecified { get; set; }
        public AsrInt Mask { get; } = new AsrInt();
        public bool MaskSpecified { get; set; }
        public AsrInt Max { get; } = new AsrInt();
        public bool MaxSpecified { get; set; }
        public AsrInt Min { get; } = new AsrInt();
        public bool MinSpecified { get; set; }
        public AsrInt Offset { get; } = new AsrInt();
        public bool OffsetSpecified { get; set; }
        public AsrInt Period { get; } = new AsrInt();
        public bool PeriodSpecified { get; set; }
        public AsrInt X { get; } = new AsrInt();
        public bool XSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitDataFilter(this); }
    }

    // Mappings

    public class VISignalToIPduMapping : VIdentifiable, IISignalToIPduMapping
    {
        public IISignal_Ref ISignal { get; set; }
        public bool ISignalSpecified { get; set; }
        public IISignalGroup_Ref ISignalGroup { get; set; }
        public bool ISignalGroupSpecified { get; set; }
        public ByteOrderEnum PackingByteOrder { get; set; }
        public bool PackingByteOrderSpecified { get; set; }
        public AsrInt StartPosition { get; } = new AsrInt();
        public bool StartPositionSpecified { get; set; }
        public TransferPropertyEnum TransferProperty { get; set; }
        public bool TransferPropertySpecified { get; set; }
        public AsrInt UpdateIndicationBitPosition { get; } = new AsrInt();
        public bool UpdateIndicationBitPositionSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalToIPduMapping(this); }
    }

    public class VISignalToIPduMapping_Ref : VARRef<IISignalToIPduMapping>, IISignalToIPduMapping_Ref { }

    public class VPduToFrameMapping : VIdentifiable, IPduToFrameMapping
    {
        public ByteOrderEnum PackingByteOrder { get; set; }
        public bool PackingByteOrderSpecified { get; set; }
        public IPdu_Ref Pdu { get; set; }
        public bool PduSpecified { get; set; }
        public AsrInt StartPosition { get; } = new AsrInt();
        public bool StartPositionSpecified { get; set; }
        public AsrInt UpdateIndicationBitPosition { get; } = new AsrInt();
        public bool UpdateIndicationBitPositionSpecified { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitPduToFrameMapping(this); }
    }

    // I-PDU groups

    public class VISignalIPduGroup : VFibexElement, IISignalIPduGroup
    {
        public communicationDirectionType CommunicationDirection { get; set; }
        public bool CommunicationDirectionSpecified { get; set; }
        public string CommunicationMode { get; set; }
        public bool CommunicationModeSpecified { get; set; }
        public ARRefList<IISignalIPduGroup_Ref> ContainedISignalIPduGroupList { get; } = new ARRefList<IISignalIPduGroup_Ref>();
        public DsList<IISignalIPduRefConditional> ISignalIPduList { get; } = new DsList<IISignalIPduRefConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalIPduGroup(this); }
    }

    public class VISignalIPduGroup_Ref : VARRef<IISignalIPduGroup>, IISignalIPduGroup_Ref { }

    public class VISignalIPduRefConditional : VARObject, IISignalIPduRefConditional
    {
        public IISignalIPdu_Ref ISignalIPdu { get; set; }

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitISignalIPduRefConditional(this); }
    }

    public class VPdurIPduGroup : VFibexElement, IPdurIPduGroup
    {
        public DsList<IPduTriggeringRefConditional> IPduList { get; } = new DsList<IPduTriggeringRefConditional>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitPdurIPduGroup(this); }
    }

    public class VPdurIPduGroup_Ref : VARRef<IPdurIPduGroup>, IPdurIPduGroup_Ref { }

    // Frames

    public abstract class VFrame : VFibexElement, IFrame
    {
        public AsrInt FrameLength { get; } = new AsrInt();
        public bool FrameLengthSpecified { get; set; }
        public DsList<IPduToFrameMapping> PduToFrameMappingList { get; } = new DsList<IPduToFrameMapping>();
    }

    public class VFrame_Ref : VARRef<IFrame>, IFrame_Ref { }

    public class VCanFrame : VFrame, ICanFrame
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitCanFrame(this); }
    }

    public class VFlexrayFrame : VFrame, IFlexrayFrame
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitFlexrayFrame(this); }
    }

    public abstract class VLinFrame : VFrame, ILinFrame { }

    public class VLinUnconditionalFrame : VLinFrame, ILinUnconditionalFrame
    {
        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinUnconditionalFrame(this); }
    }

    public class VLinUnconditionalFrame_Ref : VARRef<ILinUnconditionalFrame>, ILinUnconditionalFrame_Ref { }

    public class VLinSporadicFrame : VLinFrame, ILinSporadicFrame
    {
        public ARRefList<ILinUnconditionalFrame_Ref> SubstitutedFrameList { get; } = new ARRefList<ILinUnconditionalFrame_Ref>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinSporadicFrame(this); }
    }

    public class VLinEventTriggeredFrame : VLinFrame, ILinEventTriggeredFrame
    {
        public ARRefList<ILinUnconditionalFrame_Ref> LinUnconditionalFrameList { get; } = new ARRefList<ILinUnconditionalFrame_Ref>();

        public override void Accept(IARObjectVisitor visitor) { visitor.VisitLinEventTriggeredFrame(this); }
    }
}
