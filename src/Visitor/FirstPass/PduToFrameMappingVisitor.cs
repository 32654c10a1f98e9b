/*
 * Copies one AUTOSAR 4 PDU-to-frame mapping into the AUTOSAR 3 mapping passed to the constructor.
 * After the identifiable copy, VisitPduToFrameMapping transfers the start position and the update
 * bit position, translates the packing byte order, and registers the PDU reference with
 * ImportCheck. An opaque byte order is not silently dropped here: it adds a conversion error to
 * the ErrorRecordStore singleton, tagged with the AUTOSAR 4 source object, and the conversion then
 * continues.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.PA.EEC.ErrorHandling;

using IPduToFrameMapping3 = GenTool_CsDataServerDomAsr.Iface.IPduToFrameMapping;
using IPduToFrameMapping4 = GenTool_CsDataServerDomAsr4.Iface.IPduToFrameMapping;
using IPdu3 = GenTool_CsDataServerDomAsr.Iface.IPdu;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;
using ByteOrderEnum3 = GenTool_CsDataServerDomAsr.Iface.ByteOrderEnum;
using ByteOrderEnum4 = GenTool_CsDataServerDomAsr4.Iface.ByteOrderEnum;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 IPduToFrameMapping.
   /// </summary>
   internal sealed class PduToFrameMappingVisitor : IdentifiableVisitor
   {
      #region Members

      // Member of AUTOSAR DOM Interface wrapper 
      private IPduToFrameMapping3 m_pduToFrameMapping3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 IPduToFrameMapping.
      /// </summary>
      public IPduToFrameMapping3 PduToFrameMapping3
      {
         get { return m_pduToFrameMapping3; }
         set { m_pduToFrameMapping3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      public PduToFrameMappingVisitor(ImportCheck importCheck, IARObject3 owner, IPduToFrameMapping3 element)
         : base(importCheck, owner, element)
      {
         PduToFrameMapping3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 IPduToFrameMapping.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 IPduToFrameMapping</param>
      public override void VisitPduToFrameMapping(IPduToFrameMapping4 obj)
      {
         VisitIdentifiable(obj);

         // The flag is set before the value is written. The property and the field refer to the
         // same AUTOSAR 3 object, so the mixed access below writes to the same target.
         if (obj.StartPositionSpecified)
         {
            PduToFrameMapping3.StartPositionSpecified = true;
            m_pduToFrameMapping3.StartPosition.UnsignedValue = obj.StartPosition.UnsignedValue;
         }

         if (obj.UpdateIndicationBitPositionSpecified)
         {
            PduToFrameMapping3.UpdateIndicationBitPositionSpecified = true;
            PduToFrameMapping3.UpdateIndicationBitPosition.UnsignedValue = obj.UpdateIndicationBitPosition.UnsignedValue;
         }

         // Byte order is marked as specified only for the two orders AUTOSAR 3 can hold; an opaque
         // source only records a conversion error.
         if (obj.PackingByteOrderSpecified)
         {
            switch (obj.PackingByteOrder)
            {
               case ByteOrderEnum4.eMostSignificantByteFirst:
                  PduToFrameMapping3.PackingByteOrder = ByteOrderEnum3.eBig;
                  PduToFrameMapping3.PackingByteOrderSpecified = true;
                  break;
               case ByteOrderEnum4.eMostSignificantByteLast:
                  PduToFrameMapping3.PackingByteOrder = ByteOrderEnum3.eLittle;
                  PduToFrameMapping3.PackingByteOrderSpecified = true;
                  break;
               case ByteOrderEnum4.eOpaque:
                  var errorMessage = new System.Text.StringBuilder();
                  errorMessage.Append("The value ByteOrderEnum.eOpaque is not supported by AUTOSAR R3.2.1");
                  // The error is collected rather than thrown, so the visit keeps going and the
                  // PDU reference below is still registered.
                  ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.ConversionIssue3, errorMessage.ToString(), obj));
                  break;
            }
         }

         // The PDU is recorded by path together with the expected AUTOSAR 3 PDU type; no PDU
         // object is looked up here.
         if (obj.PduSpecified)
         {
            ImportCheck.AddReference(obj.Pdu.Value, typeof(IPdu3), PduToFrameMapping3);
         }
      }
   }
}
