using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the FlexrayFifoConfiguration
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class FlexrayFifoConfigurationChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the FlexrayFifoConfiguration
        /// references during the import process.It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Channels are a list; each matching call adds one more channel entry.
            IFlexrayFifoConfiguration flexrayFifoConfiguration = from.Object3 as IFlexrayFifoConfiguration;
            IFlexrayPhysicalChannel flexrayPhysicalChannel = to as IFlexrayPhysicalChannel;

            if ((flexrayFifoConfiguration != null) && (flexrayPhysicalChannel != null) && typeof(IFlexrayPhysicalChannel).IsAssignableFrom(from.TargetType))
            {
                IFlexrayPhysicalChannel_Ref tempSCref = flexrayFifoConfiguration.AddNewChannel();
                tempSCref.Object = flexrayPhysicalChannel ;
            }
        }
    } // class FlexrayFifoConfigurationChecker
} // namespace
