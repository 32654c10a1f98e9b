#if UNIT_TEST
#else
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    internal sealed class CanFrameTriggeringVisitor : FrameTriggeringVisitor
    {
        private GenTool_CsDataServerDomAsr.Iface.ICanFrameTriggering m_canFrameTriggering3;
       
        private GenTool_CsDataServerDomAsr.Iface.ICanFrameTriggering CanFrameTriggering3
        {
            get {return m_canFrameTriggering3;}
            set {m_canFrameTriggering3 = value;}
        }

        public CanFrameTriggeringVisitor(Vector.VelroNo.EcuExConverter.DataServer.Model.ImportCheck importCheck,
           GenTool_CsDataServerDomAsr.Iface.IARObject owner, 
           GenTool_CsDataServerDomAsr.Iface.ICanFrameTriggering element) : base(importCheck, owner, element)
        {
            this.CanFrameTriggering3 = element;
        }

        public override void VisitCanFrameTriggering(GenTool_CsDataServerDomAsr4.Iface.ICanFrameTriggering obj)
        {
            VisitFrameTriggering(obj);

            if(obj.IdentifierSpecified)
            {
                CanFrameTriggering3.IdentifierSpecified = true;
                CanFrameTriggering3.Identifier.UnsignedValue = obj.Identifier.UnsignedValue;
            }

            if(obj.CanAddressingModeSpecified)
            {
                CanFrameTriggering3.CanAddressingModeSpecified = true;
                switch(obj.CanAddressingMode)
                {
                    case GenTool_CsDataServerDomAsr4.Iface.CanAdressingModeType.EXTENDED:
                        CanFrameTriggering3.CanAddressingMode = 
                          GenTool_CsDataServerDomAsr.Iface.CanAdressingModeType.EXTENDED;
                        break;

                    case GenTool_CsDataServerDomAsr4.Iface.CanAdressingModeType.STANDARD:
                        CanFrameTriggering3.CanAddressingMode = 
                          GenTool_CsDataServerDomAsr.Iface.CanAdressingModeType.STANDARD;
                        break;

                    default:
                        break;
                }
            }
        }
    }
}
#endif
