#if UNIT_TEST
#else
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{

    internal sealed class CanFrameVisitor : FrameVisitor
    {
        public CanFrameVisitor(Vector.VelroNo.EcuExConverter.DataServer.Model.ImportCheck importCheck,
          GenTool_CsDataServerDomAsr.Iface.IARObject owner, 
          GenTool_CsDataServerDomAsr.Iface.IFrame element) : base(importCheck, owner, element)
        {
        }

        public override void VisitCanFrame(GenTool_CsDataServerDomAsr4.Iface.ICanFrame obj)
        {
            VisitFrame(obj);
        }
    }
}
#endif
