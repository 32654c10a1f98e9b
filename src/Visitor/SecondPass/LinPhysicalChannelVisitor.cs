/*
 * Copies the schedule tables of a LIN physical channel. After the common identifiable data is
 * copied, a new table is added for each source schedule table to the cluster that is the target
 * channel's parent, and a LinScheduleTableVisitor fills it. If that parent is not an ILinCluster,
 * the tables are skipped.
 */
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal sealed class LinPhysicalChannelVisitor : PhysicalChannelVisitor
    {
        public LinPhysicalChannelVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel element) :
            base(importCheck, owner, element)
        {
        }

        public override void VisitLinPhysicalChannel(GenTool_CsDataServerDomAsr4.Iface.ILinPhysicalChannel obj)
        {
            VisitPhysicalChannel(obj);

            foreach (GenTool_CsDataServerDomAsr4.Iface.ILinScheduleTable linScheduleTable in obj.ScheduleTableList)
            {
                // Tables go on the parent of the target channel, not on the owner passed to the
                // constructor.
                IEvalIdentifiable parent = PhysicalChannel3.Parent;

                if (parent is ILinCluster linCluster)
                {
                    // A new table is added per source table, so visiting the same channel twice
                    // would add duplicate tables.
                    ILinScheduleTable element = linCluster.AddNewScheduleTable();
                    GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor linScheduleTableVisitor = new LinScheduleTableVisitor(this.ImportCheck, linCluster, element);
                    linScheduleTable.Accept(linScheduleTableVisitor);
                }
            }
        }
    }
}
