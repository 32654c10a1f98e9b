using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the ISignalIPduGroup
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class ISignalIPduGroupChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the ISignalIPduGroup
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Both blocks append, so each call adds one new list entry and duplicates are not
            // checked.
            IIPduGroup iPduGroup = from.Object3 as IIPduGroup;
            ISignalIPdu signalIPdu = to as ISignalIPdu;
            IIPduGroup iPduGroupTo = to as IIPduGroup;

            if ((iPduGroup != null) && (signalIPdu != null) && typeof(ISignalIPdu).IsAssignableFrom(from.TargetType))
            {
                ISignalIPdu_Ref tempSIref = iPduGroup.AddNewIPdu();
                tempSIref.Object = signalIPdu;
            }

            if ((iPduGroup != null) && (iPduGroupTo != null) && typeof(IIPduGroup).IsAssignableFrom(from.TargetType))
            {
                // This adds a nested group reference, which allows a group to contain another
                // group.
                IIPduGroup_Ref tempCIGref = iPduGroup.AddNewContainedIPduGroups();
                tempCIGref.Object = iPduGroupTo;
            }
        }
    } // class ISignalIPduGroupChecker
} // namespace
