using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class FrameMappingVisitor
    /// </summary>
    internal sealed class FrameMappingVisitor : ARObjectVisitor
    {
        private IFrameMapping m_frameMapping3;
        /// <summary>
        /// Element-Property of the GENy StripMinHighLevelGenTool_DSDom class
        /// </summary>
        private IFrameMapping FrameMapping3
        {
            get { return this.m_frameMapping3; }
            set { this.m_frameMapping3 = value; }
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public FrameMappingVisitor(ImportCheck importCheck, IARObject owner, IFrameMapping element)
            : base(importCheck, owner, element)
        {
            this.FrameMapping3 = element;
        }
        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitFrameMapping(GenTool_CsDataServerDomAsr4.Iface.IFrameMapping obj)
        {
            this.VisitARObject(obj);
            // Frame references are resolved later; the role tells which end of the mapping a
            // resolved triggering fills.
            if (obj.SourceFrameSpecified)
            {
                // SourceFrame: optional
                this.ImportCheck.AddReference(obj.SourceFrame.Value, typeof(IFrameTriggering), this.FrameMapping3,
                    new FrameMappingAssociationRole(FrameMappingAssociationRoleEnum.eSourceFrame));
            }
            // The target end gets its own role, so source and target refs pointing at the same
            // triggering stay distinct.
            if (obj.TargetFrameSpecified)
            {
                // TargetFrame: optional
                this.ImportCheck.AddReference(obj.TargetFrame.Value, typeof(IFrameTriggering), this.FrameMapping3,
                    new FrameMappingAssociationRole(FrameMappingAssociationRoleEnum.eTargetFrame));
            }
        }
    }
}
