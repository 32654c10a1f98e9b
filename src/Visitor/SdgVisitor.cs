/*
 * Passes a special data group's contents, when present, to an SdgContentsVisitor with the same
 * import check, owner and element. A group without contents gets only the plain ARObject visit.
 * AdminDataVisitor reaches this visitor for the groups it accepts.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using ISdg = GenTool_CsDataServerDomAsr4.Iface.ISdg;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    sealed internal class SdgVisitor : ARObjectVisitor
    {
        private IARObject arObject3;

        public SdgVisitor(ImportCheck importCheck, IARObject owner, IARObject element)
            : base(importCheck, owner, element)
        {
            arObject3 = element;
        }

        /// <summary>
        /// Visitor operation for SdgVisitor
        /// </summary>
        public override void VisitSdg(ISdg obj)
        {
            VisitARObject(obj);
            // Testing the flag first means SdgContentsType is read only when it is set.
            if (obj.SdgContentsTypeSpecified)
            {
                ARObjectVisitor actVisitor = new SdgContentsVisitor(ImportCheck, Owner, Element);
                obj.SdgContentsType.Accept(actVisitor);
            }
        }
    }
}
