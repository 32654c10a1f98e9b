using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the StaticPart
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class StaticPartChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the StaticPart
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The declared type is checked as IIPdu, but the object must be an ISignalIPdu for the
            // reference to be set.
            IStaticPart staticPart = from.Object3 as IStaticPart;
            ISignalIPdu signalIPdu = to as ISignalIPdu;

            if ((staticPart != null) && (signalIPdu != null) && typeof(IIPdu).IsAssignableFrom(from.TargetType))
            {
                staticPart.IPduSpecified = true;
                staticPart.IPdu.Object = signalIPdu;
            }

        }
    } // class StaticPartChecker
} // namespace
