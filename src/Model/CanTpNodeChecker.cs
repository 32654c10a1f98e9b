/*
 * Fills TP address and connector links on a CanTp or LinTp node during the second pass.
 * ImportCheck registers this class for both node kinds and invokes Check by reflection.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Class that checks the CanTpNode and LinTpNode references
    /// </summary>
    internal sealed class CanTpNodeChecker
    {
        /// <summary>
        /// Checks the reference
        /// </summary>
        /// <param name="from">The reference</param>
        /// <param name="to">The already referenced target</param>
        /// <param name="model">The model</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The cast is to the shared ITpNode interface, which is what lets one checker serve
            // both node kinds.
            ITpNode node                                = from.Object3 as ITpNode;
            ITpAddress address                          = to as ITpAddress;
            ICommunicationConnector communicationPort   = to as ICommunicationConnector;

            // A later address reference for the same node replaces the earlier one.
            if ((node != null) && (address != null) && (typeof(ITpAddress).IsAssignableFrom(from.TargetType)))
            {
                node.TpAddressSpecified = true;
                node.TpAddress.Object   = address;
            }

            if ((node != null) && (communicationPort != null) && (typeof(ICommunicationConnector).IsAssignableFrom(from.TargetType)))
            {
                // A connector is appended on every call, so each connector reference adds one more
                // entry.
                ICommunicationConnector_Ref communicationPortRef = node.AddNewConnector();
                communicationPortRef.Object = communicationPort;
            }
        }
    }
}
