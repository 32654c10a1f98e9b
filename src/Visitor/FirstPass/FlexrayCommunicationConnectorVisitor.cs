/*
 * Copies a FlexRay communication connector from the GenTool_CsDataServerDomAsr4 interfaces into
 * the target model. The base visitor copies the members shared by all connectors, and the wake-up
 * channel is then copied only when the source marks it as specified.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;

using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerBase;


namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    internal sealed class FlexrayCommunicationConnectorVisitor : CommunicationConnectorVisitor
    {
        #region Declaration        
        private IFlexRayCommunicationConnector m_flexrayCommunicationConnector3;
        private IFlexRayCommunicationConnector FlexrayCommunicationConnector3 { get { return m_flexrayCommunicationConnector3; } set { m_flexrayCommunicationConnector3 = value; } }
        #endregion

        public FlexrayCommunicationConnectorVisitor(ImportCheck importCheck, IARObject owner, IFlexRayCommunicationConnector element)
            : base(importCheck, owner, element)
        {
            this.FlexrayCommunicationConnector3 = element;
        }

        /// <summary>
        /// Runs the common connector copy first. If the source leaves the wake-up channel
        /// unspecified, the target's flag and value stay as they were.
        /// </summary>
        public override void VisitFlexrayCommunicationConnector(GenTool_CsDataServerDomAsr4.Iface.IFlexrayCommunicationConnector obj)
        {
            //Common part
            this.VisitCommunicationConnector(obj);

            //FlexRayCommunicationConnector specific part
            if (obj.WakeUpChannelSpecified)
            {
                FlexrayCommunicationConnector3.WakeUpChannelSpecified = true;
                FlexrayCommunicationConnector3.WakeUpChannel = obj.WakeUpChannel;
            }
        } //end VisitFlexrayCommunicationConnector 
    } //end internal class FlexrayCommunicationConnectorVisitor
} //end namespace
