using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the TargetIPduRef
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class TargetIPduRefChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the TargetIPduRef
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            ITargetIPduRef targetIPduRef = from.Object3 as ITargetIPduRef;
            IIPduTriggering iPduTriggering = to as IIPduTriggering;

            if ((targetIPduRef != null) && (iPduTriggering != null) && typeof(IIPduTriggering).IsAssignableFrom(from.TargetType))
            {
                targetIPduRef.TargetIPduSpecified = true;
                targetIPduRef.TargetIPdu.Object = iPduTriggering;
            }
        }
    } // class TargetIPduRefChecker
} // namespace
