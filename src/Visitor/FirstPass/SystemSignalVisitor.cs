using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ISystemSignal3 = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using ISystemSignal4 = GenTool_CsDataServerDomAsr4.Iface.ISystemSignal;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;
using IARObjectVisitor4 = GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ISystemSignal.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal sealed class SystemSignalVisitor : ARElementVisitor
   {
      #region Members

      // Member of AUTOSAR DOM Interface wrapper     
      private ISystemSignal3 m_systemSignal3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ISystemSignal.
      /// </summary>
      public ISystemSignal3 SystemSignal3
      {
         get { return m_systemSignal3; }
         set { m_systemSignal3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      public SystemSignalVisitor(ImportCheck importCheck, IARObject3 owner, ISystemSignal3 element) : base(importCheck, owner, element)
      {
         SystemSignal3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ISystemSignal.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ISystemSignal</param>
      public override void VisitSystemSignal(ISystemSignal4 obj)
      {
         // Element data is copied before admin data is visited.
         VisitARElement(obj);

         if (obj.AdminDataSpecified)
         {
            // Admin data is visited with this visitor's own owner, not the signal, as its parent,
            // while the signal is the target the data is written into.
            IARObjectVisitor4 adminDataVisitor = new AdminDataVisitor(ImportCheck, Owner, SystemSignal3);
            obj.AdminData.Accept(adminDataVisitor);
         }
      }
   }
}
