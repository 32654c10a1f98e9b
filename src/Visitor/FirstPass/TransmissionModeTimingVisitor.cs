/*
 * Visits an R4 TransmissionModeTiming into an R3 ITransmissionModeFalseTiming. Only the inherited
 * ARObject visit runs, so the timing's own cyclic and event-controlled parts are not copied by
 * this class.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class TransmissionModeTimingVisitor : ARObjectVisitor
    {
        private ITransmissionModeFalseTiming m_transmissionModeTiming3;

        public TransmissionModeTimingVisitor(ImportCheck importCheck, IARObject owner, ITransmissionModeFalseTiming element)
            : base(importCheck, owner, element)
        {
            m_transmissionModeTiming3 = element;
        }

        public override void VisitTransmissionModeTiming(R4Sys.ITransmissionModeTiming obj)
        {
            VisitARObject(obj);
        }
    }
}
