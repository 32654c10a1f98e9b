using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: IPduVisitor</p>
    ///  <p>Description: Visitor of type IPdu</p>
    ///  <p>File: GenProduction/VisitorGen/FirstPass/IPduVisitor.cs</p>
    /// </summary>

    internal abstract class IPduVisitor : PduVisitor
    {
        /// <summary>
        /// Target object shared with derived visitors such as DcmIPduVisitor, which call VisitIPdu.
        /// </summary>
        private Iface.IIPdu iPdu3;
        public Iface.IIPdu IPdu3
        {
            get { return iPdu3; }
            set { iPdu3 = value; }
        }

        protected IPduVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.IIPdu element)
            : base(importCheck,owner, element) { iPdu3 = element; }

        /// <summary>
        /// Protected helper rather than an override, so each concrete PDU visitor calls it from its
        /// own Visit method.
        /// </summary>
        protected void VisitIPdu(GenTool_CsDataServerDomAsr4.Iface.IPdu obj)
        {
            VisitPdu(obj); // Actually the call to unqualified VisitPdu would fit here, but this has been generated for compatibility with intermediate classes
            // Manual IRef, Pdu1, ...
            // Manual PduUsageEnum
            //  'Length' has been manually moved to the first place
            #region Length 
            // <element Name="LENGTH" V4Name="Length" Minimum="0" Maximum="1" Category="Attribute" Type="INTEGER">
            if (obj.LengthSpecified)
            {
                //V3: IPdu.Length
                iPdu3.LengthSpecified = true;
                // The newer model gives the length in bytes and the older one in bits, so 8 bytes
                // becomes 64 bits. The product is computed in the value's unsigned type and can
                // wrap for very large lengths.
                iPdu3.Length.UnsignedValue = obj.Length.UnsignedValue * 8;
            }
            #endregion Length 
            // Manual TriggeringSpec1..
        }
    }
}
