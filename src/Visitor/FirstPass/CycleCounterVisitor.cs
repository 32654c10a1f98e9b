using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ICycleCounter3 = GenTool_CsDataServerDomAsr.Iface.ICycleCounter;
using ICycleCounter4 = GenTool_CsDataServerDomAsr4.Iface.ICycleCounter;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ICycleCounter.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal sealed class CycleCounterVisitor : CommunicationCycleVisitor
   {
      #region Members

      // Member of AUTOSAR DOM Interface wrapper     
      private ICycleCounter3 m_cycleCounter3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ICycleCounter.
      /// </summary>
      private ICycleCounter3 CycleCounter3
      {
         get { return m_cycleCounter3; }
         set { m_cycleCounter3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      public CycleCounterVisitor(ImportCheck importCheck, IARObject3 owner, ICycleCounter3 element) : base(importCheck, owner, element)
      {
         // The base class also stores this same element as the cycle, and this field keeps the
         // typed view of it.
         CycleCounter3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ICycleCounter.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ICycleCounter</param>
      public override void VisitCycleCounter(ICycleCounter4 obj)
      {
         // Shared cycle data is copied before the counter value.
         VisitCommunicationCycle(obj);

         if (obj.CycleCounterSpecified)
         {
            CycleCounter3.CycleCounterSpecified = true;
            // Only the unsigned value is copied, so a negative counter cannot be carried into
            // AUTOSAR 3.
            CycleCounter3.CycleCounter.UnsignedValue = obj.CycleCounter.UnsignedValue;
         }
      }
   }
}
