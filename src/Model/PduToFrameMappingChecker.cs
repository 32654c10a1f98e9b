using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the PduToFrameMapping 
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class PduToFrameMappingChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the PduToFrameMapping 
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Any IPdu kind is accepted here, and the last matching call decides the reference.
            IPduToFrameMapping pduToFrameMapping = from.Object3 as IPduToFrameMapping;
            IPdu pdu = to as IPdu;

            if ((pduToFrameMapping != null) && (pdu != null) && typeof(IPdu).IsAssignableFrom(from.TargetType))
            {
                pduToFrameMapping.PduSpecified = true;
                pduToFrameMapping.Pdu.Object = pdu;
            }
        }
    } // class PduToFrameMappingChecker
} // namespace
