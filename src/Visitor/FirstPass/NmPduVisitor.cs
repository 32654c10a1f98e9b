/*
 * Maps an R4 NmPdu onto an R3 INmPdu. The inherited Pdu visit copies the common PDU data, and then
 * the length is carried over when the R4 side marks it specified.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class NmPduVisitor : PduVisitor
    {
        #region private members

        private INmPdu m_NmPdu3;

        private INmPdu NmPdu3
        {
            set { m_NmPdu3 = value; }
            get { return m_NmPdu3; }
        }

        #endregion

        #region constructors

        public NmPduVisitor(ImportCheck importCheck, IARObject owner, INmPdu element)
            : base(importCheck, owner, element)
        {
            NmPdu3 = element;
        }


        #endregion

        #region implementation of interface ArVisitor

        public override void VisitNmPdu(R4Sys.INmPdu obj)
        {
            VisitPdu(obj);

            if (obj.LengthSpecified)
            {
                NmPdu3.LengthSpecified = true;
                // The length is multiplied by 8 on the way across. For example, an R4 length of 8
                // is stored as 64 in the R3 element, as when a byte count becomes a bit count.
                NmPdu3.Length.UnsignedValue = obj.Length.UnsignedValue * 8;
            }
        }
        #endregion
    }
}
