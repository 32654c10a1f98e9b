/*
 * Converts an AUTOSAR 4 signal IPdu into the AUTOSAR 3 signal IPdu passed to the constructor,
 * building on IPduVisitor for the common PDU data. Each signal mapping gets a fresh AUTOSAR 3
 * mapping object, which ISignalToIPduMappingVisitor fills. Timing entries are written into the
 * single AUTOSAR 3 timing specification, and the unused bit pattern is copied with its signedness
 * preserved.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ISignalIPdu3 = GenTool_CsDataServerDomAsr.Iface.ISignalIPdu;
using ISignalIPdu4 = GenTool_CsDataServerDomAsr4.Iface.IISignalIPdu;
using IISignalToIPduMapping4 = GenTool_CsDataServerDomAsr4.Iface.IISignalToIPduMapping;
using IIPduTiming4 = GenTool_CsDataServerDomAsr4.Iface.IIPduTiming;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ISignalIPdu.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal sealed class SignalIPduVisitor : IPduVisitor
   {
      #region Members

      // Member of AUTOSAR DOM Interface wrapper     
      private ISignalIPdu3 m_iSignalIPdu3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ISignalIPdu.
      /// </summary>
      private ISignalIPdu3 SignalIPdu3
      {
         get { return m_iSignalIPdu3; }
         set { m_iSignalIPdu3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      public SignalIPduVisitor(ImportCheck importCheck, IARObject3 owner, ISignalIPdu3 element) : base(importCheck, owner, element)
      {
         SignalIPdu3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ISignalIPdu.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ISignalIPdu</param>
      public override void VisitISignalIPdu(ISignalIPdu4 obj)
      {
         VisitIPdu(obj);

         // Each AUTOSAR 4 mapping gets its own new AUTOSAR 3 mapping, which is added to this PDU
         // before it is filled and uses the PDU as owner.
         foreach (IISignalToIPduMapping4 mapping4 in obj.ISignalToPduMappingList)
         {
            var mapping3 = SignalIPdu3.AddNewSignalToPduMapping();
            var mappingVisitor = new ISignalToIPduMappingVisitor(ImportCheck, SignalIPdu3, mapping3);
            mapping4.Accept(mappingVisitor);
         }

         // AUTOSAR 3 holds one timing specification here, so each list entry is visited into that
         // same object. The flag is set first, and if no timing object is available the loop
         // stops.
         foreach (IIPduTiming4 timing4 in obj.IPduTimingSpecificationList)
         {
            SignalIPdu3.IPduTimingSpecificationSpecified = true;
            var timing3 = SignalIPdu3.IPduTimingSpecification;
            if (timing3 == null) break;
            var timingVisitor = new IPduTimingVisitor(ImportCheck, SignalIPdu3, timing3);
            timing4.Accept(timingVisitor);
         }

         if (obj.UnusedBitPatternSpecified)
         {
            // The signed or unsigned setter is chosen to match the source. For example, a signed
            // source of -1 is stored through SignedValue rather than being read as an unsigned
            // value.
            if (obj.UnusedBitPattern.Signed)
            {
               SignalIPdu3.UnusedBitPattern.SignedValue = obj.UnusedBitPattern.SignedValue;
            }
            else
            {
               SignalIPdu3.UnusedBitPattern.UnsignedValue = obj.UnusedBitPattern.UnsignedValue;
            }
            SignalIPdu3.UnusedBitPatternSpecified = true;
         }
      }
   }
}
