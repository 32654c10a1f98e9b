/*
 * Forwards every special data entry in an SDG contents block to its own new SdVisitor. Each one
 * carries the same import check, owner and element, so every entry can update the element being
 * converted. This visitor sits between SdgVisitor and SdVisitor in the admin-data walk.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;


using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using ISdgContents = GenTool_CsDataServerDomAsr4.Iface.ISdgContents;
using ISd = GenTool_CsDataServerDomAsr4.Iface.ISd;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    sealed internal class SdgContentsVisitor : ARObjectVisitor
    {
        private IARObject arObject3;

        public SdgContentsVisitor(ImportCheck importCheck, IARObject owner, IARObject element)
            : base(importCheck, owner, element)
        {
            arObject3 = element;
        }

        /// <summary>
        /// Visitor operation for SdgContentsVisitor
        /// </summary>
        public override void VisitSdgContents(ISdgContents obj)
        {
            // The base ARObject handling runs before any entry is visited.
            VisitARObject(obj);

            // Iterate over "Sd" list
            foreach (ISd child in obj.SdList)
            {
                ARObjectVisitor actVisitor = new SdVisitor(ImportCheck, Owner, Element);
                child.Accept(actVisitor);
            }
        }
    }
}
