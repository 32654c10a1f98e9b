/*
 * Walks the conditional variants of a source LIN cluster and, for each physical channel in them,
 * finds the channel with the same AUTOSAR path in the target model. Each channel found is handed,
 * with the target LIN cluster as owner, to a LinPhysicalChannelVisitor that reads the source
 * channel. Variants that are not ILinClusterConditional are skipped. The cluster's own common data
 * is not copied, because VisitLinCluster does not call VisitCommunicationCluster.
 */
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal sealed class LinClusterVisitor : CommunicationClusterVisitor
    {
        /// <summary>
        /// Target cluster, passed as owner to each channel visitor.
        /// </summary>
        private GenTool_CsDataServerDomAsr.Iface.ILinCluster m_linCluster3;
        private GenTool_CsDataServerDomAsr.Iface.ILinCluster LinCluster3
        {
            get { return this.m_linCluster3; }
            set { this.m_linCluster3 = value; }
        }

        public LinClusterVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.ILinCluster element) :
            base(importCheck, owner, element)
        {
            this.LinCluster3 = element;
        }

        public override void VisitLinCluster(ILinCluster obj)
        {
            // The variant list holds IARObject entries, so each entry is type-tested before use.
            foreach (IARObject linClusterVariant in obj.LinClusterVariantList)
            {
                if (linClusterVariant is ILinClusterConditional linClusterContentVariant)
                {
                    foreach (IPhysicalChannel physicalChannel4 in linClusterContentVariant.PhysicalChannelList)
                    {
                        // The lookup goes by path, so the target channel must already exist in the
                        // model; no channel is created here.
                        GenTool_CsDataServerDomAsr.Iface.IIdentifiable element = this.ImportCheck.Model.GetElement(physicalChannel4.AsrPath);

                        // Only a physical channel in the older model is taken. Channels without a
                        // counterpart there are skipped without a message.
                        if (element is GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel physicalChannel3)
                        {
                            IARObjectVisitor physicalChannelVisitor = new LinPhysicalChannelVisitor(this.ImportCheck, this.LinCluster3, physicalChannel3);
                            physicalChannel4.Accept(physicalChannelVisitor);
                        }
                    }
                }
            }
        }
    }
}
