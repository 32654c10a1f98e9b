using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the IPduTriggering
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class IPduTriggeringChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the IPduTriggering
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Signal triggerings and ports are appended for each call; the PDU is one reference
            // that the last call sets.
            IIPduTriggering iPduTriggering = from.Object3 as IIPduTriggering;
            IISignalTriggering signalTriggering = to as IISignalTriggering;
            IPdu pdu = to as IPdu;
            IIPduPort iPduPort = to as IIPduPort;

            if ((iPduTriggering != null) && (signalTriggering != null) && typeof(IISignalTriggering).IsAssignableFrom(from.TargetType))
            {
                IISignalTriggering_Ref tempSTref = iPduTriggering.AddNewISignalTriggering();
                tempSTref.Object = signalTriggering;
            }

            if ((iPduTriggering != null) && (pdu != null) && typeof(IPdu).IsAssignableFrom(from.TargetType))
            {
                iPduTriggering.IPduSpecified = true;
                iPduTriggering.IPdu.Object = pdu;
            }

            if ((iPduTriggering != null) && (iPduPort != null) && typeof(IIPduPort).IsAssignableFrom(from.TargetType))
            {
                IIPduPort_Ref tempIPref = iPduTriggering.AddNewIPduPort();
                tempIPref.Object = iPduPort;
            }
        }
    } // class IPduTriggeringChecker
} // namespace
