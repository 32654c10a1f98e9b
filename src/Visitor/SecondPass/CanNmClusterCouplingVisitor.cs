/*
 * Copies two NM settings of a CAN NM cluster coupling, bus load reduction and immediate restart,
 * onto the CAN cluster passed as owner. If the owner is not an ICanCluster, nothing is written.
 * Each value is copied only when the source marks it specified, and the matching Specified flag on
 * the target is set with it. Unspecified values leave the target as it was.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal sealed class CanNmClusterCouplingVisitor : ARObjectVisitor
    {
        public CanNmClusterCouplingVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.IARObject element) :
            base(importCheck, owner, element)
        {
        }

        public override void VisitCanNmClusterCoupling(GenTool_CsDataServerDomAsr4.Iface.ICanNmClusterCoupling obj)
        {
            ICanCluster canCluster = this.Owner as ICanCluster;

            if (canCluster != null)
            {
                if (obj.NmBusloadReductionEnabledSpecified == true)
                {
                    canCluster.NmBusLoadReductionEnabledSpecified = true;
                    // The source property is spelled Busload and the target property BusLoad.
                    canCluster.NmBusLoadReductionEnabled = obj.NmBusloadReductionEnabled;
                }

                if (obj.NmImmediateRestartEnabledSpecified == true)
                {
                    canCluster.NmImmediateRestartEnabledSpecified = true;
                    canCluster.NmImmediateRestartEnabled = obj.NmImmediateRestartEnabled;
                }
            }
        }
    }
}
