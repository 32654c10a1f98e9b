using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the ISignal
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class ISignalChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the ISignal
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Object4 is needed only to record the signal link for the other model; it may be
            // null.
            IISignal iSignal = from.Object3 as IISignal;
            GenTool_CsDataServerDomAsr4.Iface.IISignal iSignal4x = from.Object4 as GenTool_CsDataServerDomAsr4.Iface.IISignal;
            ISystemSignal systemSignal = to as ISystemSignal;
            ISystemSignalGroup systemSignalGroup = to as ISystemSignalGroup;

            // if the to is a group signal and the from an ISignal
            // set a reference to the corresponding group signal
            // NOTE: empty group signals is not be supported in the writing part
            // but is imported as a System Signal with same shortname as the ISignal
            // ( * bugged behaviour * ). In this case, no reference can be set.
            if ((iSignal != null) && (systemSignalGroup != null) && typeof(ISystemSignalGroup).IsAssignableFrom(from.TargetType))
            {
                // SystemSignal accepts a group as well, so a group and a plain signal share one
                // slot and the later call wins.
                iSignal.SystemSignalSpecified = true;
                iSignal.SystemSignal.Object = systemSignalGroup;
            }

            // if the to is a system signal and the from an ISignal
            // set a reference to the corresponding system signal
            if ((iSignal != null) && (systemSignal != null) && typeof(ISystemSignal).IsAssignableFrom(from.TargetType))
            {
                iSignal.SystemSignalSpecified = true;
                iSignal.SystemSignal.Object = systemSignal;

                // if shortcut mapping list of 4x Isignal is not null 
                // update the corresponding signals containers
                if (iSignal4x != null)
                {
                    // This is done only for plain system signals, not for groups.
                    model.AddSignalReference(systemSignal, iSignal4x);
                }
            }
        }
    } // class ISignalChecker
} // namespace
