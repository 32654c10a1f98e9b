using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// Base for schedule table entries; it copies the delay and the table position to the AUTOSAR 3
    /// timing.
    /// </summary>
    abstract class ScheduleTableEntryVisitor : ARObjectVisitor
    {
        #region Data Members
        private IRelativelyScheduledTiming m_relativelyScheduledTiming3;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the relatively scheduled timing3.
        /// </summary>
        /// <value>The relatively scheduled timing3.</value>
        protected IRelativelyScheduledTiming RelativelyScheduledTiming3
        {
            get { return m_relativelyScheduledTiming3; }
            set { m_relativelyScheduledTiming3 = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTableEntryVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        protected ScheduleTableEntryVisitor(ImportCheck importCheck,
                                            IARObject owner,
                                            IRelativelyScheduledTiming element)
            : base(importCheck, owner, element)
        {
            RelativelyScheduledTiming3 = element;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Visits the schedule table entry.
        /// </summary>
        /// <param name="obj">The obj.</param>
        protected void VisitScheduleTableEntry(Asr4.IScheduleTableEntry obj)
        {
            VisitARObject(obj);

            // Each field is copied only when specified, so unset source values leave the target
            // unset.
            if (obj.DelaySpecified)
            {
                RelativelyScheduledTiming3.DelaySpecified = true;
                RelativelyScheduledTiming3.Delay = obj.Delay;
            }

            if (obj.PositionInTableSpecified)
            {
                RelativelyScheduledTiming3.PositionInTableSpecified = true;
                // The unsigned value is written into the existing position object instead of
                // replacing it.
                RelativelyScheduledTiming3.PositionInTable.UnsignedValue = obj.PositionInTable.UnsignedValue;
            }
        }
        #endregion
    }
}
