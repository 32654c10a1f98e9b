/*
 * Maps an R4 NPdu onto an R3 INPdu by running only the inherited IPdu visit. No NPdu-specific
 * attributes are copied, so the R3 element receives just the common PDU data that the base visitor
 * transfers, and nothing else from the R4 object.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class NPduVisitor : IPduVisitor
    {
        #region private members

        private INPdu m_nPdu3;

        private INPdu NPdu3
        {
            set { m_nPdu3 = value; }
            get { return m_nPdu3; }
        }

        #endregion

        #region constructors

        public NPduVisitor(ImportCheck importCheck, IARObject owner, INPdu element)
            : base(importCheck, owner, element)
        {
            NPdu3 = element;
        }

        #endregion

        #region implementation of interface ArVisitor

        public override void VisitNPdu(R4Sys.INPdu obj)
        {
            VisitIPdu(obj);

        }

        #endregion

    }
}
