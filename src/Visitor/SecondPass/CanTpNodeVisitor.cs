/*
 * Copies one CAN TP node from the source model (GenTool_CsDataServerDomAsr4) into a target node
 * that already exists under a physical channel. Identifiable data is copied first. The
 * flow-control wait limit and the Ar timeout are copied as values. The node's TP address and
 * communication connector are not copied; they are handed to ImportCheck as references, each given
 * as a path and an expected type. When the owner is not a physical channel, only the identifiable
 * data is copied, because the address path is built from the channel's path.
 */
using System;
using System.Text;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using DSI = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// See the class documentation of base class <see cref="IdentifiableVisitor"/>
    /// </summary>
    /// <remarks>
    /// This visitor operates in the second pass, because it has to resolve the CanTpAddress reference and the according references.
    /// 
    /// Preconditions:
    /// - <see cref="owner"/> has to be of type <see cref="DSI.IPhysicalChannel"/>
    /// </remarks>
    internal sealed class CanTpNodeVisitor : IdentifiableVisitor
    {
        private DSI.ICanTpNode CanTpNode3 { get; set; }

        public CanTpNodeVisitor(ImportCheck importCheck, DSI.IARObject owner, DSI.ICanTpNode element)
            : base(importCheck, owner, element)
        {
            CanTpNode3 = element;
        }

        public override void VisitCanTpNode(GenTool_CsDataServerDomAsr4.Iface.ICanTpNode obj)
        {
            VisitIdentifiable(obj);
            var physicalChannel = Owner as DSI.IPhysicalChannel;
            if (null == physicalChannel)
            {
                return;
            }

            if (obj.TpAddressSpecified)
            {
                GenTool_CsDataServerDomAsr4.Iface.ICanTpAddress canTpAddress = obj.TpAddress.Object;
                var sb = new StringBuilder();
                // The address lives under the channel, so its path is the channel path plus the
                // address short name: channel "/Clu/Ch1" and address "Addr1" give
                // "/Clu/Ch1/Addr1".
                sb.AppendFormat("{0}/{1}", physicalChannel.AsrPath, canTpAddress.ShortName);

                ImportCheck.AddReference(sb.ToString(), typeof(DSI.ITpAddress), CanTpNode3);
            }

            if (obj.MaxFcWaitSpecified)
            {
                // The Specified flag is set together with the value, and the source MaxFcWait
                // becomes the target's RxWftMax.
                CanTpNode3.RxWftMaxSpecified = true;
                CanTpNode3.RxWftMax.UnsignedValue = obj.MaxFcWait.UnsignedValue;
            }

            if (obj.TimeoutArSpecified)
            {
                CanTpNode3.TimeoutArSpecified = true;
                CanTpNode3.TimeoutAr = obj.TimeoutAr;
            }

            if (obj.ConnectorSpecified)
            {
                GenTool_CsDataServerDomAsr4.Iface.ICommunicationConnector communicationConnector = obj.Connector.Object;
                // Unlike the address, the connector is referenced by the source connector's own
                // full path, not by a path rebuilt from the channel.
                ImportCheck.AddReference(communicationConnector.AsrPath, typeof(DSI.ICommunicationConnector), CanTpNode3);
            }
        }
    }
}
