/*
 * Abstract base for second-pass communication cluster visitors. VisitCommunicationCluster forwards
 * a source cluster to VisitFibexElement and adds nothing of its own.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal abstract class CommunicationClusterVisitor : FibexElementVisitor
    {
        protected CommunicationClusterVisitor(Model.ImportCheck importCheck, IARObject owner, ICommunicationCluster element) :
            base(importCheck, owner, element)
        {
        }

        /// <summary>
        /// LinClusterVisitor.VisitLinCluster does not call this method; it goes straight to the
        /// channels.
        /// </summary>
        protected void VisitCommunicationCluster(GenTool_CsDataServerDomAsr4.Iface.ICommunicationCluster obj)
        {
            VisitFibexElement(obj);
        }
    }
}
