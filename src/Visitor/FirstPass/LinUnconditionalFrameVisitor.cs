using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class LinUnconditionalFrameVisitor
    /// </summary>
    internal sealed class LinUnconditionalFrameVisitor : LinFrameVisitor
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public LinUnconditionalFrameVisitor(ImportCheck importCheck, IARObject owner, IFrame element)
            : base(importCheck, owner, element)
        {
        }

        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitLinUnconditionalFrame(GenTool_CsDataServerDomAsr4.Iface.ILinUnconditionalFrame obj)
        {
            // An unconditional frame has no fields of its own to copy, so only the common frame
            // data is taken over.
            this.VisitLinFrame(obj);
        }
    }
}
