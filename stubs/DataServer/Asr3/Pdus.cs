// Stand-in for the data-server library's AUTOSAR 3 domain: PDUs, I-PDU timing, signal and PDU mappings, I-PDU groups and frames.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;
using AsrInt = GenTool_CsDataServerDomAsr4.Iface.AsrInt;

namespace GenTool_CsDataServerDomAsr.Iface
{
    public enum ByteOrderEnum
    {
        [XmlEnum("MOST-SIGNIFICANT-BYTE-FIRST")]
        eBig,
        [XmlEnum("MOST-SIGNIFICANT-BYTE-LAST")]
        eLittle,
    }

    public enum TransferPropertyEnum
    {
        ePending,
        eTriggered,
        eTriggeredOnChange,
    }

    public enum TriggerMode
    {
        eNONE,
        eEVENT,
        eEVENT_PERIODIC,
        eTRANSMISSIONMODE_MIXED,
    }

    public enum SubstitutionType
    {
        NOMINAL,
        eFrameDynamicSubstitutionByID,
    }

    public partial interface IARPackage
    {
        ISignalIPdu AddNewElementAsSignalIPdu();
        IMultiplexedIPdu AddNewElementAsMultiplexedIPdu();
        INmPdu AddNewElementAsNmPdu();
        INPdu AddNewElementAsNPdu();
        IUserDefinedPdu AddNewElementAsUserDefinedPdu();
        IDcmIPdu AddNewElementAsDcmIPdu();
        IFrame AddNewElementAsFrame();
        ISubstitutionFrame AddNewElementAsSubstitutionFrame();
        IIPduGroup AddNewElementAsIPduGroup();
        IPdurIPduGroup AddNewElementAsPdurIPduGroup();
    }

    // PDUs

    public interface IPdu : IFibexElement
    {
        AsrInt Length { get; }
        bool LengthSpecified { get; set; }
    }

    public interface IPdu_Ref : IARRef<IPdu> { }

    public interface IIPdu : IPdu { }

    public interface IIPdu_Ref : IARRef<IIPdu> { }

    public interface ISignalIPdu : IIPdu
    {
        IIPduTiming IPduTimingSpecification { get; }
        bool IPduTimingSpecificationSpecified { get; set; }
        DsList<IISignalToIPduMapping> SignalToPduMappingList { get; }
        IISignalToIPduMapping AddNewSignalToPduMapping();
        AsrInt UnusedBitPattern { get; }
        bool UnusedBitPatternSpecified { get; set; }
    }

    public interface ISignalIPdu_Ref : IARRef<ISignalIPdu> { }

    public interface IMultiplexedIPdu : IIPdu
    {
        IDynamicPart3xNew DynamicPart3xNew { get; }
        bool DynamicPart3xNewSpecified { get; set; }
        DsList<IDynamicPart> DynamicPartList { get; }
        IDynamicPart AddNewDynamicPart();
        ByteOrderEnum SelectorFieldByteOrder { get; set; }
        bool SelectorFieldByteOrderSpecified { get; set; }
        AsrInt SelectorFieldLength { get; }
        bool SelectorFieldLengthSpecified { get; set; }
        AsrInt SelectorFieldStartPosition { get; }
        bool SelectorFieldStartPositionSpecified { get; set; }
        IStaticPart StaticPart { get; }
        bool StaticPartSpecified { get; set; }
        TriggerMode TriggerMode { get; set; }
        bool TriggerModeSpecified { get; set; }
        AsrInt UnusedBitPattern { get; }
        bool UnusedBitPatternSpecified { get; set; }
    }

    public interface IMultiplexedPart : IARObject
    {
        DsList<ISegmentPosition> SegmentPositionList { get; }
        ISegmentPosition AddNewSegmentPosition();
    }

    public interface IStaticPart : IMultiplexedPart
    {
        ISignalIPdu_Ref IPdu { get; }
        bool IPduSpecified { get; set; }
    }

    public interface IDynamicPart : IMultiplexedPart { }

    public interface IDynamicPart3xNew : IMultiplexedPart
    {
        DsList<IDynamicPartAlternative> DynamicPartAlternativeList { get; }
        IDynamicPartAlternative AddNewDynamicPartAlternative();
    }

    public interface IDynamicPartAlternative : IARObject
    {
        ISignalIPdu_Ref IPdu { get; }
        bool IPduSpecified { get; set; }
        bool InitialDynamicPart { get; set; }
        bool InitialDynamicPartSpecified { get; set; }
        AsrInt SelectorFieldCode { get; }
        bool SelectorFieldCodeSpecified { get; set; }
    }

    public interface ISegmentPosition : IARObject
    {
        ByteOrderEnum SegmentByteOrder { get; set; }
        bool SegmentByteOrderSpecified { get; set; }
        AsrInt SegmentLength { get; }
        bool SegmentLengthSpecified { get; set; }
        AsrInt SegmentPosition { get; }
        bool SegmentPositionSpecified { get; set; }
    }

    public interface INmPdu : IPdu
    {
        AsrInt NmCbvPosition { get; }
        bool NmCbvPositionSpecified { get; set; }
        AsrInt NmNidPosition { get; }
        bool NmNidPositionSpecified { get; set; }
        AsrInt NmUserDataLength { get; }
        bool NmUserDataLengthSpecified { get; set; }
    }

    public interface INPdu : IIPdu { }

    public interface INPdu_Ref : IARRef<INPdu> { }

    public interface IUserDefinedPdu : IPdu { }

    public interface IDcmIPdu : IIPdu { }

    // I-PDU timing

    public interface IIPduTiming : IARObject
    {
        ICyclicTiming CyclicTiming { get; }
        bool CyclicTimingSpecified { get; set; }
        IEventControlledTiming EventControlledTiming { get; }
        bool EventControlledTimingSpecified { get; set; }
        double MinimumDelay { get; set; }
        bool MinimumDelaySpecified { get; set; }
        ITransmissionModeDeclaration TransmissionModeDeclaration { get; }
        bool TransmissionModeDeclarationSpecified { get; set; }
    }

    public interface ICyclicTiming : IARObject
    {
        ITimeRangeType RepeatingTime { get; }
        bool RepeatingTimeSpecified { get; set; }
        ITimeRangeType StartingTime { get; }
        bool StartingTimeSpecified { get; set; }
    }

    public interface IEventControlledTiming : IARObject
    {
        AsrInt NumberOfRepeats { get; }
        bool NumberOfRepeatsSpecified { get; set; }
        ITimeRangeType RepetitionPeriod { get; }
        bool RepetitionPeriodSpecified { get; set; }
    }

    public interface ITransmissionModeDeclaration : IARObject
    {
        DsList<ITransmissionModeCondition> TransmissionModeConditionList { get; }
        ITransmissionModeCondition AddNewTransmissionModeCondition();
        ITransmissionModeFalseTiming TransmissionModeFalseTiming { get; }
        bool TransmissionModeFalseTimingSpecified { get; set; }
    }

    public interface ITransmissionModeFalseTiming : IARObject { }

    public interface ITransmissionModeCondition : IARObject
    {
        IDataFilter DataFilter { get; }
        bool DataFilterSpecified { get; set; }
        IAlways NewDataFilterAsAlways();
        INever NewDataFilterAsNever();
        IMaskedNewDiffersMaskedOld NewDataFilterAsMaskedNewDiffersMaskedOld();
        IMaskedNewDiffersX NewDataFilterAsMaskedNewDiffersX();
        IMaskedNewEqualsX NewDataFilterAsMaskedNewEqualsX();
        INewIsOutside NewDataFilterAsNewIsOutside();
        INewIsWithin NewDataFilterAsNewIsWithin();
        IOneEveryN NewDataFilterAsOneEveryN();
        IISignalToIPduMapping_Ref SignalInIPdu { get; }
        bool SignalInIPduSpecified { get; set; }
    }

    public interface IDataFilter : IARObject { }

    public interface IAlways : IDataFilter { }

    public interface INever : IDataFilter { }

    public interface IMaskedNewDiffersMaskedOld : IDataFilter
    {
        AsrInt Mask { get; }
        bool MaskSpecified { get; set; }
    }

    public interface IMaskedNewDiffersX : IDataFilter
    {
        AsrInt Mask { get; }
        bool MaskSpecified { get; set; }
        AsrInt X { get; }
        bool XSpecified { get; set; }
    }

    public interface IMaskedNewEqualsX : IDataFilter
    {
        AsrInt Mask { get; }
        bool MaskSpecified { get; set; }
        AsrInt X { get; }
        bool XSpecified { get; set; }
    }

    public interface INewIsOutside : IDataFilter
    {
        AsrInt Max { get; }
        bool MaxSpecified { get; set; }
        AsrInt Min { get; }
        bool MinSpecified { get; set; }
    }

    public interface INewIsWithin : IDataFilter
    {
        AsrInt Max { get; }
        bool MaxSpecified { get; set; }
        AsrInt Min { get; }
        bool MinSpecified { get; set; }
    }

    public interface IOneEveryN : IDataFilter
    {
        AsrInt Offset { get; }
        bool OffsetSpecified { get; set; }
        AsrInt Period { get; }
        bool PeriodSpecified { get; set; }
    }

    // Mappings

    public interface IISignalToIPduMapping : IIdentifiable
    {
        ByteOrderEnum PackingByteOrder { get; set; }
        bool PackingByteOrderSpecified { get; set; }
        IISignal_Ref Signal { get; }
        bool SignalSpecified { get; set; }
        AsrInt StartPosition { get; }
        bool StartPositionSpecified { get; set; }
        TransferPropertyEnum TransferProperty { get; set; }
        bool TransferPropertySpecified { get; set; }
        AsrInt UpdateIndicationBitPosition { get; }
        bool UpdateIndicationBitPositionSpecified { get; set; }
    }

    public interface IISignalToIPduMapping_Ref : IARRef<IISignalToIPduMapping> { }

    public interface IPduToFrameMapping : IIdentifiable
    {
        ByteOrderEnum PackingByteOrder { get; set; }
        bool PackingByteOrderSpecified { get; set; }
        IPdu_Ref Pdu { get; }
        bool PduSpecified { get; set; }
        AsrInt StartPosition { get; }
        bool StartPositionSpecified { get; set; }
        AsrInt UpdateIndicationBitPosition { get; }
        bool UpdateIndicationBitPositionSpecified { get; set; }
    }

    // I-PDU groups

    public interface IIPduGroup : IFibexElement
    {
        CommunicationDirectionType CommunicationDirection { get; set; }
        bool CommunicationDirectionSpecified { get; set; }
        string CommunicationMode { get; set; }
        bool CommunicationModeSpecified { get; set; }
        DsList<IIPduGroup_Ref> ContainedIPduGroupsList { get; }
        IIPduGroup_Ref AddNewContainedIPduGroups();
        DsList<ISignalIPdu_Ref> IPduList { get; }
        ISignalIPdu_Ref AddNewIPdu();
    }

    public interface IIPduGroup_Ref : IARRef<IIPduGroup> { }

    public interface IPdurIPduGroup : IFibexElement
    {
        DsList<IIPduTriggering_Ref> IPduList { get; }
        IIPduTriggering_Ref AddNewIPdu();
    }

    public interface IPdurIPduGroup_Ref : IARRef<IPdurIPduGroup> { }

    // Frames

    public interface IFrame : IFibexElement
    {
        AsrInt FrameLength { get; }
        bool FrameLengthSpecified { get; set; }
        DsList<IPduToFrameMapping> PduToFrameMappingList { get; }
        IPduToFrameMapping AddNewPduToFrameMapping();
    }

    public interface IFrame_Ref : IARRef<IFrame> { }

    /// <summary>A frame that stands for other frames (LIN sporadic and event-triggered frames).</summary>
    public interface ISubstitutionFrame : IFrame
    {
        DsList<IFrame_Ref> FrameList { get; }
        IFrame_Ref AddNewFrame();
        SubstitutionType SubstitutionType { get; set; }
        bool SubstitutionTypeSpecified { get; set; }
    }
}

namespace GenTool_CsDataServerDomAsr.Model
{
    using GenTool_CsDataServerDomAsr.Iface;

    public partial class VARPackage
    {
        public ISignalIPdu AddNewElementAsSignalIPdu() => Add(ElementList, new VSignalIPdu());
        public IMultiplexedIPdu AddNewElementAsMultiplexedIPdu() => Add(ElementList, new VMultiplexedIPdu());
        public INmPdu AddNewElementAsNmPdu() => Add(ElementList, new VNmPdu());
        public INPdu AddNewElementAsNPdu() => Add(ElementList, new VNPdu());
        public IUserDefinedPdu AddNewElementAsUserDefinedPdu() => Add(ElementList, new VUserDefinedPdu());
        public IDcmIPdu AddNewElementAsDcmIPdu() => Add(ElementList, new VDcmIPdu());
        public IFrame AddNewElementAsFrame() => Add(ElementList, new VFrame());
        public ISubstitutionFrame AddNewElementAsSubstitutionFrame() => Add(ElementList, new VSubstitutionFrame());
        public IIPduGroup AddNewElementAsIPduGroup() => Add(ElementList, new VIPduGroup());
        public IPdurIPduGroup AddNewElementAsPdurIPduGroup() => Add(ElementList, new VPdurIPduGroup());
    }

    // PDUs

    public abstract class VPdu : VFibexElement, IPdu
    {
        public AsrInt Length { get; } = new AsrInt();
        public bool LengthSpecified { get; set; }
    }

    public class VPdu_Ref : VARRef<IPdu>, IPdu_Ref { }

    public abstract class VIPdu : VPdu, IIPdu { }

    public class VIPdu_Ref : VARRef<IIPdu>, IIPdu_Ref { }

    public class VSignalIPdu : VIPdu, ISignalIPdu
    {
        public IIPduTiming IPduTimingSpecification { get; private set; }
        public bool IPduTimingSpecificationSpecified { get => IPduTimingSpecification != null; set => IPduTimingSpecification = Make<VIPduTiming>(value, IPduTimingSpecification); }
        public DsList<IISignalToIPduMapping> SignalToPduMappingList { get; } = new DsList<IISignalToIPduMapping>();
        public IISignalToIPduMapping AddNewSignalToPduMapping() => Add(SignalToPduMappingList, new VISignalToIPduMapping());
        public AsrInt UnusedBitPattern { get; } = new AsrInt();
        public bool UnusedBitPatternSpecified { get; set; }
    }

    public class VSignalIPdu_Ref : VARRef<ISignalIPdu>, ISignalIPdu_Ref { }

    public class VMultiplexedIPdu : VIPdu, IMultiplexedIPdu
    {
        [XmlElement("DYNAMIC-PART")]
        public IDynamicPart3xNew DynamicPart3xNew { get; private set; }
        public bool DynamicPart3xNewSpecified { get => DynamicPart3xNew != null; set => DynamicPart3xNew = Make<VDynamicPart3xNew>(value, DynamicPart3xNew); }
        public DsList<IDynamicPart> DynamicPartList { get; } = new DsList<IDynamicPart>();
        public IDynamicPart AddNewDynamicPart() => Add(DynamicPartList, new VDynamicPart());
        public ByteOrderEnum SelectorFieldByteOrder { get; set; }
        public bool SelectorFieldByteOrderSpecified { get; set; }
        public AsrInt SelectorFieldLength { get; } = new AsrInt();
        public bool SelectorFieldLengthSpecified { get; set; }
        public AsrInt SelectorFieldStartPosition { get; } = new AsrInt();
        public bool SelectorFieldStartPositionSpecified { get; set; }
        public IStaticPart StaticPart { get; private set; }
        public bool StaticPartSpecified { get => StaticPart != null; set => StaticPart = Make<VStaticPart>(value, StaticPart); }
        public TriggerMode TriggerMode { get; set; }
        public bool TriggerModeSpecified { get; set; }
        public AsrInt UnusedBitPattern { get; } = new AsrInt();
        public bool UnusedBitPatternSpecified { get; set; }
    }

    public abstract class VMultiplexedPart : VARObject, IMultiplexedPart
    {
        public DsList<ISegmentPosition> SegmentPositionList { get; } = new DsList<ISegmentPosition>();
        public ISegmentPosition AddNewSegmentPosition() => Add(SegmentPositionList, new VSegmentPosition());
    }

    public class VStaticPart : VMultiplexedPart, IStaticPart
    {
        public ISignalIPdu_Ref IPdu { get; } = new VSignalIPdu_Ref();
        public bool IPduSpecified { get; set; }
    }

    public class VDynamicPart : VMultiplexedPart, IDynamicPart { }

    public class VDynamicPart3xNew : VMultiplexedPart, IDynamicPart3xNew
    {
        public DsList<IDynamicPartAlternative> DynamicPartAlternativeList { get; } = new DsList<IDynamicPartAlternative>();
        public IDynamicPartAlternative AddNewDynamicPartAlternative() => Add(DynamicPartAlternativeList, new VDynamicPartAlternative());
    }

    public class VDynamicPartAlternative : VARObject, IDynamicPartAlternative
    {
        public ISignalIPdu_Ref IPdu { get; } = new VSignalIPdu_Ref();
        public bool IPduSpecified { get; set; }
        public bool InitialDynamicPart { get; set; }
        public bool InitialDynamicPartSpecified { get; set; }
        public AsrInt SelectorFieldCode { get; } = new AsrInt();
        public bool SelectorFieldCodeSpecified { get; set; }
    }

    public class VSegmentPosition : VARObject, ISegmentPosition
    {
        public ByteOrderEnum SegmentByteOrder { get; set; }
        public bool SegmentByteOrderSpecified { get; set; }
        public AsrInt SegmentLength { get; } = new AsrInt();
        public bool SegmentLengthSpecified { get; set; }
        public AsrInt SegmentPosition { get; } = new AsrInt();
        public bool SegmentPositionSpecified { get; set; }
    }

    public class VNmPdu : VPdu, INmPdu
    {
        public AsrInt NmCbvPosition { get; } = new AsrInt();
        public bool NmCbvPositionSpecified { get; set; }
        public AsrInt NmNidPosition { get; } = new AsrInt();
        public bool NmNidPositionSpecified { get; set; }
        public AsrInt NmUserDataLength { get; } = new AsrInt();
        public bool NmUserDataLengthSpecified { get; set; }
    }

    public class VNPdu : VIPdu, INPdu { }

    public class VNPdu_Ref : VARRef<INPdu>, INPdu_Ref { }

    public class VUserDefinedPdu : VPdu, IUserDefinedPdu { }

    public class VDcmIPdu : VIPdu, IDcmIPdu { }

    // I-PDU timing

    public class VIPduTiming : VARObject, IIPduTiming
    {
        public ICyclicTiming CyclicTiming { get; private set; }
        public bool CyclicTimingSpecified { get => CyclicTiming != null; set => CyclicTiming = Make<VCyclicTiming>(value, CyclicTiming); }
        public IEventControlledTiming EventControlledTiming { get; private set; }
        public bool EventControlledTimingSpecified { get => EventControlledTiming != null; set => EventControlledTiming = Make<VEventControlledTiming>(value, EventControlledTiming); }
        public double MinimumDelay { get; set; }
        public bool MinimumDelaySpecified { get; set; }
        public ITransmissionModeDeclaration TransmissionModeDeclaration { get; private set; }
        public bool TransmissionModeDeclarationSpecified { get => TransmissionModeDeclaration != null; set => TransmissionModeDeclaration = Make<VTransmissionModeDeclaration>(value, TransmissionModeDeclaration); }
    }

    public class VCyclicTiming : VARObject, ICyclicTiming
    {
        public ITimeRangeType RepeatingTime { get; private set; }
        public bool RepeatingTimeSpecified { get => RepeatingTime != null; set => RepeatingTime = Make<VTimeRangeType>(value, RepeatingTime); }
        public ITimeRangeType StartingTime { get; private set; }
        public bool StartingTimeSpecified { get => StartingTime != null; set => StartingTime = Make<VTimeRangeType>(value, StartingTime); }
    }

    public class VEventControlledTiming : VARObject, IEventControlledTiming
    {
        public AsrInt NumberOfRepeats { get; } = new AsrInt();
        public bool NumberOfRepeatsSpecified { get; set; }
        public ITimeRangeType RepetitionPeriod { get; private set; }
        public bool RepetitionPeriodSpecified { get => RepetitionPeriod != null; set => RepetitionPeriod = Make<VTimeRangeType>(value, RepetitionPeriod); }
    }

    public class VTransmissionModeDeclaration : VARObject, ITransmissionModeDeclaration
    {
        public DsList<ITransmissionModeCondition> TransmissionModeConditionList { get; } = new DsList<ITransmissionModeCondition>();
        public ITransmissionModeCondition AddNewTransmissionModeCondition() => Add(TransmissionModeConditionList, new VTransmissionModeCondition());
        public ITransmissionModeFalseTiming TransmissionModeFalseTiming { get; private set; }
        public bool TransmissionModeFalseTimingSpecified { get => TransmissionModeFalseTiming != null; set => TransmissionModeFalseTiming = Make<VTransmissionModeFalseTiming>(value, TransmissionModeFalseTiming); }
    }

    public class VTransmissionModeFalseTiming : VARObject, ITransmissionModeFalseTiming { }

    public class VTransmissionModeCondition : VARObject, ITransmissionModeCondition
    {
        public IDataFilter DataFilter { get; private set; }
        public bool DataFilterSpecified { get => DataFilter != null; set { if (!value) { DataFilter = null; } } }
        public IAlways NewDataFilterAsAlways() => (IAlways)(DataFilter = New<VAlways>());
        public INever NewDataFilterAsNever() => (INever)(DataFilter = New<VNever>());
        public IMaskedNewDiffersMaskedOld NewDataFilterAsMaskedNewDiffersMaskedOld() => (IMaskedNewDiffersMaskedOld)(DataFilter = New<VMaskedNewDiffersMaskedOld>());
        public IMaskedNewDiffersX NewDataFilterAsMaskedNewDiffersX() => (IMaskedNewDiffersX)(DataFilter = New<VMaskedNewDiffersX>());
        public IMaskedNewEqualsX NewDataFilterAsMaskedNewEqualsX() => (IMaskedNewEqualsX)(DataFilter = New<VMaskedNewEqualsX>());
        public INewIsOutside NewDataFilterAsNewIsOutside() => (INewIsOutside)(DataFilter = New<VNewIsOutside>());
        public INewIsWithin NewDataFilterAsNewIsWithin() => (INewIsWithin)(DataFilter = New<VNewIsWithin>());
        public IOneEveryN NewDataFilterAsOneEveryN() => (IOneEveryN)(DataFilter = New<VOneEveryN>());
        public IISignalToIPduMapping_Ref SignalInIPdu { get; } = new VISignalToIPduMapping_Ref();
        public bool SignalInIPduSpecified { get; set; }
    }

    public abstract class VDataFilter : VARObject, IDataFilter { }

    public class VAlways : VDataFilter, IAlways { }

    public class VNever : VDataFilter, INever { }

    public class VMaskedNewDiffersMaskedOld : VDataFilter, IMaskedNewDiffersMaskedOld
    {
        public AsrInt Mask { get; } = new AsrInt();
        public bool MaskSpecified { get; set; }
    }

    public class VMaskedNewDiffersX : VDataFilter, IMaskedNewDiffersX
    {
        public AsrInt Mask { get; } = new AsrInt();
        public bool MaskSpecified { get; set; }
        public AsrInt X { get; } = new AsrInt();
        public bool XSpecified { get; set; }
    }

    public class VMaskedNewEqualsX : VDataFilter, IMaskedNewEqualsX
    {
        public AsrInt Mask { get; } = new AsrInt();
        public bool MaskSpecified { get; set; }
        public AsrInt X { get; } = new AsrInt();
        public bool XSpecified { get; set; }
    }

    public class VNewIsOutside : VDataFilter, INewIsOutside
    {
        public AsrInt Max { get; } = new AsrInt();
        public bool MaxSpecified { get; set; }
        public AsrInt Min { get; } = new AsrInt();
        public bool MinSpecified { get; set; }
    }

    public class VNewIsWithin : VDataFilter, INewIsWithin
    {
        public AsrInt Max { get; } = new AsrInt();
        public bool MaxSpecified { get; set; }
        public AsrInt Min { get; } = new AsrInt();
        public bool MinSpecified { get; set; }
    }

    public class VOneEveryN : VDataFilter, IOneEveryN
    {
        public AsrInt Offset { get; } = new AsrInt();
        public bool OffsetSpecified { get; set; }
        public AsrInt Period { get; } = new AsrInt();
        public bool PeriodSpecified { get; set; }
    }

    // Mappings

    public class VISignalToIPduMapping : VIdentifiable, IISignalToIPduMapping
    {
        public ByteOrderEnum PackingByteOrder { get; set; }
        public bool PackingByteOrderSpecified { get; set; }
        public IISignal_Ref Signal { get; } = new VISignal_Ref();
        public bool SignalSpecified { get; set; }
        public AsrInt StartPosition { get; } = new AsrInt();
        public bool StartPositionSpecified { get; set; }
        public TransferPropertyEnum TransferProperty { get; set; }
        public bool TransferPropertySpecified { get; set; }
        public AsrInt UpdateIndicationBitPosition { get; } = new AsrInt();
        public bool UpdateIndicationBitPositionSpecified { get; set; }
    }

    public class VISignalToIPduMapping_Ref : VARRef<IISignalToIPduMapping>, IISignalToIPduMapping_Ref { }

    public class VPduToFrameMapping : VIdentifiable, IPduToFrameMapping
    {
        public ByteOrderEnum PackingByteOrder { get; set; }
        public bool PackingByteOrderSpecified { get; set; }
        public IPdu_Ref Pdu { get; } = new VPdu_Ref();
        public bool PduSpecified { get; set; }
        public AsrInt StartPosition { get; } = new AsrInt();
        public bool StartPositionSpecified { get; set; }
        public AsrInt UpdateIndicationBitPosition { get; } = new AsrInt();
        public bool UpdateIndicationBitPositionSpecified { get; set; }
    }

    // I-PDU groups

    public class VIPduGroup : VFibexElement, IIPduGroup
    {
        public CommunicationDirectionType CommunicationDirection { get; set; }
        public bool CommunicationDirectionSpecified { get; set; }
        public string CommunicationMode { get; set; }
        public bool CommunicationModeSpecified { get; set; }
        public DsList<IIPduGroup_Ref> ContainedIPduGroupsList { get; } = new DsList<IIPduGroup_Ref>();
        public IIPduGroup_Ref AddNewContainedIPduGroups() => Add(ContainedIPduGroupsList, new VIPduGroup_Ref());
        public DsList<ISignalIPdu_Ref> IPduList { get; } = new DsList<ISignalIPdu_Ref>();
        public ISignalIPdu_Ref AddNewIPdu() => Add(IPduList, new VSignalIPdu_Ref());
    }

    public class VIPduGroup_Ref : VARRef<IIPduGroup>, IIPduGroup_Ref { }

    public class VPdurIPduGroup : VFibexElement, IPdurIPduGroup
    {
        public DsList<IIPduTriggering_Ref> IPduList { get; } = new DsList<IIPduTriggering_Ref>();
        public IIPduTriggering_Ref AddNewIPdu() => Add(IPduList, new VIPduTriggering_Ref());
    }

    public class VPdurIPduGroup_Ref : VARRef<IPdurIPduGroup>, IPdurIPduGroup_Ref { }

    // Frames

    public class VFrame : VFibexElement, IFrame
    {
        public AsrInt FrameLength { get; } = new AsrInt();
        public bool FrameLengthSpecified { get; set; }
        public DsList<IPduToFrameMapping> PduToFrameMappingList { get; } = new DsList<IPduToFrameMapping>();
        public IPduToFrameMapping AddNewPduToFrameMapping() => Add(PduToFrameMappingList, new VPduToFrameMapping());
    }

    public class VFrame_Ref : VARRef<IFrame>, IFrame_Ref { }

    public class VSubstitutionFrame : VFrame, ISubstitutionFrame
    {
        public DsList<IFrame_Ref> FrameList { get; } = new DsList<IFrame_Ref>();
        public IFrame_Ref AddNewFrame() => Add(FrameList, new VFrame_Ref());
        public SubstitutionType SubstitutionType { get; set; }
        public bool SubstitutionTypeSpecified { get; set; }
    }
}
