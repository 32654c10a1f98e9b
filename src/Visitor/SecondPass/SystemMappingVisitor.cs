/*
 * Handles the data mappings of a system mapping in the second pass. Each sender/receiver to signal
 * mapping and each sender/receiver to signal group mapping goes to a new visitor built with null
 * owner and element. The signal mapping visitor finds its target signal by path. Other data
 * mapping kinds are ignored, and the system mapping's own identifiable data is not copied.
 */
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal sealed class SystemMappingVisitor : IdentifiableVisitor
    {
        public SystemMappingVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.IIdentifiable element) :
            base(importCheck, owner, element)
        {
        }

        public override void VisitSystemMapping(ISystemMapping obj)
        {
            foreach (IDataMapping dataMapping in obj.DataMappingList)
            {
                if (dataMapping is ISenderReceiverToSignalMapping signalMapping)
                {
                    // A new visitor is built per mapping, so SystemSignal3 from one mapping never
                    // carries over to the next.
                    IARObjectVisitor signalMappingVisitor = new SenderReceiverToSignalMappingVisitor(this.ImportCheck, null, null);
                    signalMapping.Accept(signalMappingVisitor);
                }

                // This is a separate if, so an object that is both kinds of mapping is visited
                // twice.
                if (dataMapping is ISenderReceiverToSignalGroupMapping signalGroupMapping)
                {
                    IARObjectVisitor signalGroupMappingVisitor = new SenderReceiverToSignalGroupMappingVisitor(this.ImportCheck, null, null);
                    signalGroupMapping.Accept(signalGroupMappingVisitor);
                }
            }
        }
    }
}
