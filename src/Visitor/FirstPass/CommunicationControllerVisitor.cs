using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ICommunicationController3 = GenTool_CsDataServerDomAsr.Iface.ICommunicationController;
using ICommunicationController4 = GenTool_CsDataServerDomAsr4.Iface.ICommunicationController;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ICommunicationController.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal abstract class CommunicationControllerVisitor : IdentifiableVisitor
   {
      #region Members

      // Member of AUTOSAR DOM Interface wrapper     
      private ICommunicationController3 m_communicationController3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ICommunicationController.
      /// </summary>
      private ICommunicationController3 CommunicationController3
      {
         get { return m_communicationController3; }
         set { m_communicationController3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      protected CommunicationControllerVisitor(ImportCheck importCheck, IARObject3 owner, ICommunicationController3 element) : base(importCheck, owner, element)
      {
         // The controller is kept only as the target of this visitor, and this base class writes
         // no controller fields to it.
         CommunicationController3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ICommunicationController.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ICommunicationController</param>
      protected void VisitCommunicationController(ICommunicationController4 obj)
      {
         // Only identifiable data is shared here, and concrete controller visitors add their own
         // bus-specific fields on top of it.
         VisitIdentifiable(obj);
      }
   }
}
