using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the TransmissionModeCondition
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class TransmissionModeConditionChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the TransmissionModeCondition
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Only a signal-to-PDU mapping can be referenced; other targets are ignored.
            ITransmissionModeCondition transmissionModeCondition = from.Object3 as ITransmissionModeCondition;
            IISignalToIPduMapping iSignalToIPduMapping = to as IISignalToIPduMapping;

            if ((transmissionModeCondition != null) && (iSignalToIPduMapping != null) && typeof(IISignalToIPduMapping).IsAssignableFrom(from.TargetType))
            {
                transmissionModeCondition.SignalInIPduSpecified = true;
                transmissionModeCondition.SignalInIPdu.Object = iSignalToIPduMapping;
            }
        }
    } // class TransmissionModeConditionChecker
} // namespace
