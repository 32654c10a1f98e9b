/*
 * Drives the second-pass handling of an NmConfig in three ordered steps. First, each CAN or
 * FlexRay NM cluster is resolved through its referenced communication cluster's AsrPath to the
 * internal-model cluster of the same kind. That pair is recorded, and the matching cluster visitor
 * runs with the resolved cluster as owner. Second, the cluster couplings are handled: CAN
 * couplings depend on the mapping filled in the first step, while FlexRay couplings resolve their
 * controllers themselves. Third, each NmIfEcu is passed to its own NmEcuVisitor.
 */
using System;
using System.Collections.Generic;
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// visitor for NmConfig
    /// </summary>
    internal sealed class NmConfigVisitor : FibexElementVisitor
    {
        /// <summary>
        /// Maps each source NM cluster to its resolved internal cluster. It is filled only by the
        /// cluster loop and read only by the CAN coupling loop, so the two loops must stay in this
        /// order. Clusters whose reference does not resolve to the expected internal type never
        /// appear in it.
        /// </summary>
        private Dictionary<GenTool_CsDataServerDomAsr4.Iface.INmCluster, ICommunicationCluster> m_clusterMapping = null;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="importCheck">the import check model</param>
        /// <param name="owner">the owner</param>
        /// <param name="element">the model element</param>
        public NmConfigVisitor(ImportCheck importCheck, IARObject owner, IFibexElement element)
            : base(importCheck, owner, element)
        {
            m_clusterMapping = new Dictionary<GenTool_CsDataServerDomAsr4.Iface.INmCluster, ICommunicationCluster>();
        }

        public override void VisitNmConfig(GenTool_CsDataServerDomAsr4.Iface.INmConfig obj)
        {            
            // Each cluster is tested against both the CAN and the FlexRay type in two independent
            // checks, so a cluster matching neither type is skipped.
            foreach (GenTool_CsDataServerDomAsr4.Iface.INmCluster cluster in obj.NmClusterList)
            {
                GenTool_CsDataServerDomAsr4.Iface.ICanNmCluster canNmCluster = cluster as GenTool_CsDataServerDomAsr4.Iface.ICanNmCluster;
                if (canNmCluster != null)
                {
                    if (canNmCluster.CommunicationClusterSpecified)
                    {
                        GenTool_CsDataServerDomAsr4.Iface.ICommunicationCluster clust = canNmCluster.CommunicationCluster.Object;
                        GenTool_CsDataServerDomAsr4.Iface.ICanCluster canclust = clust as GenTool_CsDataServerDomAsr4.Iface.ICanCluster;
                        if (canclust != null)
                        {
                            // The internal counterpart is found by the source cluster's AsrPath. A
                            // missing element or one of a different type leaves this NM cluster
                            // unmapped and unvisited.
                            IIdentifiable element = ImportCheck.Model.GetElement(canclust.AsrPath);
                            if (element != null)
                            {
                                ICanCluster c = element as ICanCluster;
                                if (c != null)
                                {
                                    // add ICanNmCluster and c to the dictionary
                                    if (!m_clusterMapping.ContainsKey(cluster))
                                    {
                                        // If the same source cluster object appears twice, the
                                        // first mapping is kept. The cluster visitor still runs
                                        // again, rewriting the same attributes.
                                        m_clusterMapping.Add(cluster, c);
                                    }
                                    // pass c to CanNmClusterVisitor
                                    CanNmClusterVisitor v = new CanNmClusterVisitor(ImportCheck, c, null);
                                    canNmCluster.Accept(v);
                                }
                            }
                        }
                    }
                }
                // This is a second, separate cast rather than an else branch. It mirrors the CAN
                // path, with IFlexrayCluster and FlexrayNmClusterVisitor in place of the CAN
                // types.
                GenTool_CsDataServerDomAsr4.Iface.IFlexrayNmCluster flexNmCluster = cluster as GenTool_CsDataServerDomAsr4.Iface.IFlexrayNmCluster;
                if (flexNmCluster != null)
                {
                    if (flexNmCluster.CommunicationClusterSpecified)
                    {
                        GenTool_CsDataServerDomAsr4.Iface.ICommunicationCluster clust = flexNmCluster.CommunicationCluster.Object;
                        GenTool_CsDataServerDomAsr4.Iface.IFlexrayCluster flexclust = clust as GenTool_CsDataServerDomAsr4.Iface.IFlexrayCluster;
                        if (flexclust != null)
                        {
                            IIdentifiable element = ImportCheck.Model.GetElement(flexclust.AsrPath);
                            if (element != null)
                            {
                                IFlexrayCluster c = element as IFlexrayCluster;
                                if (c != null)
                                {
                                    // add IFlexrayNmCluster and c to the dictionary
                                    if (!m_clusterMapping.ContainsKey(cluster))
                                    {
                                        m_clusterMapping.Add(cluster, c);
                                    }
                                    // pass c to FlexrayNmClusterVisitor
                                    FlexrayNmClusterVisitor v = new FlexrayNmClusterVisitor(ImportCheck, c, null);
                                    flexNmCluster.Accept(v);
                                }
                            }
                        }

                    }
                }
            }

           
            // Handle NmClusterCouplings
            foreach (GenTool_CsDataServerDomAsr4.Iface.INmClusterCoupling nmClusterCoupling in obj.NmClusterCouplingList)
            { 
                GenTool_CsDataServerDomAsr4.Iface.ICanNmClusterCoupling complexNmClusterCoupling = nmClusterCoupling as GenTool_CsDataServerDomAsr4.Iface.ICanNmClusterCoupling;
                if(complexNmClusterCoupling != null)
                {
                    // Pass complexClusterCoupling
                    foreach ( GenTool_CsDataServerDomAsr4.Iface.ICanNmCluster_Ref nmCluster in complexNmClusterCoupling.CoupledClusterList)
                    {
                        ICommunicationCluster clust = null;
                        // A coupled cluster contributes only if the first loop mapped it. A
                        // coupling whose clusters were all unresolved therefore does nothing.
                        if (m_clusterMapping.TryGetValue(nmCluster.Object, out clust))
                        {
                            ICanCluster c = clust as ICanCluster;
                            if (c != null)
                            {
                                // The whole coupling is visited once per mapped coupled cluster,
                                // each time with that cluster as owner. For example, a coupling of
                                // three mapped CAN clusters is visited three times.
                                CanNmClusterCouplingVisitor v1 = new CanNmClusterCouplingVisitor(ImportCheck, c, null);
                                complexNmClusterCoupling.Accept(v1);
                            }
                        }                       
                    }
                }

                GenTool_CsDataServerDomAsr4.Iface.IFlexrayNmClusterCoupling complexFlexNmClusterCoupling = nmClusterCoupling as GenTool_CsDataServerDomAsr4.Iface.IFlexrayNmClusterCoupling;
                if(complexFlexNmClusterCoupling != null)
                {
                    // No owner or mapping is passed here, because FlexrayNmClusterCouplingVisitor
                    // looks up the controllers by AsrPath itself.
                    FlexrayNmClusterCouplingVisitor v2 = new FlexrayNmClusterCouplingVisitor(ImportCheck, null, null);
                    complexFlexNmClusterCoupling.Accept(v2);
                }
            }

            // NmIfEcus
            foreach (GenTool_CsDataServerDomAsr4.Iface.INmEcu nmEcu in obj.NmIfEcuList)
            {
                // Each NmIfEcu gets a fresh visitor with no owner. This step runs last, after all
                // cluster and coupling attributes have been written.
                NmEcuVisitor v = new NmEcuVisitor(ImportCheck, null, null);
                nmEcu.Accept(v);
            }

        }
    
    }
}
