using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for checking the correctness of the deserialized
    /// model and adding new elements during the import process. It will be used by the
    /// AutosarModel class.
    /// </summary>
    internal sealed class EcuInstanceChecker
    {
        /// <summary>
        /// This method implements all necessary actions for checking the correctness of the 
        /// deserialized model and adding new elements during the import process. It will be
        /// used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Object3 is the element being filled in; Object4 is read only for extra information
            // from the other model.
            IEcuInstance ecuInstance = from.Object3 as IEcuInstance;

            if (ecuInstance != null)
            {
                // The IPdu group branch runs only when the element exists in both models; without
                // Object4 nothing is added.
                GenTool_CsDataServerDomAsr4.Iface.IEcuInstance ecuInstance4 = from.Object4 as GenTool_CsDataServerDomAsr4.Iface.IEcuInstance;

                if (ecuInstance4 != null)
                {
                    //Based on ecuInstance4.AssociatedFlexrayTpConnectorFlexrayCc and 
                    //ecuInstance4.AssociatedFlexrayTpConnectorFlexrayTp there should not be shortcuts which need a check.

                    //Manual modification for ASR4.0.3
                    IARObject ecuInstanceIPduGroup = model.GetElement(to.AsrPath);
                    // The group is looked up again by path in the model being built, so the
                    // reference points at that model's own object and not at the passed instance.
                    if ((ecuInstanceIPduGroup != null) && (ecuInstanceIPduGroup is IIPduGroup))
                    {
                        IIPduGroup tempIIpduGroup = (IIPduGroup)ecuInstanceIPduGroup;
                        // A new list entry is added on each call, so a repeated reference adds a
                        // duplicate group entry.
                        IIPduGroup_Ref tempIipguRef = ecuInstance.AddNewAssociatedIPduGroup();
                        tempIipguRef.Object = tempIIpduGroup;
                    }
                }
            }

            // This branch runs on its own, not as an else, so a single call can add to both group
            // lists.
            if ( (ecuInstance != null) 
                && (to is IPdurIPduGroup) 
                && typeof(IPdurIPduGroup).IsAssignableFrom(from.TargetType))
            {              
                IPdurIPduGroup_Ref tempIPdurIPduGroup = ecuInstance.AddNewAssociatedPdurIPduGroup();
                tempIPdurIPduGroup.Object = to as IPdurIPduGroup;
            }
        }
    } // class EcuInstanceChecker
} // namespace
