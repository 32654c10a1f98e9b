/*
 * Converts a source DcmIPdu by delegating to IPduVisitor.VisitIPdu, so only the PDU-level handling
 * and the length copy apply. No Dcm-specific fields are read.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: DcmIPduVisitor</p>
    ///  <p>Description: Visitor of type DcmIPdu</p>
    ///  <p>File: GenProduction/VisitorGen/FirstPass/DcmIPduVisitor.cs</p>
    /// </summary>

    internal sealed class DcmIPduVisitor : IPduVisitor
    {
        private Iface.IDcmIPdu m_dcmIPdu3 = null;
        private Iface.IDcmIPdu DcmIPdu3
        {
            get { return m_dcmIPdu3; }
            set { m_dcmIPdu3 = value; }
        }

        public DcmIPduVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.IDcmIPdu element)
            : base(importCheck, owner, element) { m_dcmIPdu3 = element; }

        public override void VisitDcmIPdu(GenTool_CsDataServerDomAsr4.Iface.IDcmIPdu obj)
        {
            // VisitIPdu copies a specified Length multiplied by 8, so a source length of 8 becomes
            // 64 on the target.
            VisitIPdu(obj);
        }
    }
}
