using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the CommunicationConnector
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class CommunicationConnectorChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the CommunicationConnector
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check (ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The controller is a single reference that is overwritten on each matching call.
            ICommunicationConnector communicationConnector = from.Object3 as ICommunicationConnector;
            ICommunicationController communicationController = to as ICommunicationController;

            if ((communicationConnector != null) && (communicationController != null) && typeof(ICommunicationController).IsAssignableFrom(from.TargetType))
            {
                communicationConnector.CommControllerSpecified = true;
                communicationConnector.CommController.Object = communicationController;
            }
        }
    } // class CommunicationConnectorChecker
} // namespace
