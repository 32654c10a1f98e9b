using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the System
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class SystemChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the System
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Each call appends one FIBEX element reference to the system; duplicates are not
            // checked. LIN slave ECU instances are left out, since they are removed after the checks.
            ISystem system = from.Object3 as ISystem;
            IFibexElement fibexElement = to as IFibexElement;

            if ((system != null) && (fibexElement != null) && typeof(IFibexElement).IsAssignableFrom(from.TargetType)
                && !(to is IEcuInstance ecu && model.IsLinSlave(ecu)))
            {
                IFibexElement_Ref fibexElementRef = system.AddNewFibexElement();
                fibexElementRef.Object = fibexElement;
            }
        }
    } // class SystemChecker
} // namespace
