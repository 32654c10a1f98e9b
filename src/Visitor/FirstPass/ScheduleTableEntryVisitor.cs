using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Base for schedule-entry visitors; subclasses pass their concrete entry after calling this
    /// shared copy step.
    /// </summary>
    internal abstract class ScheduleTableEntryVisitor : ARObjectVisitor
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        protected ScheduleTableEntryVisitor(ImportCheck importCheck, IARObject owner, GenTool_CsDataServerDomAsr.Iface.IRelativelyScheduledTiming element)
            : base(importCheck, owner, element)
        {
            this.RelativelyScheduledTiming3 = element;
        }
        private IRelativelyScheduledTiming m_relativelyScheduledTiming3;
        /// <summary>
        /// Element-Property of the GENy StripMinHighLevelGenTool_DSDom class
        /// </summary>
        protected IRelativelyScheduledTiming RelativelyScheduledTiming3
        {
            get { return this.m_relativelyScheduledTiming3; }
            set { this.m_relativelyScheduledTiming3 = value; }
        }

        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        protected void VisitScheduleTableEntry(GenTool_CsDataServerDomAsr4.Iface.IScheduleTableEntry obj)
        {
            // Unlike the other fields here, delay and position are only copied when the source
            // marks them as present.
            this.VisitARObject(obj);

            if (obj.DelaySpecified)
            {
                this.RelativelyScheduledTiming3.DelaySpecified = true;
                this.RelativelyScheduledTiming3.Delay = obj.Delay;
            }
            if (obj.PositionInTableSpecified)
            {
                this.RelativelyScheduledTiming3.PositionInTableSpecified = true;
                // Only the unsigned value is read, because a position in the table is taken as
                // never negative.
                this.RelativelyScheduledTiming3.PositionInTable.UnsignedValue = obj.PositionInTable.UnsignedValue;
            }
        }
    }
}
