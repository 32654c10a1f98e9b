using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the SignalMapping3xNew
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class SignalMapping3xNewChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the SignalMapping3xNew
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The role is needed to tell the source end from the target end, since both ends are
            // the same type.
            ISignalMapping3xNew iSignalMapping = from.Object3 as ISignalMapping3xNew;
            var assocRole = from.Role as ISignalMappingAssociationRole;
            if (assocRole != null)
            {
                IISignalTriggering iSignalTriggering = to as IISignalTriggering;

                if ((iSignalMapping != null) && (iSignalTriggering != null) && typeof(IISignalTriggering).IsAssignableFrom(from.TargetType))
                {
                    // A role that matches neither case leaves the mapping unchanged.
                    switch (assocRole.Role)
                    {
                        case ISignalMappingAssociationRoleEnum.eSourceSignal:
                            iSignalMapping.SourceSignalSpecified = true;
                            iSignalMapping.SourceSignal.Object = iSignalTriggering;
                            break;
                        case ISignalMappingAssociationRoleEnum.eTargetSignal:
                            iSignalMapping.TargetSignalSpecified = true;
                            iSignalMapping.TargetSignal.Object = iSignalTriggering;
                            break;
                    }
                }
            }
        }
    } // class SignalMapping3xNewChecker
} // namespace
