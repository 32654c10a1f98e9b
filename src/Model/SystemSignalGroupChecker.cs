using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the SystemSignalGroup
    /// references during the import process.It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class SystemSignalGroupChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the SystemSignalGroup
        /// references during the import process.It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Each matching call adds one member signal, with no check for duplicates.
            ISystemSignalGroup systemSignalGroup = from.Object3 as ISystemSignalGroup;
            ISystemSignal systemSignal = to as ISystemSignal;

            if ((systemSignalGroup != null) && (systemSignal != null) && typeof(ISystemSignal).IsAssignableFrom(from.TargetType))
            {
                ISystemSignal_Ref tempSSref = systemSignalGroup.AddNewSystemSignal();
                tempSSref.Object = systemSignal;
            }
        }
    } // class SystemSignalGroupChecker
} // namespace
