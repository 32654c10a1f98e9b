using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the DynamicPartAlternative
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class DynamicPartAlternativeChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the DynamicPartAlternative
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">The from object.</param>
        /// <param name="to">The to object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Object3 holds the element in the target model whose reference is being set; a null
            // cast means this reference does not belong to this checker.
            IDynamicPartAlternative dynamicPartAlternative = from.Object3 as IDynamicPartAlternative;
            ISignalIPdu signalIPdu = to as ISignalIPdu;

            // The declared target type must be an IPdu type, yet only an ISignalIPdu is accepted,
            // so other PDU kinds leave the reference unset.
            if ((dynamicPartAlternative != null) && (signalIPdu != null) && typeof(IIPdu).IsAssignableFrom(from.TargetType))
            {
                // The Specified flag is raised before Object is assigned, so the reference is
                // treated as present.
                dynamicPartAlternative.IPduSpecified = true;
                dynamicPartAlternative.IPdu.Object = signalIPdu;
            }

        }
    } // class DynamicPartAlternativeChecker
} // namespace
