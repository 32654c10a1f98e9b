#if UNIT_TEST
#else
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    internal sealed class FlexrayAbsolutelyScheduledTimingVisitor : ARObjectVisitor
    {
        private GenTool_CsDataServerDomAsr.Iface.IAbsolutelyScheduledTiming m_absolutelyScheduledTiming3;
        
        private GenTool_CsDataServerDomAsr.Iface.IAbsolutelyScheduledTiming AbsolutelyScheduledTiming3
        {
            get {return m_absolutelyScheduledTiming3;}
            set {m_absolutelyScheduledTiming3 = value;}
        }

        public FlexrayAbsolutelyScheduledTimingVisitor(Vector.VelroNo.EcuExConverter.DataServer.Model.ImportCheck importCheck,
          GenTool_CsDataServerDomAsr.Iface.IARObject owner, 
          GenTool_CsDataServerDomAsr.Iface.IAbsolutelyScheduledTiming element) : base(importCheck, owner, element)
        {
            this.AbsolutelyScheduledTiming3 = element;
        }

        public override void VisitFlexrayAbsolutelyScheduledTiming(GenTool_CsDataServerDomAsr4.Iface.IFlexrayAbsolutelyScheduledTiming obj)
        {
            VisitARObject(obj);

            if(obj.SlotIDSpecified)
            {
                AbsolutelyScheduledTiming3.SlotIDSpecified = true;
                AbsolutelyScheduledTiming3.SlotID.UnsignedValue = obj.SlotID.UnsignedValue;
            }

            if(obj.CommunicationCycleSpecified)
            {
                GenTool_CsDataServerDomAsr4.Iface.ICycleCounter cycleCounter = 
                      obj.CommunicationCycle as GenTool_CsDataServerDomAsr4.Iface.ICycleCounter;
                GenTool_CsDataServerDomAsr4.Iface.ICycleRepetition cycleRepetition = 
                     obj.CommunicationCycle as GenTool_CsDataServerDomAsr4.Iface.ICycleRepetition;

                AbsolutelyScheduledTiming3.CommunicationCycleSpecified = true;
                if(cycleCounter != null)
                {
                    GenTool_CsDataServerDomAsr.Iface.ICycleCounter copy = 
                        AbsolutelyScheduledTiming3.NewCommunicationCycleAsCycleCounter();
                    if(copy != null)
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor visitor = new CycleCounterVisitor(
                                 ImportCheck, AbsolutelyScheduledTiming3, copy);
                      cycleCounter.Accept(visitor);
                    }
                }
                if(cycleRepetition != null)
                {
                    GenTool_CsDataServerDomAsr.Iface.ICycleRepetition copy = 
                      AbsolutelyScheduledTiming3.NewCommunicationCycleAsCycleRepetition();
                    if(copy != null)
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor visitor = new CycleRepetitionVisitor(
                                   ImportCheck, AbsolutelyScheduledTiming3, copy);
                      cycleRepetition.Accept(visitor);
                    }
                }
            }

        }
    }
}
#endif
