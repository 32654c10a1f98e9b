/*
 * Fills a target LIN TP channel from a source LIN TP connection. After the ARObject data, the
 * N-SDU, flow-control PDU and data PDU are looked up in the target model by their source path
 * values. Each is referenced from the channel only when found with the expected type, and the two
 * N-PDUs carry their own association roles. A multicast address, if given, is copied once under
 * the owning physical channel.
 */
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using DSI = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// See the class documentation of base class <see cref="ARObjectVisitor"/>
    /// </summary>
    internal sealed class LinTpConnectionVisitor : ARObjectVisitor
    {
        private DSI.ILinTpChannel LinTpChannel3 { get; set; }

        public LinTpConnectionVisitor(ImportCheck importCheck, DSI.IARObject owner, DSI.ILinTpChannel element)
            : base(importCheck, owner, element)
        {
            LinTpChannel3 = element;
        }

        public override void VisitLinTpConnection(ILinTpConnection obj)
        {
            VisitARObject(obj);
            if (obj.LinTpNSduSpecified)
            {
                // Value holds a path; a lookup that finds nothing or finds an element of another
                // type adds no reference and raises no error.
                DSI.IIdentifiable iIdentifiable = ImportCheck.Model.GetElement(obj.LinTpNSdu.Value);
                DSI.IIPdu iIPdu = iIdentifiable as DSI.IIPdu;
                if (null != iIPdu)
                {
                    ImportCheck.AddReference(iIPdu.AsrPath, typeof(DSI.IIPdu), LinTpChannel3);
                }
            }

            if (obj.FlowControlSpecified)
            {
                DSI.IIdentifiable iIdentifiable = ImportCheck.Model.GetElement(obj.FlowControl.Value);
                DSI.INPdu iNPdu = iIdentifiable as DSI.INPdu;
                if (null != iNPdu)
                {
                    // Flow control and data PDU are both N-PDUs, so the association role tells the
                    // two references apart.
                    ImportCheck.AddReference(iNPdu.AsrPath, typeof(DSI.INPdu), LinTpChannel3, new LinTpConnectionChannelAssociationRole(LinTpConnectionChannelAssociationRoleEnum.eFlowControl));
                }
            }

            if (obj.DataPduSpecified)
            {
                DSI.IIdentifiable iIdentifiable = ImportCheck.Model.GetElement(obj.DataPdu.Value);
                DSI.INPdu iNPdu = iIdentifiable as DSI.INPdu;
                if (null != iNPdu)
                {
                    ImportCheck.AddReference(iNPdu.AsrPath, typeof(DSI.INPdu), LinTpChannel3, new LinTpConnectionChannelAssociationRole(LinTpConnectionChannelAssociationRoleEnum.eDataPdu));
                }
            }

            if (obj.MulticastSpecified)
            {
                // The multicast address is created once under the physical channel, where the
                // multicast reference of the LIN TP config visitor looks for it.
                ITpAddress multicast = obj.Multicast.Object;
                DSI.IPhysicalChannel physicalChannel = Owner as DSI.IPhysicalChannel;
                // Skipped when the owner is not a physical channel or an element already sits at
                // the address path, so connections sharing one multicast address create it only
                // once.
                if ((null != physicalChannel) && (null == ImportCheck.Model.GetElement(physicalChannel.AsrPath + "/" + multicast.ShortName)))
                {
                    DSI.ITpAddress tpAddress3 = physicalChannel.AddNewTpAddress();
                    IARObjectVisitor visitor = new TpAddressVisitor(ImportCheck, physicalChannel, tpAddress3);
                    multicast.Accept(visitor);
                }
            }
        }
    }
}
