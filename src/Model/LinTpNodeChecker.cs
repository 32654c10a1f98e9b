using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Class that checks the LinTpNode references
    /// </summary>
    internal sealed class LinTpNodeChecker
    {
        /// <summary>
        /// Checks the reference
        /// </summary>
        /// <param name="from">The reference</param>
        /// <param name="to">The already referenced target</param>
        /// <param name="model">The model</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Both links are independent; one reference sets at most one of them, depending on the
            // resolved element and the declared target type.
            ILinTpNode node                             = from.Object3 as ILinTpNode;
            ITpAddress address                          = to as ITpAddress;
            ICommunicationConnector communicationPort   = to as ICommunicationConnector;

            // A node holds one address, so a second address reference replaces the first.
            if ((node != null) && (address != null) && (typeof(ITpAddress).IsAssignableFrom(from.TargetType)))
            {
                node.TpAddressSpecified = true;
                node.TpAddress.Object   = address;
            }

            // A node holds one connector, so a second connector reference replaces the first.
            if ((node != null) && (communicationPort != null) && (typeof(ICommunicationConnector).IsAssignableFrom(from.TargetType)))
            {
                node.ConnectorSpecified = true;
                node.Connector.Object   = communicationPort;
            }
        }
    }
}
