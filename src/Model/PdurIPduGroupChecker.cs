/*
 * Adds an IPdu reference from an IPdurIPduGroup to an IIPduTriggering, but only when the reference
 * source and the target have those types and the declared target type accepts an IIPduTriggering.
 */
using System;

using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    sealed internal class PdurIPduGroupChecker
    {
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            IPdurIPduGroup pdurIPduGroup3 = from.Object3 as IPdurIPduGroup;
            IIPduTriggering iPduTriggering3 = to as IIPduTriggering;

            // If either cast fails, the call returns without changing anything.
            if (pdurIPduGroup3 != null && iPduTriggering3 != null)
            {
                if (typeof(IIPduTriggering).IsAssignableFrom(from.TargetType))
                {
                    // add reference
                    IIPduTriggering_Ref iPduTriggering3Ref = pdurIPduGroup3.AddNewIPdu();
                    iPduTriggering3Ref.Object = iPduTriggering3;
                }
            }
        }
    }
}
