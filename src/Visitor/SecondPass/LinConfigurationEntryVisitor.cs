using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// Base for LIN configuration entries; it adds no data beyond the schedule entry fields.
    /// </summary>
    abstract class LinConfigurationEntryVisitor : ScheduleTableEntryVisitor
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LinConfigurationEntryVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        protected LinConfigurationEntryVisitor(ImportCheck importCheck,
                                               IARObject owner,
                                               IRelativelyScheduledTiming element)
            : base(importCheck, owner, element)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Visits the lin configuration entry.
        /// </summary>
        /// <param name="obj">The obj.</param>
        protected void VisitLinConfigurationEntry(Asr4.ILinConfigurationEntry obj)
        {
            // Calls only the root visit; the delay and position are copied by
            // VisitScheduleTableEntry.
            VisitARObject(obj);
        }
        #endregion
    }
}
