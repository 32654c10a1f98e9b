/*
 * Copies one AUTOSAR 4 signal-to-IPdu mapping onto the AUTOSAR 3 mapping that the caller created
 * and passed in at construction. VisitISignalToIPduMapping first runs the identifiable copy, then
 * records the signal references with ImportCheck. Finally it translates byte order, start
 * position, update bit position and transfer property. Each of these is guarded by its source
 * Specified flag, so an absent value leaves the target untouched.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using IISignalToIPduMapping3 = GenTool_CsDataServerDomAsr.Iface.IISignalToIPduMapping;
using IISignalToIPduMapping4 = GenTool_CsDataServerDomAsr4.Iface.IISignalToIPduMapping;
using IISignal3 = GenTool_CsDataServerDomAsr.Iface.IISignal;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;
using ByteOrderEnum3 = GenTool_CsDataServerDomAsr.Iface.ByteOrderEnum;
using ByteOrderEnum4 = GenTool_CsDataServerDomAsr4.Iface.ByteOrderEnum;
using TransferPropertyEnum3 = GenTool_CsDataServerDomAsr.Iface.TransferPropertyEnum;
using TransferPropertyEnum4 = GenTool_CsDataServerDomAsr4.Iface.TransferPropertyEnum;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ISignalToIPduMapping
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal sealed class ISignalToIPduMappingVisitor : IdentifiableVisitor
   {
      // Member of AUTOSAR DOM Interface wrapper 
      private readonly IISignalToIPduMapping3 iSignalToIPduMapping3;

      /// <summary>
      /// Constructor
      /// </summary>
      public ISignalToIPduMappingVisitor(ImportCheck importCheck, IARObject3 owner, IISignalToIPduMapping3 element)
         : base(importCheck, owner, element)
      {
         iSignalToIPduMapping3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ISignalToIPduMapping.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ISignalToIPduMapping</param>
      public override void VisitISignalToIPduMapping(IISignalToIPduMapping4 obj)
      {
         VisitIdentifiable(obj);

         if (obj.ISignalSpecified)
         {
            ImportCheck.AddReference(obj.ISignal.Value, typeof(IISignal3), iSignalToIPduMapping3);
         }

         // A signal group reference becomes a reference to an AUTOSAR 3 signal whose name is the
         // group path followed by NamingUtility.GroupSignalSuffix; for a group path G, the
         // recorded name is G plus that suffix. When both a signal and a group are given, two
         // references are registered for the same mapping.
         if (obj.ISignalGroupSpecified)
         {
            System.Text.StringBuilder signalNameBuilder = new System.Text.StringBuilder();
            signalNameBuilder.AppendFormat("{0}{1}", 
               obj.ISignalGroup.Value,
               NamingUtility.GroupSignalSuffix);
            ImportCheck.AddReference(signalNameBuilder.ToString(), typeof(IISignal3), iSignalToIPduMapping3);
         }

         // Most-significant-byte-first maps to big endian and most-significant-byte-last maps to
         // little endian. Opaque has no AUTOSAR 3 counterpart, so the target's flag is explicitly
         // cleared instead of being set.
         if (obj.PackingByteOrderSpecified)
         {
            switch (obj.PackingByteOrder)
            {
               case ByteOrderEnum4.eMostSignificantByteFirst:
                  iSignalToIPduMapping3.PackingByteOrder = ByteOrderEnum3.eBig;
                  iSignalToIPduMapping3.PackingByteOrderSpecified = true;
                  break;
               case ByteOrderEnum4.eMostSignificantByteLast:
                  iSignalToIPduMapping3.PackingByteOrder = ByteOrderEnum3.eLittle;
                  iSignalToIPduMapping3.PackingByteOrderSpecified = true;
                  break;
               case ByteOrderEnum4.eOpaque:
                  iSignalToIPduMapping3.PackingByteOrderSpecified = false;
                  break;
            }
         }

         // The value is copied into the existing AUTOSAR 3 number object, and the flag is set only
         // afterwards. A source value of 0 is copied like any other value.
         if (obj.StartPositionSpecified)
         {
            iSignalToIPduMapping3.StartPosition.UnsignedValue = obj.StartPosition.UnsignedValue;
            iSignalToIPduMapping3.StartPositionSpecified = true;
         }

         if (obj.UpdateIndicationBitPositionSpecified)
         {
            iSignalToIPduMapping3.UpdateIndicationBitPosition.UnsignedValue = obj.UpdateIndicationBitPosition.UnsignedValue;
            iSignalToIPduMapping3.UpdateIndicationBitPositionSpecified = true;
         }

         // Only the three listed transfer properties are mapped, and the flag is set inside each
         // case. Any other source value leaves the target's property and flag as they were.
         if (obj.TransferPropertySpecified)
         {
            switch (obj.TransferProperty)
            {
               case TransferPropertyEnum4.eTriggered:
                  iSignalToIPduMapping3.TransferProperty = TransferPropertyEnum3.eTriggered;
                  iSignalToIPduMapping3.TransferPropertySpecified = true;
                  break;
               case TransferPropertyEnum4.ePending:
                  iSignalToIPduMapping3.TransferProperty = TransferPropertyEnum3.ePending;
                  iSignalToIPduMapping3.TransferPropertySpecified = true;
                  break;
               case TransferPropertyEnum4.eTriggeredOnChange:
                  iSignalToIPduMapping3.TransferProperty = TransferPropertyEnum3.eTriggeredOnChange;
                  iSignalToIPduMapping3.TransferPropertySpecified = true;
                  break;
            }
         }
      }
   }
}
