using Vector.VelroNo.EcuExConverter.DataServer.Model;
using IISignal3 = GenTool_CsDataServerDomAsr.Iface.IISignal;
using IISignal4 = GenTool_CsDataServerDomAsr4.Iface.IISignal;
using ISystemSignal3 = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ISignal.
   /// </summary>
   internal sealed class ISignalVisitor : FibexElementVisitor
   {
      #region Members

      // Member of AUTOSAR DOM Interface wrapper     
      private IISignal3 m_iSignal3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ISignal.
      /// </summary>
      public IISignal3 ISignal3
      {
         get { return m_iSignal3; }
         set { m_iSignal3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      public ISignalVisitor(ImportCheck importCheck, IARObject3 owner, IISignal3 element)
         : base(importCheck, owner, element)
      {
         ISignal3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ISignal.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ISignal</param>
      public override void VisitISignal(IISignal4 obj)
      {
         // Fibex element data is copied before the system signal reference is recorded.
         VisitFibexElement(obj);

         if (obj.SystemSignalSpecified)
         {
            // This overload also passes the AUTOSAR 4 source object, unlike the other reference
            // calls in this pass, so later resolution has the original element at hand.
            ImportCheck.AddReference(obj.SystemSignal.Value, typeof(ISystemSignal3), ISignal3, obj);
         }
      }
   }
}
