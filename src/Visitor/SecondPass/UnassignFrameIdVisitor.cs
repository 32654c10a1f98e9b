using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// Visitor class for the GENy class UnassignFrameIdVisitor
    /// </summary>
    internal sealed class UnassignFrameIdVisitor : LinConfigurationEntryVisitor
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public UnassignFrameIdVisitor(ImportCheck importCheck, IARObject owner, IRelativelyScheduledTiming element)
            : base(importCheck, owner, element)
        {
        }

        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitUnassignFrameId(GenTool_CsDataServerDomAsr4.Iface.IUnassignFrameId obj)
        {
            // Everything an unassign entry carries is copied by the shared configuration-entry
            // step.
            this.VisitLinConfigurationEntry(obj);
        }
    }
}
