using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the IPduMapping and TargetIPduRef
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class IPduMappingChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the IPduMapping and
        /// TargetIPduRef references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The mapping holds its source I-PDU triggering, the target I-PDU its own triggering.
            IIPduMapping iPduMapping = from.Object3 as IIPduMapping;
            ITargetIPduRef targetIPduRef = from.Object3 as ITargetIPduRef;
            IIPduTriggering iPduTriggering = to as IIPduTriggering;

            if ((iPduMapping != null) && (iPduTriggering != null) && typeof(IIPduTriggering).IsAssignableFrom(from.TargetType))
            {
                iPduMapping.SourceIPduSpecified = true;
                iPduMapping.SourceIPdu.Object = iPduTriggering;
            }

            if ((targetIPduRef != null) && (iPduTriggering != null) && typeof(IIPduTriggering).IsAssignableFrom(from.TargetType))
            {
                targetIPduRef.TargetIPduSpecified = true;
                targetIPduRef.TargetIPdu.Object = iPduTriggering;
            }
        }
    } // class IPduMappingChecker
} // namespace
