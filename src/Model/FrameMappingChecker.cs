using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the FrameMapping
    /// references during the import process.It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class FrameMappingChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the FrameMapping
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            IFrameMapping frameMapping = from.Object3 as IFrameMapping;
            // The role tells whether the triggering is the source or the target end; without a
            // role nothing is set.
            var assocRole = from.Role as FrameMappingAssociationRole;
            if (assocRole != null)
            {
                IFrameTriggering frameTriggering = to as IFrameTriggering;

                if ((frameMapping != null) && (frameTriggering != null) && typeof(IFrameTriggering).IsAssignableFrom(from.TargetType))
                {
                    // Any role other than these two cases is ignored.
                    switch (assocRole.Role)
                    {
                        case FrameMappingAssociationRoleEnum.eSourceFrame:
                            frameMapping.SourceFrameSpecified = true;
                            frameMapping.SourceFrame.Object = frameTriggering;
                            break;
                        case FrameMappingAssociationRoleEnum.eTargetFrame:
                            frameMapping.TargetFrameSpecified = true;
                            frameMapping.TargetFrame.Object = frameTriggering;
                            break;
                    }
                }
            }
        }
    } // class FrameMappingChecker
} // namespace
