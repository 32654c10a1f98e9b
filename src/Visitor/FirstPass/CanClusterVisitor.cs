#if UNIT_TEST
#else
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    internal sealed class CanClusterVisitor : AbstractCanClusterVisitor
    {
        private GenTool_CsDataServerDomAsr.Iface.ICanCluster m_canCluster3;

        public GenTool_CsDataServerDomAsr.Iface.ICanCluster CanCluster3
        {
            get {return m_canCluster3;}
            set {m_canCluster3 = value;}
        }

        public CanClusterVisitor(Vector.VelroNo.EcuExConverter.DataServer.Model.ImportCheck importCheck,
           GenTool_CsDataServerDomAsr.Iface.IARObject owner, 
           GenTool_CsDataServerDomAsr.Iface.ICanCluster element) : base(importCheck, owner, element)
        {
            this.m_canCluster3 = element;
        }

        public override void VisitCanCluster(GenTool_CsDataServerDomAsr4.Iface.ICanCluster obj)
        {
            VisitAbstractCanCluster(obj);

            foreach (GenTool_CsDataServerDomAsr4.Iface.IARObject variant in obj.CanClusterVariantList)
            {
                GenTool_CsDataServerDomAsr4.Iface.ICanClusterConditional canClusterConditional = 
                             variant as GenTool_CsDataServerDomAsr4.Iface.ICanClusterConditional;

                if (canClusterConditional == null)
                {
                    continue;
                }

                if (canClusterConditional.ProtocolNameSpecified)
                {
                    CanCluster3.ProtocolNameSpecified = true;
                    CanCluster3.ProtocolName = canClusterConditional.ProtocolName;
                }

                if (canClusterConditional.ProtocolVersionSpecified)
                {
                    CanCluster3.ProtocolVersionSpecified = true;
                    CanCluster3.ProtocolVersion = canClusterConditional.ProtocolVersion;
                }

                if (canClusterConditional.SpeedSpecified)
                {
                    CanCluster3.SpeedSpecified = true;
                    // change to bit per second
                    CanCluster3.Speed.UnsignedValue = canClusterConditional.Speed.UnsignedValue * 1000;
                }

                foreach (GenTool_CsDataServerDomAsr4.Iface.IPhysicalChannel channel in canClusterConditional.PhysicalChannelList)
                {
                    GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel physicalChannel = 
                                                CanCluster3.AddNewPhysicalChannel();
                    GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor visitor = 
                      new CanPhysicalChannelVisitor(ImportCheck, CanCluster3, physicalChannel);
                    channel.Accept(visitor);
                }

            }
        }
    }
}
#endif
