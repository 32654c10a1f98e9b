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
    /// This visitor operates in the second pass, because it has to resolve the LinTpAddress reference and the according references.
    /// 
    /// Preconditions:
    /// - <see cref="owner"/> has to be of type <see cref="DSI.IPhysicalChannel"/>
    /// </remarks>
    internal sealed class LinTpNodeVisitor : IdentifiableVisitor
    {
        /// <summary>
        /// Target-model node that owns the address and connector references.
        /// </summary>
        private DSI.ILinTpNode LinTpNode3 { get; set; }

        public LinTpNodeVisitor(ImportCheck importCheck, DSI.IARObject owner, DSI.ILinTpNode element)
            : base(importCheck, owner, element)
        {
            LinTpNode3 = element;
        }

        public override void VisitLinTpNode(GenTool_CsDataServerDomAsr4.Iface.ILinTpNode obj)
        {
            VisitIdentifiable(obj);
            // Without a physical-channel owner no channel-relative address path can be built, so
            // only the identifiable data is copied.
            var physicalChannel = Owner as DSI.IPhysicalChannel;
            if (null == physicalChannel)
            {
                return;
            }

            if (obj.TpAddressSpecified)
            {
                ITpAddress tpAddress = obj.TpAddress.Object;
                var sb = new StringBuilder();
                sb.AppendFormat("{0}/{1}", physicalChannel.AsrPath, tpAddress.ShortName);

                // Path is channel path plus address short name, matching where HandleLinTpNode
                // creates the address.
                ImportCheck.AddReference(sb.ToString(), typeof(DSI.ITpAddress), LinTpNode3);
            }

            if (obj.ConnectorSpecified)
            {
                ICommunicationConnector communicationConnector = obj.Connector.Object;
                // The connector is referenced by its own full path rather than under the channel.
                ImportCheck.AddReference(communicationConnector.AsrPath, typeof(DSI.ICommunicationConnector), LinTpNode3);
            }
        }
    }
}
