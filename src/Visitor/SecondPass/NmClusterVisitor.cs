/*
 * Abstract base for NM cluster visitors. VisitNmCluster goes through the cluster's NM nodes. For
 * each CAN NM node with a controller, it finds the target CAN communication controller by the
 * source controller's path, and the target CAN cluster by the path of the NM cluster's
 * communication cluster. Both go to a CanNmNodeVisitor: the controller as owner, the cluster
 * through CanCluster3. Either one can be null if its lookup finds nothing or an element of another
 * type.
 */
using System;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal abstract class NmClusterVisitor : IdentifiableVisitor
    {
        protected NmClusterVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.IIdentifiable element) :
            base(importCheck, owner, element)
        {
        }

        protected void VisitNmCluster(GenTool_CsDataServerDomAsr4.Iface.INmCluster obj)
        {
            foreach (INmNode nmNode in obj.NmNodeList)
            {
                // NM nodes that are not CAN nodes, or that have no controller, are skipped.
                if (nmNode is ICanNmNode canNmNode && canNmNode.ControllerSpecified == true)
                {
                    ICommunicationController commController = canNmNode.Controller.Object;
                    GenTool_CsDataServerDomAsr.Iface.IIdentifiable element = this.ImportCheck.Model.GetElement(commController.AsrPath);
                    // The as cast gives null when the path is missing or names an element that is
                    // not a CAN controller; the node visitor still runs in that case.
                    GenTool_CsDataServerDomAsr.Iface.ICanCommunicationController canCommunicationController = element as GenTool_CsDataServerDomAsr.Iface.ICanCommunicationController;
                    // Stays null when the NM cluster names no communication cluster.
                    GenTool_CsDataServerDomAsr.Iface.ICanCluster canCluster3 = null;

                    if (obj.CommunicationClusterSpecified == true)
                    {
                        ICommunicationCluster commCluster = obj.CommunicationCluster.Object;
                        GenTool_CsDataServerDomAsr.Iface.IIdentifiable ele = this.ImportCheck.Model.GetElement(commCluster.AsrPath);
                        canCluster3 = ele as GenTool_CsDataServerDomAsr.Iface.ICanCluster;
                    }

                    CanNmNodeVisitor canNmNodeVisitor = new CanNmNodeVisitor(this.ImportCheck, canCommunicationController, null);
                    canNmNodeVisitor.CanCluster3 = canCluster3;
                    canNmNode.Accept(canNmNodeVisitor);
                }
            }
        }
    }
}
