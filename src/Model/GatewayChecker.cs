using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the Gateway
    /// references during the import process.It will be used by theAutosarModel class.
    /// </summary>
    internal sealed class GatewayChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the Gateway
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The ECU is a single reference, so a later call with another ECU overwrites the
            // earlier one.
            IGateway gateway = from.Object3 as IGateway;
            IEcuInstance ecuInstance = to as IEcuInstance;

            if ((gateway != null) && (ecuInstance != null) && typeof(IEcuInstance).IsAssignableFrom(from.TargetType))
            {
                gateway.EcuSpecified = true;
                gateway.Ecu.Object = ecuInstance;
            }
        }
    } // class GatewayChecker
} // namespace
