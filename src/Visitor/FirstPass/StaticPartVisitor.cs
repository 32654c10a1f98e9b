/*
 * Copies an R4 StaticPart onto an R3 IStaticPart. The inherited multiplexed part visit handles the
 * shared data. Then the referenced I-PDU, when specified, is recorded with ImportCheck as a
 * reference from this static part to an R3 ISignalIPdu.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class StaticPartVisitor : MultiplexedPartVisitor
    {
        #region private members

        private IStaticPart m_staticPart3;

        private IStaticPart StaticPart3
        {
            set { m_staticPart3 = value; }
            get { return m_staticPart3; }
        }

        #endregion

        #region constructors

        public StaticPartVisitor(ImportCheck importCheck ,IARObject owner, IStaticPart element)
            : base(importCheck, owner, element)
        {
            StaticPart3 = element;
        }


        #endregion

        #region implementation of interface ArVisitor

        public override void VisitStaticPart(GenTool_CsDataServerDomAsr4.Iface.IStaticPart obj)
        {
            VisitMultiplexedPart(obj);

            if (obj.IPduSpecified)
            {
                // Only the path text is passed here. The group visitor's four-argument call, by
                // contrast, also hands over the resolved R4 PDU.
                ImportCheck.AddReference(obj.IPdu.Value, typeof(GenTool_CsDataServerDomAsr.Iface.ISignalIPdu), StaticPart3);
            }
        }

        #endregion
    }
}
