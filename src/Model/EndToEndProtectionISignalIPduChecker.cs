using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the EndToEndProtectionISignalIPdu
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class EndToEndProtectionISignalIPduChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the EndToEndProtectionISignalIPdu
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Both branches below depend on this cast; when it is null, neither one runs.
            IEndToEndProtectionISignalIPdu endToEndProtectionISignalIPdu3x = from.Object3 as IEndToEndProtectionISignalIPdu;
            ISignalIPdu signalIPduBasic = to as ISignalIPdu;

            if ((endToEndProtectionISignalIPdu3x != null) && (signalIPduBasic != null) && typeof(ISignalIPdu).IsAssignableFrom(from.TargetType))
            {
                endToEndProtectionISignalIPdu3x.ISignalIPduSpecified = true;
                endToEndProtectionISignalIPdu3x.ISignalIPdu.Object = signalIPduBasic;
            }

            // Manual modification for ASR4.2
            if (endToEndProtectionISignalIPdu3x != null)
            {
                // The signal group is known only in the other model, so it is read from Object4
                // and rebuilt in this model.
                GenTool_CsDataServerDomAsr4.Iface.IEndToEndProtectionISignalIPdu endToEndProtectionISignalIPdu4x = from.Object4 as GenTool_CsDataServerDomAsr4.Iface.IEndToEndProtectionISignalIPdu;
                if ((endToEndProtectionISignalIPdu4x != null) && (endToEndProtectionISignalIPdu4x.ISignalGroupSpecified == true))
                {
                    GenTool_CsDataServerDomAsr4.Iface.IISignalGroup tempISignalGroup = endToEndProtectionISignalIPdu4x.ISignalGroup.Object;
                    GenTool_CsDataServerDomAsr4.Iface.IISignal tempISignal = null;
                    // Only the first signal of the group is used; for an empty list tempISignal
                    // stays null and nothing is set.
                    foreach (GenTool_CsDataServerDomAsr4.Iface.IISignal_Ref tempISignalRef in tempISignalGroup.ISignalList)
                    {
                        tempISignal = tempISignalRef.Object;
                        break;
                    }
                   IARObject tempISignalObject;
                    if (tempISignal != null)
                    {
                        // The signal is looked up by path so that the object assigned belongs to
                        // this model.
                        tempISignalObject = model.GetElement(tempISignal.AsrPath);
                        if ((tempISignalObject != null) && (tempISignalObject is IISignal))
                        {
                            endToEndProtectionISignalIPdu3x.ISignalGroupSpecified = true;
                            // A single signal goes into the ISignalGroup slot, so it stands in for
                            // the whole group.
                            endToEndProtectionISignalIPdu3x.ISignalGroup.Object = tempISignalObject as IISignal;
                        }
                    }  
                }
            }
        }
    } // class EndToEndProtectionISignalIPduChecker
} // namespace
