using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the ISignalTriggering
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class ISignalTriggeringChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the ISignalTriggering
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Signal is a single reference; ports are a list that each matching call adds to.
            IISignalTriggering signalTriggering = from.Object3 as IISignalTriggering;
            IISignal iSignal = to as IISignal;
            ISignalPort signalPort = to as ISignalPort;

            if ((signalTriggering != null) && (iSignal != null) && typeof(IISignal).IsAssignableFrom(from.TargetType))
            {
                signalTriggering.SignalSpecified = true;
                signalTriggering.Signal.Object = iSignal;
            }

            if ((signalTriggering != null) && (signalPort != null) && typeof(ISignalPort).IsAssignableFrom(from.TargetType))
            {
                ISignalPort_Ref tempSPRef = signalTriggering.AddNewISignalPort();
                tempSPRef.Object = signalPort;
            }
        }
    } // class ISignalTriggeringChecker
} // namespace
