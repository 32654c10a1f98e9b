using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class IPduMappingVisitor
    /// </summary>
    internal sealed class IPduMappingVisitor : ARObjectVisitor
    {
        private IIPduMapping m_iPduMapping3;
        /// <summary>
        /// Element-Property of the GENy StripMinHighLevelGenTool_DSDom class
        /// </summary>
        private IIPduMapping IPduMapping3
        {
            get { return this.m_iPduMapping3; }
            set { this.m_iPduMapping3 = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public IPduMappingVisitor(ImportCheck importCheck, IARObject owner, IIPduMapping element)
            : base(importCheck, owner, element)
        {
            this.IPduMapping3 = element;
        }
        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitIPduMapping(GenTool_CsDataServerDomAsr4.Iface.IIPduMapping obj)
        {
            // Shared object data is copied before the two optional PDU ends.
            this.VisitARObject(obj);
            if (obj.SourceIPduSpecified)
            {
                // SourceIPdu: optional
                this.ImportCheck.AddReference(obj.SourceIPdu.Value, typeof(IIPduTriggering), this.IPduMapping3);
            }
            if (obj.TargetIPduSpecified)
            {
                // TargetIPdu: optional
                this.IPduMapping3.TargetIPduSpecified = true;

                // The target PDU ref is filled in by its own visitor on the existing target
                // object, unlike the source, which is only recorded as a reference.
                ITargetIPduRef targetIPduRef = this.IPduMapping3.TargetIPdu;
                if (targetIPduRef != null)
                {
                    // If the target has no ref object, the specified flag is still set but nothing
                    // is copied.
                    GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor targetIPduRefVisitor1 = new TargetIPduRefVisitor(this.ImportCheck, this.IPduMapping3, targetIPduRef);

                    obj.TargetIPdu.Accept(targetIPduRefVisitor1);
                }
            }
        }
    }
}
