using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ICommunicationCycle3 = GenTool_CsDataServerDomAsr.Iface.ICommunicationCycle;
using ICommunicationCycle4 = GenTool_CsDataServerDomAsr4.Iface.ICommunicationCycle;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ICommunicationCycle.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal abstract class CommunicationCycleVisitor : ARObjectVisitor
   {
      #region Members

       // Member of AUTOSAR DOM Interface wrapper     
      private ICommunicationCycle3 m_communicationCycle3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ICommunicationCycle.
      /// </summary>
      protected ICommunicationCycle3 CommunicationCycle3
      {
         get { return m_communicationCycle3; }
         set { m_communicationCycle3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      protected CommunicationCycleVisitor(ImportCheck importCheck, IARObject3 owner, ICommunicationCycle3 element) : base(importCheck, owner, element)
      {
         // The cycle is kept in a protected property so that derived cycle visitors can write to
         // the same AUTOSAR 3 object.
         CommunicationCycle3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ICommunicationCycle.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ICommunicationCycle</param>
      protected void VisitCommunicationCycle(ICommunicationCycle4 obj)
      {
         // Cycles are plain AR objects with no identity, so only the base object data is copied
         // here.
         VisitARObject(obj);
      }
   }
}
