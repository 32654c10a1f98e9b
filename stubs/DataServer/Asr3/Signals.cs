// Stand-in for the data-server library's AUTOSAR 3 domain: signals, signal groups, data constraints,
// tolerances and time ranges, and the data types the converter creates for system signals.
using System.Xml.Serialization;
using GenTool_CsDataServerBase;
using AsrInt = GenTool_CsDataServerDomAsr4.Iface.AsrInt;

namespace GenTool_CsDataServerDomAsr.Iface
{
    public interface IISignal : IFibexElement
    {
        ISystemSignal_Ref SystemSignal { get; }

        bool SystemSignalSpecified { get; set; }
    }

    public interface IISignal_Ref : IARRef<IISignal>
    {
    }

    public interface ISystemSignal : IPackageableElement
    {
        IDataType_Ref DataType { get; }

        bool DataTypeSpecified { get; set; }

        AsrInt Length { get; }

        bool LengthSpecified { get; set; }
    }

    public interface ISystemSignal_Ref : IARRef<ISystemSignal>
    {
    }

    /// <summary>A system signal group; an ISignal's system signal reference may point to one.</summary>
    public interface ISystemSignalGroup : ISystemSignal
    {
        DsList<ISystemSignal_Ref> SystemSignalList { get; }

        ISystemSignal_Ref AddNewSystemSignal();
    }

    public interface IDataConstr : IPackageableElement
    {
    }

    public interface IDataConstrRule : IARObject
    {
    }

    public interface ITimeRangeType : IARObject
    {
        double Value { get; set; }

        bool ValueSpecified { get; set; }

        ITimeRangeTypeTolerance Tolerance { get; }

        IAbsoluteTolerance NewToleranceAsAbsoluteTolerance();

        IRelativeTolerance NewToleranceAsRelativeTolerance();
    }

    public interface ITimeRangeTypeTolerance : IARObject
    {
    }

    public interface IAbsoluteTolerance : ITimeRangeTypeTolerance
    {
        double Absolute { get; set; }

        bool AbsoluteSpecified { get; set; }
    }

    public interface IRelativeTolerance : ITimeRangeTypeTolerance
    {
        AsrInt Relative { get; }

        bool RelativeSpecified { get; set; }
    }

    public interface IDataType : IPackageableElement
    {
    }

    public interface IDataType_Ref : IARRef<IDataType>
    {
    }

    public interface IIntegerType : IDataType
    {
        IARLimit LowerLimit { get; }

        bool LowerLimitSpecified { get; set; }

        IARLimit UpperLimit { get; }

        bool UpperLimitSpecified { get; set; }
    }

    public interface IRealType : IDataType
    {
        IARLimit LowerLimit { get; }

        bool LowerLimitSpecified { get; set; }

        IARLimit UpperLimit { get; }

        bool UpperLimitSpecified { get; set; }

        bool AllowNaN { get; set; }

        bool AllowNaNSpecified { get; set; }

        RealTypeEncodingEnum Encoding { get; set; }

        bool EncodingSpecified { get; set; }
    }

    public interface IBooleanType : IDataType
    {
    }

    public interface IStringType : IDataType
    {
        string Encoding { get; set; }

        bool EncodingSpecified { get; set; }

        AsrInt MaxNumberOfChars { get; }

        bool MaxNumberOfCharsSpecified { get; set; }
    }

    /// <summary>A limit of a data type: the value text and its interval type.</summary>
    public interface IARLimit : IARObject
    {
        IntervalTypeEnum IntervalType { get; set; }

        bool IntervalTypeSpecified { get; set; }

        string Value { get; set; }

        bool ValueSpecified { get; set; }
    }

    public enum IntervalTypeEnum
    {
        CLOSED,
        INFINITE,
    }

    public enum RealTypeEncodingEnum
    {
        [XmlEnum("SINGLE")]
        eIEEE754SinglePrecisionFloatingPointFormat,
        [XmlEnum("DOUBLE")]
        eIEEE754DoublePrecisionFloatingPointFormat,
    }

    public partial interface IARPackage
    {
        IISignal AddNewElementAsISignal();

        ISystemSignal AddNewElementAsSystemSignal();

        ISystemSignalGroup AddNewElementAsSystemSignalGroup();

        IIntegerType AddNewElementAsIntegerType();

        IRealType AddNewElementAsRealType();

        IBooleanType AddNewElementAsBooleanType();

        IStringType AddNewElementAsStringType();
    }
}

namespace GenTool_CsDataServerDomAsr.Model
{
    using GenTool_CsDataServerDomAsr.Iface;

    public partial class VARPackage
    {
        public IISignal AddNewElementAsISignal() => Add(ElementList, new VISignal());

        public ISystemSignal AddNewElementAsSystemSignal() => Add(ElementList, new VSystemSignal());

        public ISystemSignalGroup AddNewElementAsSystemSignalGroup() => Add(ElementList, new VSystemSignalGroup());

        public IIntegerType AddNewElementAsIntegerType() => Add(ElementList, new VIntegerType());

        public IRealType AddNewElementAsRealType() => Add(ElementList, new VRealType());

        public IBooleanType AddNewElementAsBooleanType() => Add(ElementList, new VBooleanType());

        public IStringType AddNewElementAsStringType() => Add(ElementList, new VStringType());
    }

    // ---- Signals and signal groups ----

    public class VISignal : VFibexElement, IISignal
    {
        public ISystemSignal_Ref SystemSignal { get; } = new VSystemSignal_Ref();

        public bool SystemSignalSpecified { get; set; }
    }

    public class VISignal_Ref : VARRef<IISignal>, IISignal_Ref
    {
    }

    public class VSystemSignal : VPackageableElement, ISystemSignal
    {
        public IDataType_Ref DataType { get; } = new VDataType_Ref();

        public bool DataTypeSpecified { get; set; }

        public AsrInt Length { get; } = new AsrInt();

        public bool LengthSpecified { get; set; }
    }

    public class VSystemSignal_Ref : VARRef<ISystemSignal>, ISystemSignal_Ref
    {
    }

    public class VSystemSignalGroup : VSystemSignal, ISystemSignalGroup
    {
        public DsList<ISystemSignal_Ref> SystemSignalList { get; } = new DsList<ISystemSignal_Ref>();

        public ISystemSignal_Ref AddNewSystemSignal() => Add(SystemSignalList, new VSystemSignal_Ref());
    }

    // ---- Data constraints ----

    public class VDataConstr : VPackageableElement, IDataConstr
    {
    }

    public class VDataConstrRule : VARObject, IDataConstrRule
    {
    }

    // ---- Time ranges and tolerances ----

    public class VTimeRangeType : VARObject, ITimeRangeType
    {
        public double Value { get; set; }

        public bool ValueSpecified { get; set; }

        public ITimeRangeTypeTolerance Tolerance { get; private set; }

        public IAbsoluteTolerance NewToleranceAsAbsoluteTolerance() => (IAbsoluteTolerance)(Tolerance = New<VAbsoluteTolerance>());

        public IRelativeTolerance NewToleranceAsRelativeTolerance() => (IRelativeTolerance)(Tolerance = New<VRelativeTolerance>());
    }

    public abstract class VTimeRangeTypeTolerance : VARObject, ITimeRangeTypeTolerance
    {
    }

    public class VAbsoluteTolerance : VTimeRangeTypeTolerance, IAbsoluteTolerance
    {
        public double Absolute { get; set; }

        public bool AbsoluteSpecified { get; set; }
    }

    public class VRelativeTolerance : VTimeRangeTypeTolerance, IRelativeTolerance
    {
        public AsrInt Relative { get; } = new AsrInt();

        public bool RelativeSpecified { get; set; }
    }

    // ---- Data types ----

    public abstract class VDataType : VPackageableElement, IDataType
    {
    }

    public class VDataType_Ref : VARRef<IDataType>, IDataType_Ref
    {
    }

    public class VIntegerType : VDataType, IIntegerType
    {
        public IARLimit LowerLimit { get; private set; }

        public bool LowerLimitSpecified
        {
            get => LowerLimit != null;
            set => LowerLimit = Make<VARLimit>(value, LowerLimit);
        }

        public IARLimit UpperLimit { get; private set; }

        public bool UpperLimitSpecified
        {
            get => UpperLimit != null;
            set => UpperLimit = Make<VARLimit>(value, UpperLimit);
        }
    }

    public class VRealType : VDataType, IRealType
    {
        public IARLimit LowerLimit { get; private set; }

        public bool LowerLimitSpecified
        {
            get => LowerLimit != null;
            set => LowerLimit = Make<VARLimit>(value, LowerLimit);
        }

        public IARLimit UpperLimit { get; private set; }

        public bool UpperLimitSpecified
        {
            get => UpperLimit != null;
            set => UpperLimit = Make<VARLimit>(value, UpperLimit);
        }

        [XmlElement("ALLOW-NAN")]
        public bool AllowNaN { get; set; }

        public bool AllowNaNSpecified { get; set; }

        public RealTypeEncodingEnum Encoding { get; set; }

        public bool EncodingSpecified { get; set; }
    }

    public class VBooleanType : VDataType, IBooleanType
    {
    }

    public class VStringType : VDataType, IStringType
    {
        public string Encoding { get; set; }

        public bool EncodingSpecified { get; set; }

        public AsrInt MaxNumberOfChars { get; } = new AsrInt();

        public bool MaxNumberOfCharsSpecified { get; set; }
    }

    public class VARLimit : VARObject, IARLimit
    {
        [XmlAttribute("INTERVAL-TYPE")]
        public IntervalTypeEnum IntervalType { get; set; }

        public bool IntervalTypeSpecified { get; set; }

        [XmlText]
        public string Value { get; set; }

        public bool ValueSpecified { get; set; }
    }
}
