using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the ISignalToIPduMapping
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class ISignalToIPduMappingChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the ISignalToIPduMapping
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // A call only sets the reference when the target is an ISignal and the declared target
            // type also allows one.
            IISignalToIPduMapping iSignalToIPduMapping = from.Object3 as IISignalToIPduMapping;
            IISignal iSignal = to as IISignal;

            if ((iSignalToIPduMapping != null) && (iSignal != null) && typeof(IISignal).IsAssignableFrom(from.TargetType))
            {
                iSignalToIPduMapping.SignalSpecified = true;
                iSignalToIPduMapping.Signal.Object = iSignal;
            }
        }
    } // class ISignalToIPduMappingChecker
} // namespace
