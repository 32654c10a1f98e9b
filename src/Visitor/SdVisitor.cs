/*
 * Applies one special data entry to the converted element. An entry with Gid "SignalLength" whose
 * value parses as an unsigned 64-bit integer sets the length of the element, when that element is
 * an AUTOSAR 3 system signal. Other Gids, elements that are not signals, and non-numeric values
 * leave the model unchanged.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;


using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using ISystemSignal = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using ISd = GenTool_CsDataServerDomAsr4.Iface.ISd;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    sealed internal class SdVisitor : ARObjectVisitor
    {
        private IARObject arObject3;

        public SdVisitor(ImportCheck importCheck, IARObject owner, IARObject element)
            : base(importCheck, owner, element)
        {
            arObject3 = element;
        }

        /// <summary>
        /// Visitor operation for SdVisitor
        /// </summary>
        public override void VisitSd(ISd obj)
        {
            VisitARObject(obj);

            if (obj.GidSpecified)
            {
                if (obj.Gid.Equals("SignalLength"))
                {
                    ISystemSignal systemSignal3 = Element as ISystemSignal;

                    if (systemSignal3 == null)
                    {
                        // There are cases where modifications are required for other AUTOSAR elements than Signals.
                        return;
                    }

                    //Ignore parser warnings on not numeric values

                    ulong unsignedValue;
                    // For example, "16" sets Length to 16 and marks it specified. Values such as
                    // "-1", "0x10" or an empty value fail to parse and are skipped without a
                    // warning.
                    if (ulong.TryParse(obj.Value, out unsignedValue))
                    {
                        systemSignal3.LengthSpecified = true;
                        systemSignal3.Length.UnsignedValue = unsignedValue;
                    }
                }
            }
        }
    }
}
