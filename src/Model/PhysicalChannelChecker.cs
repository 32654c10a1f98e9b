using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the PhysicalChannel
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class PhysicalChannelChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the PhysicalChannel
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The direction is reversed here: the channel is written into the connector given as
            // to, not into the from object.
            IPhysicalChannel physicalChannel = from.Object3 as IPhysicalChannel;
            ICommunicationConnector communicationConnector = to as ICommunicationConnector;

            if ((physicalChannel != null) && (communicationConnector != null) && typeof(ICommunicationConnector).IsAssignableFrom(from.TargetType))
            {
                communicationConnector.ChannelSpecified = true;
                communicationConnector.Channel.Object = physicalChannel;
            }
        }
    } // class PhysicalChannelChecker
} // namespace
