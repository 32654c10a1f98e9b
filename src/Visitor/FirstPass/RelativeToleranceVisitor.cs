/*
 * Copies a relative tolerance from the source object into the target IRelativeTolerance, which
 * TimeRangeTypeVisitor creates beforehand through NewToleranceAsRelativeTolerance. The shared
 * tolerance handling runs first via VisitTimeRangeTypeTolerance, then the Relative value is
 * copied.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: RelativeToleranceVisitor</p>
    ///  <p>Description: Visitor of type RelativeTolerance</p>
    ///  <p>File: GenProduction/VisitorGen/FirstPass/RelativeToleranceVisitor.cs</p>
    /// </summary>

    internal sealed class RelativeToleranceVisitor : TimeRangeTypeToleranceVisitor
    {
        private Iface.IRelativeTolerance m_relativeTolerance3 = null;
        private Iface.IRelativeTolerance RelativeTolerance3
        {
            get { return m_relativeTolerance3; }
            set { m_relativeTolerance3 = value; }
        }

        public RelativeToleranceVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.IRelativeTolerance element)
            : base(importCheck, owner, element) { RelativeTolerance3 = element; }

        public override void VisitRelativeTolerance(GenTool_CsDataServerDomAsr4.Iface.IRelativeTolerance obj)
        {
            VisitTimeRangeTypeTolerance(obj);
            // <element Name="RELATIVE" V4Name="Relative" Minimum="0" Maximum="1" Category="Attribute" Type="FLOAT">
            if (obj.RelativeSpecified)
            {
                // Unlike the repeat count in EventControlledTimingVisitor, the slot is picked by
                // the source value's Signed flag, so a signed source always writes SignedValue on
                // the target.
                if (obj.Relative.Signed)
                {
                    RelativeTolerance3.Relative.SignedValue = obj.Relative.SignedValue;
                }
                else
                {
                    RelativeTolerance3.Relative.UnsignedValue = obj.Relative.UnsignedValue;
                }
                // Set after either branch has written the value. Nothing is touched when the
                // source leaves Relative unspecified.
                RelativeTolerance3.RelativeSpecified = true;
            }
        }
    }
}
