/*
 * Abstract base for physical channel visitors. It keeps the target channel from the constructor in
 * PhysicalChannel3 for subclasses, and VisitPhysicalChannel copies only the common identifiable
 * data.
 */
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal abstract class PhysicalChannelVisitor : IdentifiableVisitor
    {
        private GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel m_physicalChannel3;
        /// <summary>
        /// LinPhysicalChannelVisitor reads Parent from this channel to find the cluster that
        /// receives the schedule tables.
        /// </summary>
        protected GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel PhysicalChannel3
        {
            get { return this.m_physicalChannel3; }
            set { this.m_physicalChannel3 = value; }
        }

        protected PhysicalChannelVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel element) :
            base(importCheck, owner, element)
        {
            this.PhysicalChannel3 = element;
        }

        /// <summary>
        /// LinPhysicalChannelVisitor calls this before handling its own data.
        /// </summary>
        protected void VisitPhysicalChannel(GenTool_CsDataServerDomAsr4.Iface.IPhysicalChannel obj)
        {
            VisitIdentifiable(obj);
        }
    }
}
