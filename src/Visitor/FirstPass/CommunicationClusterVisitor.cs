using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ICommunicationCluster3 = GenTool_CsDataServerDomAsr.Iface.ICommunicationCluster;
using ICommunicationCluster4 = GenTool_CsDataServerDomAsr4.Iface.ICommunicationCluster;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ICommunicationCluster.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal abstract class CommunicationClusterVisitor : FibexElementVisitor
   {
       // Member of AUTOSAR DOM Interface wrapper     
      private ICommunicationCluster3 m_communicationCluster3;

      /// <summary>
      /// Constructor
      /// </summary>
      protected CommunicationClusterVisitor(ImportCheck importCheck, IARObject3 owner, ICommunicationCluster3 element)
         : base(importCheck, owner, element)
      {
         // The element is stored, but this class only forwards to the Fibex element step, with no
         // cluster-specific fields converted.
         m_communicationCluster3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ICommunicationCluster.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ICommunicationCluster</param>
      protected void VisitCommunicationCluster(ICommunicationCluster4 obj)
      {
         // Derived cluster visitors call this first to copy the shared Fibex element data.
         VisitFibexElement(obj);
      }
   }
}
