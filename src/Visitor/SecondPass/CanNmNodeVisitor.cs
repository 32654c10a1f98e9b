using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{

    /// <summary>
    /// Visitor for CANNm ECU
    /// Class needed to set correct ECU-specific CBV and NID positions for PDUs 
    /// that are set in the current NmNode
    /// </summary>
    sealed internal class CanNmNodeVisitor : IdentifiableVisitor
    {

        /// <summary>
        /// holds the CAN cluster which is referred by the current NmCluster
        /// </summary>
        private ICanCluster m_canCluster3;
        public ICanCluster CanCluster3
        {
            get
            {
                return m_canCluster3;
            }
            set
            {
                m_canCluster3 = value;
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="importCheck">the import check model</param>
        /// <param name="owner">the owner of the new model element</param>
        /// <param name="element">the model element</param>
        public CanNmNodeVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
            : base(importCheck, owner, element)
        {
        }

        /// <summary>
        /// Copies the node's message cycle offset and reduced time onto the owning CAN controller.
        /// A range config, if present, is passed on to a separate visitor.
        /// </summary>
        public override void VisitCanNmNode(GenTool_CsDataServerDomAsr4.Iface.ICanNmNode obj)
        {
            // When the owner is not a CAN controller, the timing values are skipped, but the range
            // config below is still handled.
            ICanCommunicationController controller = Owner as ICanCommunicationController;
            if (controller != null)
            {
                if (obj.NmMsgCycleOffsetSpecified)
                {
                    controller.NmMsgCycleOffsetSpecified = true;
                    controller.NmMsgCycleOffset = obj.NmMsgCycleOffset;
                }
                if (obj.NmMsgReducedTimeSpecified)
                {
                    controller.NmMsgReducedTimeSpecified = true;
                    controller.NmMsgReducedTime = obj.NmMsgReducedTime;
                }
            }
            if (obj.NmRangeConfigSpecified)
            {
                CanNmRangeConfigVisitor canNmRangeConfigVisitor = new Visitor.SecondPass.CanNmRangeConfigVisitor(ImportCheck, null, null);
                // The range visitor is created with no owner, so it relies on this cluster
                // reference, which the creator of this visitor has to set beforehand.
                canNmRangeConfigVisitor.CanCluster3 = CanCluster3;
                obj.NmRangeConfig.Accept(canNmRangeConfigVisitor);
            }
        }
    }
}
