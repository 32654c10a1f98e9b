/*
 * Base visitor that fills an AUTOSAR 3 communication connector from its AUTOSAR 4 counterpart.
 * VisitCommunicationConnector copies the identifiable data and registers the controller reference
 * with ImportCheck. It then rebuilds every AUTOSAR 4 port instance as a new AUTOSAR 3 port of the
 * matching kind, and hands each port to its own port visitor with the connector as owner. All
 * visitors created here receive the same ImportCheck, so the references collected in the nested
 * visits end up in one place.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ICommunicationConnector3 = GenTool_CsDataServerDomAsr.Iface.ICommunicationConnector;
using ICommunicationConnector4 = GenTool_CsDataServerDomAsr4.Iface.ICommunicationConnector;
using ICommunicationController3 = GenTool_CsDataServerDomAsr.Iface.ICommunicationController;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ICommunicationConnector.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal abstract class CommunicationConnectorVisitor : IdentifiableVisitor
   {
      #region Members

       // Member of AUTOSAR DOM Interface wrapper     
      private ICommunicationConnector3 m_communicationConnector3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ICommunicationConnector.
      /// </summary>
      private ICommunicationConnector3 CommunicationConnector3
      {
         get { return m_communicationConnector3; }
         set { m_communicationConnector3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      protected CommunicationConnectorVisitor(ImportCheck importCheck, IARObject3 owner, ICommunicationConnector3 element)
         : base(importCheck, owner, element)
      {
         CommunicationConnector3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ICommunicationConnector.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ICommunicationConnector</param>
      protected void VisitCommunicationConnector(ICommunicationConnector4 obj)
      {
         VisitIdentifiable(obj);

         // The controller is stored only as a reference: its path, the expected AUTOSAR 3
         // controller type and this connector are passed to ImportCheck, and no controller object
         // is looked up here.
         if (obj.CommControllerSpecified)
         {
            ImportCheck.AddReference(obj.CommController.Value, typeof(ICommunicationController3), CommunicationConnector3);
         }

         // The three type tests below are independent rather than else-if. A port implementing
         // more than one of these interfaces therefore yields one AUTOSAR 3 port per matching
         // interface, and a port matching none of them produces no output.
         foreach (GenTool_CsDataServerDomAsr4.Iface.ICommConnectorPort commConnectorPort4 in obj.EcuCommPortInstanceList)
         {
            GenTool_CsDataServerDomAsr4.Iface.IFramePort framePort4 = commConnectorPort4 as GenTool_CsDataServerDomAsr4.Iface.IFramePort;
            if (framePort4 != null)
            {
               // The AUTOSAR 3 port is added to the connector before it is filled. Accept then
               // dispatches back to the visitor's frame-port method, which writes into that new
               // object.
               var framePort3 = CommunicationConnector3.AddNewEcuCommPortInstanceAsFramePort();
               var framePortVisitor = new FramePortVisitor(ImportCheck, CommunicationConnector3, framePort3);
               framePort4.Accept(framePortVisitor);
            }
            GenTool_CsDataServerDomAsr4.Iface.IIPduPort pduPort4 = commConnectorPort4 as GenTool_CsDataServerDomAsr4.Iface.IIPduPort;
            if (pduPort4 != null)
            {
               var pduPort3 = CommunicationConnector3.AddNewEcuCommPortInstanceAsIPduPort();
               var pduPortVisitor = new IPduPortVisitor(ImportCheck, CommunicationConnector3, pduPort3);
               pduPort4.Accept(pduPortVisitor);
            }
            GenTool_CsDataServerDomAsr4.Iface.IISignalPort signalPort4 = commConnectorPort4 as GenTool_CsDataServerDomAsr4.Iface.IISignalPort;
            if (signalPort4 != null)
            {
               var signalPort3 = CommunicationConnector3.AddNewEcuCommPortInstanceAsSignalPort();
               var signalPortVisitor = new ISignalPortVisitor(ImportCheck, CommunicationConnector3, signalPort3);
               signalPort4.Accept(signalPortVisitor);
            }
         }
      }
   }
}
