using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the ISignalMapping
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class ISignalMappingChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the ISignalMapping
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // The logic is the same as in SignalMapping3xNewChecker: the role chooses whether the
            // source or the target triggering is set.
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
    } // class ISignalMappingChecker
} // namespace
