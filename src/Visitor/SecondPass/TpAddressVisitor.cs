/*
 * Copies a source TP address into a target TP address: identifiable data first, then the numeric
 * address if one is specified, with signed and unsigned values kept in the matching field.
 */
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using DSI = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// See the class documentation of base class <see cref="IdentifiableVisitor"/>
    /// </summary>
    internal sealed class TpAddressVisitor : IdentifiableVisitor
    {
        private DSI.ITpAddress TpAddress3 { get; set; }

        public TpAddressVisitor(ImportCheck importCheck, DSI.IARObject owner, DSI.ITpAddress element)
            : base(importCheck, owner, element)
        {
            TpAddress3 = element;
        }

        public override void VisitTpAddress(ITpAddress obj)
        {
            VisitIdentifiable(obj);
            if(obj.TpAddressSpecified)
            {
                TpAddress3.TpAddressSpecified = true;
                // The source's Signed flag chooses which value is read and written, so the value
                // is never converted between the two forms.
                if (obj.TpAddress.Signed)
                {
                    TpAddress3.TpAddress.SignedValue = obj.TpAddress.SignedValue;
                }
                else
                {
                    TpAddress3.TpAddress.UnsignedValue = obj.TpAddress.UnsignedValue;
                }
            }
        }
    }
}
