using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the IPduMapping
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class IPduMappingChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the IPduMapping
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            IIPduMapping iPduMapping = from.Object3 as IIPduMapping;
            IIPduTriggering iPduTriggering = to as IIPduTriggering;

            if ((iPduMapping != null) && (iPduTriggering != null) && typeof(IIPduTriggering).IsAssignableFrom(from.TargetType))
            {
                iPduMapping.SourceIPduSpecified = true;
                iPduMapping.SourceIPdu.Object = iPduTriggering;
            }
        }
    } // class IPduMappingChecker
} // namespace
