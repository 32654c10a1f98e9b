/*
 * Copies a time range from the source object into the target ITimeRangeType: the Value is assigned
 * directly, and the Tolerance choice is resolved by testing the source object's runtime type. An
 * absolute tolerance is created on the target with NewToleranceAsAbsoluteTolerance and filled by
 * an AbsoluteToleranceVisitor. A relative one is created with NewToleranceAsRelativeTolerance and
 * filled by a RelativeToleranceVisitor. CyclicTimingVisitor and EventControlledTimingVisitor
 * create this visitor for their offset, period and repetition period.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: TimeRangeTypeVisitor</p>
    ///  <p>Description: Visitor of type TimeRangeType</p>
    ///  <p>File: GenProduction/VisitorGen/FirstPass/TimeRangeTypeVisitor.cs</p>
    /// </summary>

    internal sealed class TimeRangeTypeVisitor : ARObjectVisitor
    {
        private Iface.ITimeRangeType m_timeRangeType3 = null;
        public Iface.ITimeRangeType TimeRangeType3
        {
            get { return m_timeRangeType3; }
            set { m_timeRangeType3 = value; }
        }

        public TimeRangeTypeVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.ITimeRangeType element)
            : base(importCheck, owner, element) { TimeRangeType3 = element; }

        public override void VisitTimeRangeType(GenTool_CsDataServerDomAsr4.Iface.ITimeRangeType obj)
        {
            VisitARObject(obj);
            #region Value 
            // <element Name="VALUE" V4Name="Value" Minimum="0" Maximum="1" Category="Attribute" Type="FLOAT">
            if (obj.ValueSpecified)
            {
                // Value is copied unchanged, and ValueSpecified is set only when the source
                // supplies a value.
                TimeRangeType3.Value = obj.Value;
                TimeRangeType3.ValueSpecified = true;
            }
            #endregion Value 
            #region Tolerance
            // <element Name="TOLERANCE" V4Name="Tolerance" Minimum="0" Maximum="1" Category="Choice" Type="TIME-RANGE-TYPE-TOLERANCE">
            if (obj.ToleranceSpecified)
            {
                // The as casts pick the tolerance kind. If the source tolerance implements neither
                // interface, no tolerance is created on the target.
                GenTool_CsDataServerDomAsr4.Iface.IAbsoluteTolerance absoluteTolerance4 = obj.Tolerance as GenTool_CsDataServerDomAsr4.Iface.IAbsoluteTolerance;
                if (absoluteTolerance4 != null)
                {
                    // V3: EcuExConverter.DataServer.Internal.Model.TimeRangeType
                    Iface.IAbsoluteTolerance AbsoluteTolerance3 = TimeRangeType3.NewToleranceAsAbsoluteTolerance();

                    // A null result from the factory skips the conversion without throwing.
                    if (AbsoluteTolerance3 != null)
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor v2 = new AbsoluteToleranceVisitor(ImportCheck, TimeRangeType3, AbsoluteTolerance3);
                        absoluteTolerance4.Accept(v2);
                    }
                }
                // This check is not an else branch, so it also runs after an absolute match. The
                // target gets a second New call only if the source object implements both
                // interfaces.
                GenTool_CsDataServerDomAsr4.Iface.IRelativeTolerance relativeTolerance4 = obj.Tolerance as GenTool_CsDataServerDomAsr4.Iface.IRelativeTolerance;
                if (relativeTolerance4 != null)
                {
                    // V3: EcuExConverter.DataServer.Internal.Model.TimeRangeType
                    Iface.IRelativeTolerance RelativeTolerance3 = TimeRangeType3.NewToleranceAsRelativeTolerance();
                    if (RelativeTolerance3 != null)
                    {
                        // The time range, not the tolerance, is passed as owner of the nested
                        // visitor.
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor v2 = new RelativeToleranceVisitor(ImportCheck, TimeRangeType3, RelativeTolerance3);
                        relativeTolerance4.Accept(v2);
                    }
                }
            }
            #endregion Tolerance 
            // Manual TimeOffsetRef1
            // Manual v3:TimeValueTolerance
            #region v3:Type
            // v3:Type will not be used by RepairModule and shall not be implemented
            #endregion Type
        }
    }
}
